/*
 * Gathers, as get-only observables, the DordeTorEvents streams that analytics listens to, under
 * names chosen by analytics rather than by the events. The constructor reads each stream once and
 * stores the reference. After that nothing is reassigned, and this class subscribes to none of
 * them, leaving that to its consumers. All streams but one are the source events unchanged.
 * FieldReportLogSearched is built with a Where that keeps only searches made in the field-reports
 * area.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.Events.Mentions;
using DordeTor.Library.Events.WorkflowRfis;
using DordeTor.Library.Feature.Collaboration.FieldReports.Events;
using DordeTor.Utils.Mentions;

namespace DordeTor.Utils
{
    /// <summary>
    /// The app's events that AmplitudeAnalytics reports, under the names of the analytics that
    /// they feed; each stream is the DordeTorEvents event that the app fires for it.
    /// </summary>
    public class AnalyticsManager
    {
        /// <summary>
        /// The events object is dereferenced at once, so it must be non-null and already have its
        /// dialog, login, mention and filter groups in place.
        /// </summary>
        public AnalyticsManager(DordeTorEvents events)
        {
            // Sign-in comes from the SignIn dialog, while LoginShown below comes from the Login
            // group. They are two separate sources.
            SignInShown = events.Dialogs.SignIn.Shown;
            // The sign-up dialog's Shown, Committed and Rejected feed Started, Completed and
            // Failed. Failure carries a string besides the user.
            SignUpStarted = events.Dialogs.SignUp.Shown;
            SignUpCompleted = events.Dialogs.SignUp.Committed;
            SignUpFailed = events.Dialogs.SignUp.Rejected;
            TermsSelected = events.TermsOfServiceViewed;
            LoginShown = events.Login.Shown;
            LoginCancelled = events.Login.Cancelled;
            LoginSucceeded = events.Login.Committed;
            // Fed by the login email step, despite the password name.
            PasswordFormSubmitted = events.Login.EmailSubmitted;
            // Emits the LoginFailedReason enum itself, with no dialog arguments.
            PasswordRejected = events.Login.Failure;
            PasswordCancelled = events.Login.PasswordCancelled;

            // The shown and committed trial-overage dialog streams share one argument type for
            // both dialog values.
            TrialLockoutShown = events.Dialogs.TrialOverageDialog.Shown;
            TrialLockoutOptionSelected = events.Dialogs.TrialOverageDialog.Committed;

            SheetCompareListShown = events.Dialogs.SheetCompareSheetPicker.Shown;
            SheetCompareCancelled = events.Dialogs.SheetCompareSheetPicker.Cancelled;

            DeepLinkSucceeded = events.DeepLinkSuccess;
            DeepLinkFailed = events.DeepLinkFail;
            ShortcutUsed = events.Shortcut;

            // These "Displayed" streams are the copied and pasted events, not any display of a
            // dialog.
            AnnotationCopyDisplayed = events.AnnotationsCopied;
            AnnotationPasteDisplayed = events.AnnotationsPasted;
            AnnotationSnappingToggled = events.SheetSnappingStateChange;
            AnnotationSnappingFailed = events.SheetSnappingFail;
            MentionShown = events.Mention.Started;
            MentionAdded = events.Mention.Created;
            MentionRemoved = events.Mention.Deleted;
            MentionTapped = events.Mention.Clicked;
            MentionNavigated = events.Mention.NavigateResult;

            // Both image-markup streams carry ImageMarkupToolEventArgs, from annotation creation
            // and from tool selection.
            SnapshotCreate = events.ImageAnnotationCreate;
            ImageMarkupSelected = events.ImageAnnotationToolSelected;

            SheetTitleEdited = events.SheetTitleEditEvent;
            SheetTagsEdited = events.SheetTagsEditEvent;
            SheetListTagsCreated = events.SheetListTagCreatedEvent;

            // Only searches whose Area is FieldReports pass. A search in any other area is
            // dropped, and each subscriber applies the filter separately.
            FieldReportLogSearched = events.Searched.Where(x => x.Area == ApplicationArea.FieldReports);
            FieldReportExportSubmitted = events.FieldReportExportCreated;

            WorkflowRfiFormOpened = events.WorkflowRfiCreationStarted;
            WorkflowRfiFormCanceled = events.WorkflowRfiCreationCanceled;
            WorkflowRfiCreated = events.WorkflowRfiCreated;
            // The RFI filter stream is taken from the filter events, not the RFI creation ones.
            WorkflowRfiFiltered = events.Filters.WorkflowRfi.Filtered;

            SheetViewLayoutChanged = events.SheetViewLayoutChanged;
        }

        /// <summary>
        /// These properties have no setters, so the streams fixed in the constructor are the only
        /// ones a consumer can see.
        /// </summary>
        public IObservable<SignInShownEventArgs> SignInShown { get; }
        public IObservable<IDialogEventArgs<User>> SignUpStarted { get; }
        public IObservable<IDialogEventArgs<User>> SignUpCompleted { get; }
        public IObservable<IDialogEventArgs<User, string>> SignUpFailed { get; }
        public IObservable<Unit> TermsSelected { get; }
        public IObservable<IDialogEventArgs<User>> LoginShown { get; }
        public IObservable<IDialogEventArgs<User>> LoginCancelled { get; }
        public IObservable<IDialogEventArgs<User>> LoginSucceeded { get; }
        public IObservable<Unit> PasswordFormSubmitted { get; }
        public IObservable<LoginFailedReason> PasswordRejected { get; }
        public IObservable<Unit> PasswordCancelled { get; }

        public IObservable<IDialogEventArgs<TrialOverageEventArgs, TrialOverageEventArgs>> TrialLockoutShown { get; }
        public IObservable<IDialogEventArgs<TrialOverageEventArgs, TrialOverageEventArgs>> TrialLockoutOptionSelected { get; }

        public IObservable<Unit> SheetCompareListShown { get; }
        public IObservable<Unit> SheetCompareCancelled { get; }

        public IObservable<StartupArgumentEventArgs> DeepLinkSucceeded { get; }
        public IObservable<StartupArgumentEventArgs> DeepLinkFailed { get; }
        public IObservable<ShorcutEventArgs> ShortcutUsed { get; }

        public IObservable<AnnotationsCopiedEventArgs> AnnotationCopyDisplayed { get; }
        public IObservable<AnnotationsPastedEventArgs> AnnotationPasteDisplayed { get; }
        public IObservable<SheetSnappingEventArgs> AnnotationSnappingToggled { get; }
        public IObservable<SheetSnappingEventArgs> AnnotationSnappingFailed { get; }
        public IObservable<MentionEventArgs<MentionTriggerType>> MentionShown { get; }
        public IObservable<MentionEventArgs<TokenAddSource>> MentionAdded { get; }
        public IObservable<MentionEventArgs> MentionRemoved { get; }
        public IObservable<MentionEventArgs> MentionTapped { get; }
        public IObservable<MentionEventArgs<NavigationResult>> MentionNavigated { get; }

        public IObservable<ImageMarkupToolEventArgs> SnapshotCreate { get; }
        public IObservable<ImageMarkupToolEventArgs> ImageMarkupSelected { get; }

        public IObservable<SheetEditedEventArgs> SheetTitleEdited { get; }
        public IObservable<SheetListEditedEventArgs> SheetTagsEdited { get; }
        public IObservable<string> SheetListTagsCreated { get; }

        public IObservable<SearchedEventArgs> FieldReportLogSearched { get; }
        public IObservable<FieldReportExportEventArgs> FieldReportExportSubmitted { get; }

        public IObservable<WorkflowRfiSource> WorkflowRfiFormOpened { get; }
        public IObservable<WorkflowRfiSource> WorkflowRfiFormCanceled { get; }
        public IObservable<WorkflowRfiCreateOrEditEventArgs> WorkflowRfiCreated { get; }
        public IObservable<IFilteredEventArgs<WorkflowRfi, WorkflowRfiFilterTypes>> WorkflowRfiFiltered { get; }

        /// <summary>
        /// The layout stream emits the new SheetViewLayoutType value on each change.
        /// </summary>
        public IObservable<SheetViewLayoutType> SheetViewLayoutChanged { get; }
    }
}
