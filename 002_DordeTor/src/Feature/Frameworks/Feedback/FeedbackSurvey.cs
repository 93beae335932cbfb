/*
 * Runs a two-step feedback toast flow in a container window: a survey question, and after a
 * positive or negative answer, a follow-up toast whose link opens the feedback dialog for the
 * survey's area. ShowToastAsync turns each toast's open and close events into a "shown" event and
 * a Task of its result, so the flow reads as sequential awaits. Every outcome is reported through
 * DordeTorEvents tagged with the area and survey type. The flow is started on
 * RxApp.MainThreadScheduler, where the toasts are shown.
 */
using System;
using System.Threading.Tasks;

using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Events.Toasts;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Toasts;

using DordeTor.Library.Utils;

using DordeTor.Windows;

using ReactiveUI;

namespace DordeTor.Feature.Frameworks.Feedback
{
    public partial class FeedbackSurvey
    {
        private readonly IContainerWindow currentWindow;
        private readonly DordeTorEvents events;
        private readonly ApplicationArea area;

        private Toast additionalFeedbackToast;

        public FeedbackSurveyType SurveyType { get; }

        public FeedbackSurvey(IContainerWindow currentWindow, DordeTorEvents events, ApplicationArea area, FeedbackSurveyType feedbackSurveyType)
        {
            SurveyType = feedbackSurveyType;
            this.currentWindow = currentWindow;
            this.events = events;
            this.area = area;
        }

        public Task ShowSurvey()
        {
            return RxApp.MainThreadScheduler.InvokeAsync(async () =>
            {
                // The question toast uses the long duration and is marked as feedback; true
                // selects the FeatureSurvey "shown" event.
                var surveyResult = await ShowToastAsync(new Toast { Text = SurveyType.GetSurveyQuestion(), Duration = Toast.LongToastDuration, IsFeedback = true }, true);

                // Results not listed here, such as HyperlinkClicked, fire no event and show no
                // follow-up.
                switch (surveyResult)
                {
                    case ToastResult.Dismissed:
                        events.Toasts.FeatureSurvey.Dismissed.Fire(area, SurveyType);

                        break;

                    case ToastResult.NegativeFeedback:
                    case ToastResult.PositiveFeedback:

                        var toastFeedback = surveyResult == ToastResult.PositiveFeedback ? ToastFeedback.Positive : ToastFeedback.Negative;

                        events.Toasts.FeatureSurvey.FeedbackSubmitted.Fire(area, SurveyType, toastFeedback);

                        // The follow-up is shown only after an actual answer, never after a
                        // dismissal.
                        await ShowFollowupToast();

                        break;
                }
            });
        }

        private async Task ShowFollowupToast()
        {
            // Kept in a field; its link runs ShowExtendedFeedbackDialog through a command.
            additionalFeedbackToast = new Toast
            {
                Text = Resources.ToastFeedbackSurveyFollowUpText,
                HyperlinkText = Resources.ToastFeedbackSurveyFollowUpHyperlink,
                HyperlinkCommand = ReactiveCommandEx.CreateFromTask(ShowExtendedFeedbackDialog),
            };

            var result = await ShowToastAsync(additionalFeedbackToast, false);

            // The result is read when the toast closes, so a link click is reported after the
            // toast is gone.
            switch (result)
            {
                case ToastResult.Dismissed:
                    events.Toasts.FeatureFollowUp.Dismissed.Fire(area, SurveyType);

                    break;

                case ToastResult.HyperlinkClicked:
                    events.Toasts.FeatureFollowUp.HyperlinkClicked.Fire(area, SurveyType);

                    break;
            }
        }

        /// <summary>
        /// The follow-up toast's link: the full feedback dialog of the survey's area.
        /// </summary>
        private Task ShowExtendedFeedbackDialog()
        {
            // Uses the container's dialog host when it is a DordeTorWindow, otherwise the
            // application's main window; the cast throws if that is not a DordeTorWindow either.
            var window = currentWindow.DialogHost as DordeTorWindow ?? (DordeTorWindow)System.Windows.Application.Current.MainWindow;
            return window.OpenFeedbackDialog(area);
        }

        /// <summary>
        /// Adapts the toast's events to a Task: open fires the matching "shown" event, close
        /// completes the task with toast.Result. The task completes only when the toast closes.
        /// </summary>
        private Task<ToastResult> ShowToastAsync(Toast toast, bool isFeatureSurvey)
        {
            var taskCompletionSource = new TaskCompletionSource<ToastResult>();
            void OnToastOnOpenCompleted(object sender, EventArgs args)
            {
                // Each handler removes itself, so it runs at most once for this toast.
                toast.OpenCompleted -= OnToastOnOpenCompleted;

                if (isFeatureSurvey)
                {
                    events.Toasts.FeatureSurvey.Shown.Fire(area, SurveyType);

                }
                else
                {
                    events.Toasts.FeatureFollowUp.Shown.Fire(area, SurveyType);

                }
            }

            void OnToastOnCloseCompleted(object sender, EventArgs args)
            {
                toast.CloseCompleted -= OnToastOnCloseCompleted;

                taskCompletionSource.TrySetResult(toast.Result);
            }

            // Handlers are attached before ShowToast so an open or close raised during the call is
            // not missed.
            toast.OpenCompleted += OnToastOnOpenCompleted;
            toast.CloseCompleted += OnToastOnCloseCompleted;

            currentWindow.ToastManager.ShowToast(toast);

            return taskCompletionSource.Task;
        }
    }
}
