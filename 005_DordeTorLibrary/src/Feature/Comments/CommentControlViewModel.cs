/*
 * Drives the comment panel for one RFI or task target. It keeps a live, date-ordered list of that
 * target's comments, tracks the byte size of the text being typed, and builds the list of users,
 * documents and history sets that can be mentioned. The constructor wires all of this as reactive
 * chains owned by the shared disposables, so the derived length, validity and counter text update
 * whenever NewRichTextComment changes. When NewTarget fires, the same comment query is pointed at
 * the current TargetIdentifier instead of being rebuilt.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Text;
using JetBrains.Annotations;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events.Comments;
using DordeTor.Library.Events.Mentions;
using DordeTor.Library.Feature.Comments.Mentions;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Library.ViewModels;
using DordeTor.Library.Utils.Comparers;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Mentions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using CommentType = DordeTor.Foundation.Models.CommentType;
using GalbeVanContext = DordeTor.Foundation.GalbeVanContext;

namespace DordeTor.Library.Feature.Comments
{
    using Resources = DordeTor.Localization.Resources;
    /// <summary>
    /// ViewModel for the comments control that is utilized by 
    /// Receipts, Rfi's, and Tasks
    /// </summary>
    public class CommentControlViewModel : BaseViewModel
    {
        /// <summary>
        /// Byte count above which the length counter becomes visible; it is compared with the UTF-8
        /// size, not the character count.
        /// </summary>
        public const int CharacterCountThreshold = 1500;

        private readonly ICommentControlViewDependencies dependencies;

        private readonly Project project;

        /// <summary>
        /// We need a reference to the application to trigger analytic events. The wire up
        /// is done this way to make testing easier and still make the view model generic 
        /// for usage in comments.
        /// </summary>
        private readonly IApplication application;

        [Reactive] public PartialTagType CurrentPartialTagType { get; set; }

        [Reactive] public string NewRichTextComment { get; set; }

        public bool ShowUserMentionButton { get; private set; }

        public bool ShowSheetMentionButon { get; private set; }

        /// <summary>
        /// Set on the main thread from the document list's change stream, seeded once at
        /// construction so it holds a value before any change arrives.
        /// </summary>
        [Reactive] public bool HasDocumentsToMention { get; private set; }

        /* ================ Commenting UI state ================== */

        [ObservableAsProperty] public int NewCommentUtf8Length { get; set; }

        /// <summary>
        /// Shows the byte count over Constants.CommentMaxUTF8Length, with counts of 3000 and above
        /// shown as "&gt;3000".
        /// </summary>
        [ObservableAsProperty] public string NewCommentLengthText { get; set; }

        [ObservableAsProperty] public bool IsNewCommentLengthValid { get; set; }

        [ObservableAsProperty] public bool IsNewCommentLengthVisibile { get; set; }

        public bool IsCommentAllowed { get; set; }

        public IObservable<Unit> NewTarget { get; }

        /// <summary>
        /// Mention candidates: users with pending invitees, documents among valid attachments, and
        /// history sets, merged and sorted by object type then display string.
        /// </summary>
        public DerivedCollection<ITaggableObject> TaggableList { get; }

        public DerivedCollection<CommentViewModel> Comments { get; }

        public ReactiveCommand<Unit, Unit> CreateComment { get; }

        public NavigationSource NavigationSource { get; }

        public CommentLocation CommentLocation { get; }

        /// <summary>
        /// project is required and checked; application defaults to null and is used when a comment
        /// or mention event is fired.
        /// </summary>
        public CommentControlViewModel(Project project, ICommentControlViewDependencies dependencies, IApplication application = null)
        {
            this.dependencies = dependencies;
            this.application = application;

            this.project = project ?? throw new ArgumentNullException(nameof(project), "We can't build out the comments control when we don't have a project.");

            IsCommentAllowed = true;

            // Tasks use the task navigation source and analytics location; any other target type
            // fails at construction.
            switch (dependencies.TargetType)
            {
                case CommentType.Rfi:
                    NavigationSource = NavigationSource.RfiComment;
                    CommentLocation = CommentLocation.Rfi;
                    break;
                case CommentType.Task:
                    NavigationSource = NavigationSource.TaskComment;
                    CommentLocation = CommentLocation.Task;
                    break;
                default:
                    throw new NotImplementedException($"{dependencies.TargetType} is not implemented");
            }

            NewTarget = dependencies.NewTarget;

            // Uses a fixed uid string when TargetIdentifier is null so the query can still be
            // built before a target is set.
            var queryCollection = CommentListModelEx.WatchForDestinationSorted(project.Uid, dependencies.TargetIdentifier ?? "non-existant-uid");

            // On each NewTarget signal the existing query's parameters are replaced with the
            // current TargetIdentifier, so Comments follows the new target without being
            // recreated.
            NewTarget.Subscribe(_ => queryCollection.ChangeQueryParams(new {uid = (dependencies.TargetIdentifier ?? "non-existant-uid")})).AddTo(disposables);

            // Each stored comment becomes a CommentViewModel, ordered by UserCreatedDate, with
            // changes delivered on the main thread.
            Comments = queryCollection.ChainProjection(x => new CommentViewModel(x, project, application))
                .ChainOrder(x => x.UserCreatedDate)
                .ChainSchedule(RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Measures UTF-8 bytes rather than characters, so "ab" and "é" both give 2. Null,
            // empty or whitespace-only text gives 0.
            this.WhenAnyValue(x => x.NewRichTextComment)
                .Select(x => string.IsNullOrWhiteSpace(x) ? 0 : Encoding.UTF8.GetBytes(x).Length)
                .ToPropertyEx(this, x => x.NewCommentUtf8Length, deferSubscription: false)
                .AddTo(disposables);

            // The counter appears only past the threshold: 1500 bytes hides it and 1501 shows it.
            this.WhenAnyValue(x => x.NewCommentUtf8Length)
                .Select(x => x > CharacterCountThreshold)
                .ToPropertyEx(this, x => x.IsNewCommentLengthVisibile, false)
                .AddTo(disposables);

            // Reads the current property values instead of the lambda arguments and reruns when
            // either input changes. For example 1600 bytes gives "1600/" followed by the maximum,
            // and 3000 or more gives ">3000/" followed by it.
            this.WhenAnyValue(x => x.NewCommentUtf8Length, x => x.IsNewCommentLengthValid)
                .Select(_ => new { Length = NewCommentUtf8Length, IsValid = IsNewCommentLengthValid, IsExtremelyOverLengthLimit = NewCommentUtf8Length >= 3000 })
                .Select(x =>
                {
                    var displayLength = x.IsExtremelyOverLengthLimit ? ">3000" : x.Length.ToString();
                    return $"{displayLength}/{Constants.CommentMaxUTF8Length}";
                })
                .ToPropertyEx(this, x => x.NewCommentLengthText, deferSubscription: false)
                .AddTo(disposables);

            // Valid means 1 up to the maximum inclusive; zero is invalid, which also blocks
            // whitespace-only text because it measures as 0.
            this.WhenAnyValue(x => x.NewCommentUtf8Length)
                .Select(x => x <= Constants.CommentMaxUTF8Length && x > 0)
                .ToPropertyEx(this, x => x.IsNewCommentLengthValid, false)
                .AddTo(disposables);

            CreateComment = ReactiveCommandEx.Create(
                this.WhenAnyValue(x => x.IsNewCommentLengthValid, x => x.IsCommentAllowed, (valid, allowed) => valid && allowed),
                CreateCommentImpl);

            //Bind the source lists
            ShowUserMentionButton = true;

            ShowSheetMentionButon = true;

            // The first sort key is the object type's string form, so mention candidates are
            // grouped by type before the display-string key breaks ties.
            var taskIdNaturalSortComparer = new NaturalSortComparer<ITaggableObject>(x => x.ObjectType.ToString())
                .AddTo(disposables);

            var displayNameNaturalSortComparer = new NaturalSortComparer<ITaggableObject>(x => x.DisplayString)
                .AddTo(disposables);

            var comparer = taskIdNaturalSortComparer.ThenBy(displayNameNaturalSortComparer);

            //Bind the users collection
            var taggableUserList = project.ActiveUsersWithPendingInvitees
                .DeriveProjection(x => new AssignableViewModel(x))
                .ChainOrder(comparer)
                .ChainSchedule(RxApp.MainThreadScheduler)
                .AddTo(disposables);

            //Bind the attachments collection (this is a complicated filter/project)
            //This will handle documents
            var taggableAttachmentList = project.ValidAttachments
                .DeriveFilter(x => x is Document)
                .ChainProjection(x => new DocumentViewModel((Document)x, string.Empty))
                .ChainOrder(comparer)
                .ChainSchedule(RxApp.MainThreadScheduler)
                .AddTo(disposables);

            //Bind the history sets collection
            var historySetList = project.HistorySets
                .DeriveProjection(x => new HistorySetViewModel(x))
                .ChainOrder(comparer)
                .ChainSchedule(RxApp.MainThreadScheduler)
                .AddTo(disposables);

            //Final list for the mentioner
            TaggableList = taggableAttachmentList.DeriveMerge(taggableUserList, historySetList)
                .ChainOrder(comparer)
                .ChainSchedule(RxApp.MainThreadScheduler)
                .AddTo(disposables);

            //Tracks whether there are any documents to mention
            taggableAttachmentList.Changed()
                .StartWith(Unit.Default)
                .Select(_ => taggableAttachmentList.Any())
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(x => HasDocumentsToMention = x)
                .AddTo(disposables);
        }

        /// <summary>
        /// Saves the current input as a comment on the target, clears the box and fires the comment
        /// analytics event; whitespace-only input returns without saving or firing anything.
        /// </summary>
        private void CreateCommentImpl()
        {
            // The text is captured first because NewRichTextComment is cleared before the mention
            // check, which still needs the saved text.
            var text = NewRichTextComment;

            if (string.IsNullOrWhiteSpace(text))
            {
                return;
            }

            using (var projectUid = new ProjectUid(project.Uid))
            using (var projectContext = GalbeVanContext.Instance.ProjectContext(projectUid))
            using (var draft = new CommentDraftModel(text, text, dependencies.TargetType, dependencies.TargetIdentifier))
            {
                // Creation runs under the AddComment resource string as the logged-in user; the
                // returned object is not kept and is disposed at once.
                projectContext.ObjectRepository.CommentRepository
                    .CreateComment(Resources.AddComment, draft,
                        project.DataModel.LoggedInUser.Uid)
                    .Dispose();

                // Clearing the box drops the byte count to 0, which makes the length invalid and
                // disables CreateComment until new text is typed.
                NewRichTextComment = "";

                // True when splitting the saved text yields at least one Mention piece.
                var hasMention = Mention.Split(text, project.Uid, NavigationSource.TaskComment)
	                .OfType<Mention>()
	                .Any();

                // Reports the area from dependencies, this control's location and the mention
                // flag.
                application.Events.Comment.Create.Fire(new CommentEventArgs(dependencies.Area, CommentLocation, hasMention));
            }
        }


        /// <summary>
        /// Fires the analytics event when a new mention is created in the comment text input box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public void OnCommentTextTokenAdded([UsedImplicitly] object sender, TokenAddedEventArgs args)
        {
            // Forwards each mention token added in the input box to analytics with this control's
            // navigation source.
            application.Events.Mention.Created.Fire(NavigationSource, args.TaggableObject.ObjectType, args.Source);
        }
    }
}
