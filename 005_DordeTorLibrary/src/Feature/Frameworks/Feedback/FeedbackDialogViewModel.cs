/*
 * Backs the user feedback dialog. The constructor settles which project will store the feedback,
 * using the current project or else a downloaded one. It enables the submit command only when
 * there is a user, a project and non-blank text. Submitting collects diagnostics into a folder
 * named by a new GUID and copies the screenshot into it if asked. It zips the folder and then
 * records a UserInitiatedFeedback entity in that project with the same GUID. If the zip step
 * fails, only a warning is reported and the entity is still saved without an archive.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Reactive.Concurrency;
using DordeTor.Diagnostics.DataCollectors;

namespace DordeTor.Library.Feature.Frameworks.Feedback
{
    using Resources = DordeTor.Localization.Resources;
    public class FeedbackDialogViewModel : DialogViewModelBase
    {
        /// <summary>
        /// The base class receives an empty string and the title is set afterwards from resources.
        /// Suggestion and screenshot are both switched on by default.
        /// </summary>
        public FeedbackDialogViewModel(IApplication application, User loggedInUser, Project currentProject, bool isFullFeedback = true) : base("")
        {
            this.loggedInUser = loggedInUser;
            this.currentProject = currentProject;

            Title = Resources.DialogFeedbackTitle;
            ButtonMode = DialogButtonMode.TwoButtons;
            PrimaryButtonText = Resources.DialogFeedbackSubmit;

            IsSuggestion = true;
            IncludeScreenShot = true;

            IsFullFeedback = isFullFeedback;
            // A null result is only logged here, because the submit command's canExecute already
            // blocks submission when there is no project.
            project = GetProject(application, loggedInUser, currentProject);
            if (project == null)
            {
                Logger.LogWarning("Can't log feedback because there are no projects");
            }
            
            if (loggedInUser == null)
            {
                Logger.LogWarning("Can't log feedback because user is not set");
            }

            // The selector reads the captured user and project, which never change after
            // construction. Only FeedbackText drives re-evaluation, so typing non-whitespace text
            // is what enables the button.
            var canExecute = this.WhenAnyValue(x => x.FeedbackText).Select(x => loggedInUser != null && project != null && !string.IsNullOrWhiteSpace(FeedbackText));
            PrimaryCommand = ReactiveCommandEx.CreateFromTask(canExecute, SubmitFeedbackImpl);
        }

        private readonly User loggedInUser;
        private readonly Project currentProject;
        private readonly Project project;

        /// <summary>
        /// Full path to saved screenshot.
        /// </summary>
        public string ScreenShotPath { get; set; }

        /// <summary>
        /// Optional area in which the form is opened.
        /// </summary>
        public string SourceArea { get; set; }

        /// <summary>
        /// Area in which the form is opened.
        /// </summary>
        public ApplicationArea ApplicationArea { get; set; }

        /// <summary>
        /// Survey type if opened as a survey.
        /// </summary>
        public FeedbackSurveyType FeedbackSurveyType { get; set; }

        /// <summary>
        /// Gets the feedback dialog context, used by diagnostics.
        /// </summary>
        public FeedbackDialogContext Context
        {
            // A new context is built on each read from the current feedback type and survey type.
            // It is not cached.
            get { return new FeedbackDialogContext(FeedbackType, FeedbackSurveyType); }
        }


        [Reactive]
        public bool IsSuggestion { get; set; }

        [Reactive]
        public bool IsProblem { get; set; }

        [Reactive]
        public bool IsOther { get; set; }

        [Reactive]
        public string FeedbackText { get; set; }

        [Reactive]
        public bool IncludeScreenShot { get; set; }
        
        [Reactive]
        public bool IsFullFeedback { get; set; }


        /// <summary>
        /// Feedback created when the form is submitted.
        /// </summary>
        public UserInitiatedFeedback Feedback { get; set; }

        /// <summary>
        /// Precedence matters here. A non-full dialog is always InlineFeedback whatever the flags
        /// say. After that, Problem beats Suggestion, and General is the result only when neither
        /// is set.
        /// </summary>
        public UserFeedbackType FeedbackType
        {
            get
            {
                if (!IsFullFeedback)
                    return UserFeedbackType.InlineFeedback;
                else if (IsProblem)
                    return UserFeedbackType.Problem;
                else if (IsSuggestion)
                    return UserFeedbackType.Suggestion;
                else return UserFeedbackType.GeneralFeedback;
            }
        }
        
        /// <summary>
        /// The result depends only on whether any project in the application is downloaded. The
        /// user and project arguments are not consulted.
        /// </summary>
        public static bool CanOpenFeedbackForm(IApplication application,User loggedInUser, Project currentProject)
        {
            return application.Projects.Any(x => x.IsProjectDownloaded);
        }

        private static Project GetProject(IApplication application, User loggedInUser, Project currentProject)
        {
            var result = currentProject;
            if (result == null && loggedInUser != null)
            {
                Logger.LogInfo("No current project, looking for arbitrary project to submit feedback...");
                // When there is no current project, the downloaded project with the highest
                // PageCount is chosen. If none is downloaded, the result stays null.
                var summary = application.Projects.OrderByDescending(x => x.PageCount).FirstOrDefault(x => x.IsProjectDownloaded);
                if (summary != null)
                {
                    Logger.LogInfo("Selected " + summary.Uid + " " + summary.Name);
                    // The summary is turned into a full project through the user's data model.
                    // This is why the fallback needs a non-null user.
                    result = loggedInUser.DataModel.Projects.GetProjectForSummary(summary);
                }
            }

            return result;
        }

        /// <summary>
        /// If the project is null, nothing is collected or saved. Execution is normally prevented
        /// by canExecute in that case.
        /// </summary>
        private async Task SubmitFeedbackImpl()
        {
            Logger.LogInfo($"Logging feedback for {FeedbackType}");
            Logger.LogInfo($"Feedback:");
            Logger.LogInfo(FeedbackText);

            if (project != null)
            {
                var feedbackGuid = Guid.NewGuid().ToString();
                // loggedInUser is not null-checked here. Its non-null state is guaranteed only
                // through canExecute.
                var diagCollector = new DordeTor.Diagnostics.DataCollectors.DiagnosticCollector(loggedInUser.Email);
                diagCollector.SetOptionalDetails(currentProject?.LoggedInRole?.Label);
                diagCollector.Collectors.Add(new FeedbackCollector(this));
                diagCollector.Collectors.Add(new DordeTor.Diagnostics.DataCollectors.LogCollector(DordeTor.Diagnostics.DataCollectors.LogCollector.LogType.Application));
                diagCollector.Collectors.Add(new DordeTor.Diagnostics.DataCollectors.NetworkCollector());
                diagCollector.Collectors.Add(new ThreadDataCollector());
                diagCollector.Collectors.Add(new DordeTor.Diagnostics.DataCollectors.DatabaseCollector(false));
                diagCollector.Collectors.Add(new DordeTor.Diagnostics.DataCollectors.EventLogCollector());
                diagCollector.Collectors.Add(new DordeTor.Diagnostics.DataCollectors.FileVersionCollector());
                diagCollector.Collectors.Add(new DordeTor.Diagnostics.DataCollectors.AppConfigCollector());
                diagCollector.Collectors.Add(new DordeTor.Diagnostics.DataCollectors.SystemInfoCollector(DordeTor.Diagnostics.DataCollectors.SystemInfoCollector.SystemInfo.Default));

                // zipFile stays null if any step before the zip completes throws, and the saved
                // entity then has no ZipFile.
                string zipFile = null;
                try
                {
                    // The diagnostics folder and the zip share the feedback GUID, which is also
                    // stored as the entity's Uid, so they can be matched later.
                    var logDir = new DirectoryInfo(FileManager.GeneratePendingFileName(feedbackGuid));
                    await diagCollector.Collect(logDir);

                    // The screenshot is copied only if the user opted in and a path was supplied.
                    if (IncludeScreenShot && !string.IsNullOrWhiteSpace(this.ScreenShotPath))
                        File.Copy(this.ScreenShotPath, Path.Combine(logDir.FullName, "ScreenShot.jpg"));

                    zipFile = FileManager.GeneratePendingFileName(feedbackGuid, "zip");
                    DordeTor.Diagnostics.DataCollectors.Utils.Zip(logDir, zipFile);
                }
                catch (Exception ex)
                {
                    var message = "Error creating diagnostic zip file.";
                    new UserInitiatedFeedbackException(message, ex).ReportAsWarning(message);
                }

                project.Edit(tx =>
                {
                    Feedback = tx.Create<UserInitiatedFeedback>(project);
                    tx.Set(Feedback, x => x.Uid, feedbackGuid);
                    // ProjectUid comes from currentProject, so it is null when the feedback is
                    // stored in a fallback project.
                    tx.Set(Feedback, x => x.ProjectUid, currentProject?.Uid);
                    tx.Set(Feedback, x => x.Client, "Windows");
                    tx.Set(Feedback, x => x.ClientVersion, Configuration.GetAppVersion());
                    tx.Set(Feedback, x => x.FeedbackType, FeedbackType);
                    tx.Set(Feedback, x => x.SourceArea, SourceArea);
                    
                    var suffix = "…\r\nWould you like to know more? Check the log.";
                    var feedbackText = FeedbackText;
                    // When a debugger is attached, the prefix marks the entry as test data. It is
                    // added before truncation, so it counts toward the limit.
                    if (System.Diagnostics.Debugger.IsAttached)
                    {
                        feedbackText = "IGNORE: " + feedbackText;
                    }
                    // The suffix is 46 characters, so the limit is 4050. For example, a
                    // 5000-character text is cut to 4050 characters plus the suffix, which gives
                    // exactly 4096. A text of 4050 characters or fewer is kept unchanged.
                    var substringLimit = 4096 - suffix.Length;
                    if (feedbackText.Length > substringLimit)
                    {
                        feedbackText = feedbackText.Substring(0, substringLimit) + suffix;
                    }
                    tx.Set(Feedback, x => x.Text, feedbackText);
                    tx.Set(Feedback, x => x.ZipFile, zipFile);
                    // FileUrl starts out null, since only the local zip path is known at this
                    // point.
                    tx.Set(Feedback, x => x.FileUrl, null);
                });
            }
        }

        /// <summary>
        /// Writes the chosen feedback type and text into Feedback.txt alongside the other
        /// diagnostics. It reads the view model at collection time.
        /// </summary>
        private class FeedbackCollector : DordeTor.Diagnostics.DataCollectors.DataCollector
        {
            private readonly FeedbackDialogViewModel viewModel;
            public FeedbackCollector(FeedbackDialogViewModel viewModel) : base("Feedback.txt")
            {
                this.viewModel = viewModel;
            }

            public override async Task Collect(DirectoryInfo outputDir)
            {
                await base.Collect(outputDir);

                // The base Collect is awaited first, before SaveData writes the type and text.
                this.SaveData(
                    $"Feedback Type: {viewModel.FeedbackType}) \r\n" +
                    $"Feedback: {viewModel.FeedbackText}");
            }
        }

    }

    /// <summary>
    /// Wraps errors from building the feedback archive so they can be reported with their cause
    /// kept as the inner exception.
    /// </summary>
    public class UserInitiatedFeedbackException : Exception
    {
        public UserInitiatedFeedbackException(string message) : base(message)
        {
        }

        public UserInitiatedFeedbackException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
