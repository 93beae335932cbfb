/*
 * Gathers the application's UI and analytics events on one object and merges them into a single
 * observable stream. Each event is a get-only auto-property created by its initializer. The
 * constructor then uses reflection to find properties whose declared type implements
 * IDordeTorEvent, calls Initialize on each with its PropertyInfo, and subscribes OnEvent to it.
 * OnEvent pushes every value into one Subject, which the explicit IObservable implementation hands
 * to observers. Exactly two kinds of object are scanned: this instance, and each
 * IDordeTorEvent-typed property of Dialogs. The contents of Login, Toasts, Filters,
 * WorkflowRfiLogExport, Comment and Mention are never descended into.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Reactive;
using System.Reactive.Subjects;
using System.Linq;

using DordeTor.Library.Events.Comments;
using DordeTor.Library.Events.Mentions;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.Events.Toasts;
using DordeTor.Library.Events.WorkflowRfis;
using DordeTor.Library.Events.RalnonoRfis;

using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;

using DordeTor.Library.Analytics;

using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Feature.Collaboration.FieldReports.Events;

using DordeTor.Utils.Mentions;

using Autodesk.RALNONO.AnalyticsLib;

using DordeTor.Library.WireProtocol;

using ToolFoundation = DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;

namespace DordeTor.Library.Events
{
    /// <summary>
    /// IObservable&lt;Object&gt; is implemented explicitly, so a caller holding a DordeTorEvents
    /// reference must treat it as IObservable&lt;Object&gt; to subscribe to the combined stream. A
    /// caller who wants one kind of event subscribes to that event's own property instead.
    /// </summary>
    public class DordeTorEvents : IObservable<Object>
    {
        /// <summary>
        /// This property joins the combined stream only if its declared type implements
        /// IDordeTorEvent, because the constructor selects properties by that interface alone. Its
        /// payload type differs from the other events, so observers of the combined stream must not
        /// assume every item is an event-args object.
        /// </summary>
        public AnalyticsEvent<IAnalyticsEvent> Any { get; } = new AnalyticsEvent<IAnalyticsEvent>();

        #region Project Update Events
        /// <summary>
        /// Parameterless events still pass through the combined stream. What they push as a value
        /// is decided by DordeTorEvent, not here.
        /// </summary>
        public DordeTorEvent AmplitudeAnalyticsStarted { get; } = new DordeTorEvent();
        /// <summary>
        /// Every event in this class is a get-only property with an initializer. Its instance
        /// therefore exists before the constructor body runs and can never be swapped out. This
        /// keeps the forwarding subscription made by the constructor attached to the same object
        /// that callers raise and observe.
        /// </summary>
        public DordeTorEvent<Project> ProjectClosed  { get; } = new DordeTorEvent<Project>();
        public DordeTorEvent LoggedOut { get; } = new DordeTorEvent();
        public DordeTorEvent ProjectReloaded { get; } = new DordeTorEvent();
        public DordeTorEvent<ProjectSelectArgs> ProjectSelected { get; } = new DordeTorEvent<ProjectSelectArgs>();
        /// <summary>
        /// ProjectUpdate, ProjectUpdateComplete, ProjectDownload and ProjectDownloadComplete share
        /// the string payload type. The payload type alone does not tell which of the four fired,
        /// but subscribing to one property does.
        /// </summary>
        public DordeTorEvent<string> ProjectUpdate { get; } = new DordeTorEvent<string>();
        public DordeTorEvent<string> ProjectUpdateComplete { get; } = new DordeTorEvent<string>();
        public DordeTorEvent<string> ProjectDownload { get; } = new DordeTorEvent<string>();
        public DordeTorEvent<string> ProjectDownloadComplete { get; } = new DordeTorEvent<string>();
        /// <summary>
        /// The payload is the ApplicationArea value itself rather than an args object. The only
        /// thing that marks a skip, as opposed to another area-typed event, is which property
        /// raised it.
        /// </summary>
        public DordeTorEvent<ApplicationArea> ProjectUpdateSkipped { get; } = new DordeTorEvent<ApplicationArea>();
        public DordeTorEvent ProjectUpdateCanceled { get; } = new DordeTorEvent();
        #endregion

        #region Demo Events
        /// <summary>
        /// These parameterless events carry no payload type. They still join the combined stream by
        /// the same reflection scan, as long as DordeTorEvent implements IDordeTorEvent.
        /// </summary>
        public DordeTorEvent ProjectCreateStarted { get; } = new DordeTorEvent();
        public DordeTorEvent IntroVideoStarted { get; } = new DordeTorEvent();
        #endregion

        #region TaskLog events
        public DordeTorEvent TaskLogSelectAll { get; } = new DordeTorEvent();
        public DordeTorEvent TaskLogDeselectAll { get; } = new DordeTorEvent();
        public DordeTorEvent<TaskLogEditEventArgs> TaskLogEditSave { get; } = new DordeTorEvent<TaskLogEditEventArgs>();
        /// <summary>
        /// TasksSheetSelected and TasksSheetAdded use the same TaskLogAddSheetArgs type. Removal
        /// has its own args type on the next line but one.
        /// </summary>
        public DordeTorEvent<TaskLogAddSheetArgs> TasksSheetSelected { get; } = new DordeTorEvent<TaskLogAddSheetArgs>();
        public DordeTorEvent<TaskLogAddSheetArgs> TasksSheetAdded { get; } = new DordeTorEvent<TaskLogAddSheetArgs>();
        public DordeTorEvent<TaskLogRemoveSheetArgs> TasksSheetRemoved { get; } = new DordeTorEvent<TaskLogRemoveSheetArgs>();
        /// <summary>
        /// TasksStampMoved takes TaskLogMoveStampArgs. TaskStampMoved further down is a separate
        /// event with TaskMoveStampEventArgs, so raising one never raises the other.
        /// </summary>
        public DordeTorEvent<TaskLogMoveStampArgs> TasksStampMoved { get; } = new DordeTorEvent<TaskLogMoveStampArgs>();
        #endregion 

        #region ListPage events
        public DordeTorEvent<ApplicationAreaSelectedEventArgs> AreaSelected { get; } = new DordeTorEvent<ApplicationAreaSelectedEventArgs>();
        #endregion

        #region SheetList events
        public DordeTorEvent<TabTypeSelectedEventArgs> TabTypeSelected { get; } = new DordeTorEvent<TabTypeSelectedEventArgs>();
        public DordeTorEvent<SheetVersionChangedEventArgs> SheetVersionChanged { get; } = new DordeTorEvent<SheetVersionChangedEventArgs>();
        public DordeTorEvent<SheetFavoritedEventArgs> SheetFavoriteChanged { get; } = new DordeTorEvent<SheetFavoritedEventArgs>();
        #endregion

        #region SheetViewer events
        public DordeTorEvent<AnnotationsSelectedEventArgs> AnnotationsSelected { get; } = new DordeTorEvent<AnnotationsSelectedEventArgs>();
        public DordeTorEvent<AnnotationsCopiedEventArgs> AnnotationsCopied { get; } = new DordeTorEvent<AnnotationsCopiedEventArgs>();
        public DordeTorEvent<AnnotationsPastedEventArgs> AnnotationsPasted { get; } = new DordeTorEvent<AnnotationsPastedEventArgs>();

        /// <summary>
        /// SheetSnappingStateChange and SheetSnappingFail share SheetSnappingEventArgs. Whether
        /// snapping changed state or failed is known only from which event fired.
        /// </summary>
        public DordeTorEvent<SheetSnappingEventArgs> SheetSnappingStateChange { get; } = new DordeTorEvent<SheetSnappingEventArgs>();
        public DordeTorEvent<SheetSnappingEventArgs> SheetSnappingFail { get; } = new DordeTorEvent<SheetSnappingEventArgs>();
        #endregion

        #region Markup Events
        public DordeTorEvent<MarkupCreateEventArgs> MarkupCreate { get; } = new DordeTorEvent<MarkupCreateEventArgs>();
        /// <summary>
        /// ToolFoundation is the using alias declared at the top of the file, so IxnorenAnnotation
        /// comes from that namespace and not from DataModels.Annotations. MarkupSelect, MarkupMove,
        /// MarkupResize and MarkupInfoClick all carry it.
        /// </summary>
        public DordeTorEvent<ToolFoundation.IxnorenAnnotation> MarkupSelect { get; } = new DordeTorEvent<ToolFoundation.IxnorenAnnotation>();
        public DordeTorEvent<ToolFoundation.IxnorenAnnotation> MarkupMove { get; } = new DordeTorEvent<ToolFoundation.IxnorenAnnotation>();
        public DordeTorEvent<ToolFoundation.IxnorenAnnotation> MarkupResize { get; } = new DordeTorEvent<ToolFoundation.IxnorenAnnotation>();
        public DordeTorEvent<MarkupEditAttributeEventArgs> MarkupEditAttribute { get; } = new DordeTorEvent<MarkupEditAttributeEventArgs>();
        /// <summary>
        /// MarkupDeleteClick shares its args type with Dialogs.MarkupDelete, but the two are
        /// separate instances. A value raised on one does not appear on the other's own
        /// subscribers.
        /// </summary>
        public DordeTorEvent<MarkupDeleteEventArgs> MarkupDeleteClick { get; } = new DordeTorEvent<MarkupDeleteEventArgs>();
        public DordeTorEvent<ToolFoundation.IxnorenAnnotation> MarkupInfoClick { get; } = new DordeTorEvent<ToolFoundation.IxnorenAnnotation>();
        /// <summary>
        /// MarkupPublish and MarkupUnpublish share MarkupPublishEventArgs. The direction of the
        /// change lies in which of the two is raised.
        /// </summary>
        public DordeTorEvent<MarkupPublishEventArgs> MarkupPublish { get; } = new DordeTorEvent<MarkupPublishEventArgs>();
        public DordeTorEvent<MarkupPublishEventArgs> MarkupUnpublish { get; } = new DordeTorEvent<MarkupPublishEventArgs>();
        /// <summary>
        /// The three toolbar events take the selected item's own type as their payload: a parent
        /// entry, a shape child or a measure child.
        /// </summary>
        public DordeTorEvent<ToolbarParent> MarkupToolbarSelect { get; } = new DordeTorEvent<ToolbarParent>();
        public DordeTorEvent<ToolbarShapeChild> MarkupToolbarSelectShape { get; } = new DordeTorEvent<ToolbarShapeChild>();
        public DordeTorEvent<ToolbarMeasureChild> MarkupToolbarSelectMeasure { get; } = new DordeTorEvent<ToolbarMeasureChild>();
        /// <summary>
        /// This event has no payload, so subscribers learn only that the personal-or-published
        /// state changed. Any current value has to be read from elsewhere.
        /// </summary>
        public DordeTorEvent SheetHasPersonalOrPublishedChanged { get; } = new DordeTorEvent();
        #endregion 

        #region PhotoLog Events
        public DordeTorEvent PhotoGalleryClosed { get; } = new DordeTorEvent();
        public DordeTorEvent<IPhotoGalleryItem> PhotoGalleryPhotoDownloaded { get; } = new DordeTorEvent<IPhotoGalleryItem>();
        public DordeTorEvent<string> PhotoVideoPlayback { get; } = new DordeTorEvent<string>();
        public DordeTorEvent<string> PhotoRotate { get; } = new DordeTorEvent<string>();
        public DordeTorEvent<PhotosCreatedEventArgs> PhotosCreated { get; } = new DordeTorEvent<PhotosCreatedEventArgs>();
        public DordeTorEvent<PhotoViewedEventArgs> PhotoViewed { get; } = new DordeTorEvent<PhotoViewedEventArgs>();
        /// <summary>
        /// PhotoDeleted and PhotoUnlinked reuse PhotoDeletedEventArgs. An unlink is told apart from
        /// a delete only by the event that carries it.
        /// </summary>
        public DordeTorEvent<PhotoDeletedEventArgs> PhotoDeleted { get; } = new DordeTorEvent<PhotoDeletedEventArgs>();
        public DordeTorEvent<PhotoDeletedEventArgs> PhotoUnlinked { get; } = new DordeTorEvent<PhotoDeletedEventArgs>();
        public DordeTorEvent<PhotosCancelledEventArgs> PhotosCreateCancelled { get; } = new DordeTorEvent<PhotosCancelledEventArgs>();
        public DordeTorEvent<PhotoTitleBeginEditEventArgs> PhotoTitleBeginEdit { get; } = new DordeTorEvent<PhotoTitleBeginEditEventArgs>();
        public DordeTorEvent<PhotoLogOpenedEventArgs> PhotoLogOpened { get; } = new DordeTorEvent<PhotoLogOpenedEventArgs>();
        #endregion

        #region Task lists, markup lists, document lists, and user lists events
        /// <summary>
        /// Selection and deselection of taggable objects share
        /// ITaggableObjectSelectionChangedEventArgs, while entity selection below uses separate
        /// interfaces for each direction.
        /// </summary>
        public DordeTorEvent<ITaggableObjectSelectionChangedEventArgs> TaggableObjectsSelected { get; } = new DordeTorEvent<ITaggableObjectSelectionChangedEventArgs>();
        public DordeTorEvent<ITaggableObjectSelectionChangedEventArgs> TaggableObjectsDeselected { get; } = new DordeTorEvent<ITaggableObjectSelectionChangedEventArgs>();
        public DordeTorEvent<IEntitySelectedEventArgs> EntitiesSelected { get; } = new DordeTorEvent<IEntitySelectedEventArgs>();
        public DordeTorEvent<IEntityDeselectedEventArgs> EntitiesDeselected { get; } = new DordeTorEvent<IEntityDeselectedEventArgs>();
        public DordeTorEvent<IEntityViewedEventArgs> EntityViewed { get; } = new DordeTorEvent<IEntityViewedEventArgs>();
        public DordeTorEvent<IEntityEditedEventArgs> EntityEdited { get; } = new DordeTorEvent<IEntityEditedEventArgs>();
        /// <summary>
        /// EntityCreated, EntityReferencedByRfi, EntityDeReferencedByRfi and EntityRemoved all
        /// carry the base IEntityEventArgs, unlike the viewed and edited events above, which have
        /// their own interfaces.
        /// </summary>
        public DordeTorEvent<IEntityEventArgs> EntityCreated { get; } = new DordeTorEvent<IEntityEventArgs>();
        public DordeTorEvent<IEntityEventArgs> EntityReferencedByRfi { get; } = new DordeTorEvent<IEntityEventArgs>();
        public DordeTorEvent<IEntityEventArgs> EntityDeReferencedByRfi { get; } = new DordeTorEvent<IEntityEventArgs>();
        public DordeTorEvent<IEntityEventArgs> EntityRemoved { get; } = new DordeTorEvent<IEntityEventArgs>();
        public DordeTorEvent<IListSortedEventArgs> ListSorted { get; } = new DordeTorEvent<IListSortedEventArgs>();
        /// <summary>
        /// The payload is a Link object itself rather than an args wrapper. Photo sheet link
        /// pickups further down also reuse this event.
        /// </summary>
        public DordeTorEvent<Link> LinkTraversed { get; } = new DordeTorEvent<Link>();
        public DordeTorEvent<SearchedEventArgs> Searched { get; } = new DordeTorEvent<SearchedEventArgs>();
        public DordeTorEvent<IErroredEventArgs> Errored { get; } = new DordeTorEvent<IErroredEventArgs>();
        /// <summary>
        /// DeepLinkSuccess and DeepLinkFail carry the same StartupArgumentEventArgs, so the outcome
        /// is known from the event chosen, not from the args.
        /// </summary>
        public DordeTorEvent<StartupArgumentEventArgs> DeepLinkSuccess { get; } = new DordeTorEvent<StartupArgumentEventArgs>();
        public DordeTorEvent<StartupArgumentEventArgs> DeepLinkFail { get; } = new DordeTorEvent<StartupArgumentEventArgs>();
        #endregion

        #region Immediate Share Events
        public DordeTorEvent<SnapshotCreationEventArgs> SnapshotCreated { get; } = new DordeTorEvent<SnapshotCreationEventArgs>();
        /// <summary>
        /// SnapshotStarted, SnapshotPrinted and SnapshotEmailSent carry only a SnapshotType.
        /// Creation and cancellation carry args objects instead.
        /// </summary>
        public DordeTorEvent<SnapshotType> SnapshotStarted { get; } = new DordeTorEvent<SnapshotType>();
        public DordeTorEvent<SnapshotCancelEventArgs> SnapshotCanceled { get; } = new DordeTorEvent<SnapshotCancelEventArgs>();
        public DordeTorEvent<SnapshotType> SnapshotPrinted { get; } = new DordeTorEvent<SnapshotType>();
        public DordeTorEvent<SnapshotType> SnapshotEmailSent { get; } = new DordeTorEvent<SnapshotType>();
        #endregion

        #region Share Sheet Events
        public DordeTorEvent ShareSheetViewed { get; } = new DordeTorEvent();
        /// <summary>
        /// SharePhotosViewed carries a bare int, as do several other events in this class. What the
        /// number holds is set by the code that raises it.
        /// </summary>
        public DordeTorEvent<int> SharePhotosViewed { get; } = new DordeTorEvent<int>();
        #endregion

        #region Immediate Report Events
        /// <summary>
        /// ReportGenerated and ReportGenerationFailed share ReportGeneratedEventArgs. The outcome
        /// lies in which of the two is raised.
        /// </summary>
        public DordeTorEvent<ReportGeneratedEventArgs> ReportGenerated { get; } = new DordeTorEvent<ReportGeneratedEventArgs>();
        public DordeTorEvent<ReportGeneratedEventArgs> ReportGenerationFailed { get; } = new DordeTorEvent<ReportGeneratedEventArgs>();
        #endregion 

        #region Misc Events
        public DordeTorEvent TermsOfServiceViewed { get; } = new DordeTorEvent();
        public DordeTorEvent TasksOverviewViewed { get; } = new DordeTorEvent();
        #endregion

        #region Task Location Events
        public DordeTorEvent<TaskListSelectedEventArgs> TaskListSelected { get; } = new DordeTorEvent<TaskListSelectedEventArgs>();
        /// <summary>
        /// TaskLocationSelected and TaskLocationViewed share TaskLocationEventArgs, while list
        /// selection uses its own args type.
        /// </summary>
        public DordeTorEvent<TaskLocationEventArgs> TaskLocationSelected { get; } = new DordeTorEvent<TaskLocationEventArgs>();
        public DordeTorEvent<TaskLocationEventArgs> TaskLocationViewed { get; } = new DordeTorEvent<TaskLocationEventArgs>();
        #endregion

        #region Login and Dialogs Events
        
        /* We have a class structure where we can capture all the dialog events for better grouping and quick retrieval.
         * All the login dialog events are grouped into a class LoginEventsContainer which can be retrieved directly with object.Login.
         * All other dialog events are present as objects which can be retrieved as object.Dialogs.ObjectName
         * 
         * To get whether a login dialog is showing or not, in the above class there is an event Showing which can be called as object.Login.Showing.
         * Similarly, to get whether another dialog is showing or not, call the object.Dialogs.DialogName.Showing.
         */
        public LoginEventsContainer Login { get; } = new LoginEventsContainer();

        /// <summary>
        /// The login events hang off the Login property rather than off Dialogs. The constructor
        /// walks into nested containers only through Dialogs. Login's own events are therefore
        /// wired only if LoginEventsContainer itself implements IDordeTorEvent through its base
        /// type.
        /// </summary>
        public class LoginEventsContainer : EntityDialogEvents<User>
        {
            /// <summary>
            /// EmailSubmitted, PasswordCancelled and Failure are properties of the Login object,
            /// and neither loop in the constructor scans Login's properties. These three are
            /// therefore not initialized or subscribed by DordeTorEvents.
            /// </summary>
            public DordeTorEvent EmailSubmitted { get; } = new DordeTorEvent();
            public DordeTorEvent PasswordCancelled { get; } = new DordeTorEvent();
            public DordeTorEvent<LoginFailedReason> Failure { get; } = new DordeTorEvent<LoginFailedReason>();
        }

        /// <summary>
        /// The constructor walks this container explicitly, one level deep. Any property added here
        /// whose type implements IDordeTorEvent has its own event properties wired into the
        /// combined stream. A property that does not implement the interface is skipped silently.
        /// </summary>
        public DialogEventsContainer Dialogs { get; } = new DialogEventsContainer();

        /// <summary>
        /// This class does not implement IDordeTorEvent itself. It is reached only by the dedicated
        /// loop in the constructor, never by the general property scan of DordeTorEvents.
        /// </summary>
        public class DialogEventsContainer
        {
            #region Dialog Events Container
            /// <summary>
            /// The constructor's second loop visits a property here only when its declared type
            /// implements IDordeTorEvent. It then scans that dialog object's own IDordeTorEvent
            /// properties and wires them. The dialog object itself is not initialized or subscribed
            /// by that loop.
            /// </summary>
            public FieldReportDiscardDialog DiscardDialogFieldReport { get; } = new FieldReportDiscardDialog();

            /// <summary>
            /// Declared with object as its type argument, so this dialog's events carry no entity
            /// type known at compile time.
            /// </summary>
            public EntityDialogEvents<object> PgFormUpsert { get; } = new EntityDialogEvents<object>();
            public FieldReportArchiveDialog ArchiveFieldReportDialog { get; } = new FieldReportArchiveDialog();
            public FieldReportSubmitDialog SubmitDialogFieldReport { get; } = new FieldReportSubmitDialog();
            /// <summary>
            /// The third type argument pairs each rejected item with a FileUploadErrorReason. For
            /// photos the rejected item is a string; for attachments and sheets below it is a
            /// FileInfo.
            /// </summary>
            public EntityDialogEvents<PhotoItem, IEnumerable<PhotoItem>, IEnumerable<InvalidItem<string, FileUploadErrorReason>>> UploadPhotos { get; } = 
                new EntityDialogEvents<PhotoItem, IEnumerable<PhotoItem>, IEnumerable<InvalidItem<string, FileUploadErrorReason>>>();

            public EntityDialogEvents<IAttachment, IEnumerable<IAttachment>, IEnumerable<InvalidItem<FileInfo, FileUploadErrorReason>>> UploadAttachments { get; } = 
                new EntityDialogEvents<IAttachment, IEnumerable<IAttachment>, IEnumerable<InvalidItem<FileInfo, FileUploadErrorReason>>>();

            /// <summary>
            /// For sheets, the first two type arguments are both UploadGroup, rather than an item
            /// and a list of items as for photos and attachments.
            /// </summary>
            public EntityDialogEvents<UploadGroup, UploadGroup, IEnumerable<InvalidItem<FileInfo, FileUploadErrorReason>>> UploadSheets { get; } =
                new EntityDialogEvents<UploadGroup, UploadGroup, IEnumerable<InvalidItem<FileInfo, FileUploadErrorReason>>>();

            // Set YesContext and NoContext in this dialog to be the same Project.
            public EntityDialogEvents<UploadGroup, UploadGroup> UploadGroupPublishRedirect { get; } =
                new EntityDialogEvents<UploadGroup, UploadGroup>();

            /// <summary>
            /// ProjectList takes only the entity type. The one- and two-argument forms of
            /// EntityDialogEvents are used wherever no separate result or rejection type is needed.
            /// </summary>
            public EntityDialogEvents<Project> ProjectList { get; } = new EntityDialogEvents<Project>();

            // Not in the toast container since it has been shown to users without toasts - change in
            // behavior upon move.
            public EntityIsContextDialogEvents<IPhotoGalleryItem, FileUploadErrorReason> DeletePhoto { get; } = new EntityIsContextDialogEvents<IPhotoGalleryItem, FileUploadErrorReason>();
            
            /// <summary>
            /// The EntityIsContextDialogEvents dialogs take the entity itself as their context.
            /// DeleteTask and DeleteAnnotation differ only in that entity type.
            /// </summary>
            public EntityIsContextDialogEvents<Punch> DeleteTask { get; } = new EntityIsContextDialogEvents<Punch>();
            public EntityIsContextDialogEvents<Annotation> DeleteAnnotation { get; } = new EntityIsContextDialogEvents<Annotation>();

            /// <summary>
            /// StampDefinitionPicker, CreateStampDefinition and EditStampDefinition share the same
            /// generic type but are three separate instances, each wired on its own if the type
            /// implements IDordeTorEvent.
            /// </summary>
            public EntityDialogEvents<PunchDefinition, PunchDefinition> StampDefinitionPicker { get; } = new EntityDialogEvents<PunchDefinition, PunchDefinition>();
            public EntityIsContextDialogEvents<Annotation> UnmasterAnnotation { get; } = new EntityIsContextDialogEvents<Annotation>();
            public EntityDialogEvents<PunchDefinition, PunchDefinition> CreateStampDefinition { get; } = new EntityDialogEvents<PunchDefinition, PunchDefinition>();
            public EntityDialogEvents<PunchDefinition, PunchDefinition> EditStampDefinition { get; } = new EntityDialogEvents<PunchDefinition, PunchDefinition>();
            /// <summary>
            /// MarkupDelete uses DordeTorEventDialog rather than the EntityDialogEvents family. It
            /// is reached by the same loop only if that type also implements IDordeTorEvent.
            /// </summary>
            public DordeTorEventDialog<MarkupDeleteEventArgs> MarkupDelete { get; } = new DordeTorEventDialog<MarkupDeleteEventArgs>();
            public EntityIsContextDialogEvents<UpgradeInfo> Upgrade { get; } = new EntityIsContextDialogEvents<UpgradeInfo>();
            public TaskListEditDialog EditManyTasks { get; } = new TaskListEditDialog();
            public TaskListCannotEditDialog CannotEditTasks { get; } = new TaskListCannotEditDialog();
            /// <summary>
            /// The property has the same name as its type. C# allows this, and inside this class
            /// the name refers to the property wherever a value is expected.
            /// </summary>
            public TaskLogMultiEditDetail TaskLogMultiEditDetail { get; } = new TaskLogMultiEditDetail();
            public EntityIsContextDialogEvents<string> CreateTaskList { get; } = new EntityIsContextDialogEvents<string>();
            public EntityIsContextDialogEvents<IssueList> DeleteTaskList { get; } = new EntityIsContextDialogEvents<IssueList>();
            public EntityIsContextDialogEvents<IssueList> EditTaskList { get; } = new EntityIsContextDialogEvents<IssueList>();
            /// <summary>
            /// The inline note names what the strings in the second type argument hold. The
            /// initializer on the next line repeats the same closed generic type without that note.
            /// </summary>
            public EntityDialogEvents<Punch, IEnumerable<string> /* user EmailAddress*/, IEnumerable<InvalidItem<string, EmailInviteFailureReason>>> InviteUsers { get; } = 
                new EntityDialogEvents<Punch, IEnumerable<string>, IEnumerable<InvalidItem<string, EmailInviteFailureReason>>>();
            public WhatsNewDialog WhatsNew { get; } = new WhatsNewDialog();
            /// <summary>
            /// RulerCalibration uses the unit type for both type arguments, so the dialog's context
            /// and its result are both a RulerCalibrationLengthUnit.
            /// </summary>
            public EntityDialogEvents<RulerCalibrationLengthUnit, RulerCalibrationLengthUnit> RulerCalibration { get; } = new EntityDialogEvents<RulerCalibrationLengthUnit, RulerCalibrationLengthUnit>();
            public SignUpDialog SignUp { get; } = new SignUpDialog();
            public SignInDialog SignIn { get; } = new SignInDialog();

            public EntityIsContextDialogEvents<FeedbackDialogContext> FeedbackDialog { get; } = new EntityIsContextDialogEvents<FeedbackDialogContext>();

            /// <summary>
            /// The context of this dialog is an event-args type, TrialOverageEventArgs, rather than
            /// a data entity.
            /// </summary>
            public EntityIsContextDialogEvents<TrialOverageEventArgs> TrialOverageDialog { get; } = new EntityIsContextDialogEvents<TrialOverageEventArgs>();

            public SheetCompareSheetPickerDialog SheetCompareSheetPicker { get; } = new SheetCompareSheetPickerDialog();
            /// <summary>
            /// SheetCompareControl and SheetCompareManualAlignmentControl are controls rather than
            /// dialogs. They are still scanned here if their types implement IDordeTorEvent.
            /// </summary>
            public SheetCompareControl SheetCompareControl { get; } = new SheetCompareControl();
            public SheetCompareAlignmentAreaControl SheetCompareAlignmentAreaSelect { get; } = new SheetCompareAlignmentAreaControl();
            public SheetCompareManualAlignmentControl SheetCompareManualAlignmentControl { get; } = new SheetCompareManualAlignmentControl();
            /// <summary>
            /// UpdateRequired is both the property name and its type name, like
            /// TaskLogMultiEditDetail above.
            /// </summary>
            public UpdateRequired UpdateRequired { get; } = new UpdateRequired();
            public EntityIsContextDialogEvents<ReferenceEventAddArgs> ReferencePicker { get; } = new EntityIsContextDialogEvents<ReferenceEventAddArgs>();
            /// <summary>
            /// ReferencePicker and ReferenceDelete take different context types: one for adding a
            /// reference and the base type for deleting one.
            /// </summary>
            public EntityIsContextDialogEvents<ReferenceEventArgs> ReferenceDelete { get; } = new EntityIsContextDialogEvents<ReferenceEventArgs>();
            public TaskBulkImportDialog TaskImport { get; } = new TaskBulkImportDialog();
            #endregion
        }

        /* This container houses the toasts raised in result to dialog events. Any new toasts must be added in this container.
         * These toasts can be accessed as either object.Toasts.EntityToasts or object.Toast.ToastName 
         * .
         * For adding call: DordeTorPageExtensions.AddToast(toast, DordeTorPage)
         */
        public ToastEventsContainer Toasts { get; } = new ToastEventsContainer();
        /// <summary>
        /// This class does not implement IDordeTorEvent and is not walked by the constructor.
        /// Toasts added here reach the combined stream only if something else wires them.
        /// </summary>
        public class ToastEventsContainer
        {
            /// <summary>
            /// Neither loop in the constructor reaches these two properties, because only
            /// DordeTorEvents itself and Dialogs are scanned.
            /// </summary>
            public EntityToastEvents<FeedbackSurveyType, FeedbackSurveyType, ToastFeedback> FeatureSurvey { get; } = new EntityToastEvents<FeedbackSurveyType, FeedbackSurveyType, ToastFeedback>();
            public EntityToastEvents<FeedbackSurveyType, FeedbackSurveyType> FeatureFollowUp { get; } = new EntityToastEvents<FeedbackSurveyType, FeedbackSurveyType>();
        }

        #endregion

        #region Mention Events

        /// <summary>
        /// The comment and mention containers are wired into the combined stream only if their own
        /// types implement IDordeTorEvent. The constructor does not descend into them.
        /// </summary>
        public CommentEvents<bool> Comment { get; } = new CommentEvents<bool>();
        /// <summary>
        /// Like Comment, Mention can be subscribed at most as a single object by the top-level
        /// scan. The scan does not look inside MentionEvents.
        /// </summary>
        public MentionEvents Mention { get; } = new MentionEvents();

        #endregion

        #region Shortcut Events
        /// <summary>
        /// The args type name is spelled ShorcutEventArgs in its declaration and is used here
        /// exactly as declared.
        /// </summary>
        public DordeTorEvent<ShorcutEventArgs> Shortcut { get; } = new DordeTorEvent<ShorcutEventArgs>();
        #endregion

        #region Filter Events
        /// <summary>
        /// FilterEventsContainer does not implement IDordeTorEvent, so the top-level scan skips
        /// this property. Nothing in the constructor reaches the FilterEvents inside it.
        /// </summary>
        public FilterEventsContainer Filters { get; } = new FilterEventsContainer();
        /// <summary>
        /// Like the toast container, this class is not walked by the constructor. The filter events
        /// inside it join the combined stream only if FilterEvents implements IDordeTorEvent
        /// itself.
        /// </summary>
        public class FilterEventsContainer
        {
            /// <summary>
            /// Unit, from System.Reactive, fills the second type argument for tasks and field
            /// reports, where no filter-type enum is given. Sheets and workflow RFIs pass their own
            /// filter-type enums.
            /// </summary>
            public FilterEvents<Punch, Unit> Task { get; } = new FilterEvents<Punch, Unit>();
            public FilterEvents<ISheetListItem, SheetFilterTypes> Sheet { get; } = new FilterEvents<ISheetListItem, SheetFilterTypes>();
            /// <summary>
            /// Annotations is the only filter with a third type argument,
            /// AnnotationFilterClearSource, alongside SheetViewerFilterGroupType.
            /// </summary>
            public FilterEvents<Annotation, SheetViewerFilterGroupType, AnnotationFilterClearSource> Annotations { get; } = new FilterEvents<Annotation, SheetViewerFilterGroupType, AnnotationFilterClearSource>();
            public FilterEvents<FieldReport, Unit> FieldReport { get; } = new FilterEvents<FieldReport, Unit>();
            public FilterEvents<WorkflowRfi, WorkflowRfiFilterTypes> WorkflowRfi { get; } = new FilterEvents<WorkflowRfi, WorkflowRfiFilterTypes>();
        }
        #endregion

        #region SheetCompare events
        public DordeTorEvent<SheetCompareFocusSheetEventArgs> SheetCompareFocusSheet { get; }
            = new DordeTorEvent<SheetCompareFocusSheetEventArgs>();
        #endregion

        #region Share Events
        public DordeTorEvent<SheetShareEventArgs> SheetShared { get; } = new DordeTorEvent<SheetShareEventArgs>();
        /// <summary>
        /// SheetDownloaded, PhotoGalleryReportDownloaded and PhotoZipDownloaded carry a bare int.
        /// PhotoSheetReportDownloaded carries NewPhotoReportEventArgs instead.
        /// </summary>
        public DordeTorEvent<int> SheetDownloaded { get; } = new DordeTorEvent<int>();

        /// <summary>
        /// PhotoGalleryReportNew and PhotoSheetReportNew share NewPhotoReportEventArgs. Which
        /// report type was started is known from the event raised.
        /// </summary>
        public DordeTorEvent<NewPhotoReportEventArgs> PhotoGalleryReportNew { get; } = new DordeTorEvent<NewPhotoReportEventArgs>();
        public DordeTorEvent<NewPhotoReportEventArgs> PhotoSheetReportNew { get; } = new DordeTorEvent<NewPhotoReportEventArgs>();
        public DordeTorEvent<int> PhotoGalleryReportDownloaded { get; } = new DordeTorEvent<int>();
        public DordeTorEvent<NewPhotoReportEventArgs> PhotoSheetReportDownloaded { get; } = new DordeTorEvent<NewPhotoReportEventArgs>();
        public DordeTorEvent<int> PhotoZipDownloaded { get; } = new DordeTorEvent<int>();
        #endregion
        
        #region Photo Filter Events 
        /// <summary>
        /// PhotosFiltered and PhotosSorted share PhotoSortFilterEventArgs. Tag removal uses a
        /// separate args type from tag addition and creation.
        /// </summary>
        public DordeTorEvent<PhotoSortFilterEventArgs> PhotosFiltered { get; } = new DordeTorEvent<PhotoSortFilterEventArgs>();
        public DordeTorEvent<PhotoSortFilterEventArgs> PhotosSorted { get; } = new DordeTorEvent<PhotoSortFilterEventArgs>();
        public DordeTorEvent<PhotoTagsEventArgs> PhotoTagAdded { get; } = new DordeTorEvent<PhotoTagsEventArgs>();
        public DordeTorEvent<PhotoTagsEventArgs> PhotoTagCreated { get; } = new DordeTorEvent<PhotoTagsEventArgs>();
        public DordeTorEvent<PhotoTagsRemovedEventArgs> PhotoTagRemoved { get; } = new DordeTorEvent<PhotoTagsRemovedEventArgs>();
        #endregion
        
        #region Export Sheets

        public DordeTorEvent SheetExportViewed { get; } = new DordeTorEvent();
        #endregion Export Sheets

        #region RFIs
        
        #region RFI LIST

        /// <summary>
        /// The RFI list filter events carry no payload, so subscribers cannot read the applied
        /// filter from them.
        /// </summary>
        public DordeTorEvent RfiListFiltered { get; } = new DordeTorEvent();
        public DordeTorEvent RfiListFilterCleared { get; } = new DordeTorEvent();

        #endregion RFI LIST
        
        #region RFI DETAIL
        /// <summary>
        /// RfiAssigneeRemoved and RfiAssigneeSaved each carry a single string as their payload.
        /// </summary>
        public DordeTorEvent<string> RfiAssigneeRemoved { get; } = new DordeTorEvent<string>();
        public DordeTorEvent<string> RfiAssigneeSaved { get; } = new DordeTorEvent<string>();

        #endregion RFI DETAIL

        #region RFI REFERENCE PANE
        /// <summary>
        /// ReferencesSearched has its own args type. The five RfiReference events after it share
        /// ReferenceEventArgs and differ only by name.
        /// </summary>
        public DordeTorEvent<ReferenceEventSearchedArgs> ReferencesSearched { get; } = new DordeTorEvent<ReferenceEventSearchedArgs>();
        public DordeTorEvent<ReferenceEventArgs> RfiReferenceViewed { get; } = new DordeTorEvent<ReferenceEventArgs>();
        public DordeTorEvent<ReferenceEventArgs> RfiReferenceDone { get; } = new DordeTorEvent<ReferenceEventArgs>();
        public DordeTorEvent<ReferenceEventArgs> RfiReferencePickType { get; } = new DordeTorEvent<ReferenceEventArgs>();
        public DordeTorEvent<ReferenceEventArgs> RfiReferenceSelected { get; } = new DordeTorEvent<ReferenceEventArgs>();
        public DordeTorEvent<ReferenceEventArgs> RfiReferenceCancel { get; } = new DordeTorEvent<ReferenceEventArgs>();
        #endregion RFI REFERENCE PANE
        #endregion RFIs
        
        #region Settings: Your Information
        /// <summary>
        /// This event sits with the other top-level properties, so it is wired by the first scan in
        /// the constructor like them.
        /// </summary>
        public DordeTorEvent<EditLoggedInUserEventArgs> EditLoggedInUserEvent { get; }
        = new DordeTorEvent<EditLoggedInUserEventArgs>();
        #endregion Settings: Your Information

        #region Project Lists Batch editing
        public DordeTorEvent<BatchEditTeamEventArgs> BatchEditTeam { get; }
            = new DordeTorEvent<BatchEditTeamEventArgs>();
        #endregion

        #region Recent Action Feed
        /// <summary>
        /// The three item events carry ActionCenterItemEvent, and the two list events after them
        /// carry ActionCenterListEvent. Success and failure of navigation are separate events with
        /// the same payload type.
        /// </summary>
        public DordeTorEvent<ActionCenterItemEvent> ActionCenterListEventClicked { get; }
            = new DordeTorEvent<ActionCenterItemEvent>();
        public DordeTorEvent<ActionCenterItemEvent> ActionCenterNavigationSuccess { get; }
            = new DordeTorEvent<ActionCenterItemEvent>();
        public DordeTorEvent<ActionCenterItemEvent> ActionCenterNavigationFailed { get; }
            = new DordeTorEvent<ActionCenterItemEvent>();
        public DordeTorEvent<ActionCenterListEvent> ActionCenterListViewed { get; }
            = new DordeTorEvent<ActionCenterListEvent>();
        public DordeTorEvent<ActionCenterListEvent> ActionCenterListClicked { get; } 
            = new DordeTorEvent<ActionCenterListEvent>();
        #endregion

        #region SheetList Events
        /// <summary>
        /// The SheetView search events share SheetSearchEventArgs with the sheet list search events
        /// below, so the payload type alone does not show which search raised them.
        /// </summary>
        public DordeTorEvent<SheetSearchEventArgs> SheetViewSearchFocused { get; }
            = new DordeTorEvent<SheetSearchEventArgs>();
        public DordeTorEvent<SheetSearchEventArgs> SheetViewSearched { get; }
            = new DordeTorEvent<SheetSearchEventArgs>();
        public DordeTorEvent<SheetSearchEventArgs> SheetViewSearchEmptyResults { get; }
            = new DordeTorEvent<SheetSearchEventArgs>();
        public DordeTorEvent<SheetSearchEventArgs> SheetViewNavigateToProjectSearch { get; }
            = new DordeTorEvent<SheetSearchEventArgs>();
        /// <summary>
        /// NoSheetsInList and SheetListSearchFocused are parameterless, unlike the search events
        /// around them.
        /// </summary>
        public DordeTorEvent NoSheetsInList { get; }
            = new DordeTorEvent();

        // Sheet list search
        public DordeTorEvent SheetListSearchFocused { get; }
            = new DordeTorEvent();
        public DordeTorEvent<SheetSearchEventArgs> SheetListSearched { get; }
            = new DordeTorEvent<SheetSearchEventArgs>();
        public DordeTorEvent<SheetSearchEventArgs> SheetListSearchEmptyResults { get; }
            = new DordeTorEvent<SheetSearchEventArgs>();
        public DordeTorEvent<SheetSearchEventArgs> SheetListSearchResultSelected { get; }
            = new DordeTorEvent<SheetSearchEventArgs>();
        public DordeTorEvent<SheetSearchEventArgs> SheetListScrollToSheetText { get; }
            = new DordeTorEvent<SheetSearchEventArgs>();
        #endregion

        #region EditSheetTitle Tests
        /// <summary>
        /// Title edits carry SheetEditedEventArgs, while tag edits carry SheetListEditedEventArgs,
        /// and a newly created tag is reported as a bare string.
        /// </summary>
        public DordeTorEvent<SheetEditedEventArgs> SheetTitleEditEvent { get; }
            = new DordeTorEvent<SheetEditedEventArgs>();
        public DordeTorEvent<SheetListEditedEventArgs> SheetTagsEditEvent { get; }
            = new DordeTorEvent<SheetListEditedEventArgs>();
        public DordeTorEvent<string> SheetListTagCreatedEvent { get; }
            = new DordeTorEvent<string>();
        #endregion

        #region What's New Events
        /// <summary>
        /// The article is reported as a bare string.
        /// </summary>
        public DordeTorEvent<string> WhatsNewArticleClicked { get; }
            = new DordeTorEvent<string>();
        #endregion 
        
        #region Photo Map Events
        /// <summary>
        /// Both photo map events share PhotoMapEventArgs.
        /// </summary>
        public DordeTorEvent<PhotoMapEventArgs> PhotoMapViewed { get; }
            = new DordeTorEvent<PhotoMapEventArgs>();
        public DordeTorEvent<PhotoMapEventArgs> PhotoMapSheetLinkClicked { get; }
            = new DordeTorEvent<PhotoMapEventArgs>();
        #endregion

        #region Photo Update Events
        /// <summary>
        /// ImageAnnotateClicked, Undo, Redo and Cancel carry only an ImageMarkupType. Tool
        /// selection and creation share ImageMarkupToolEventArgs, and Save has its own args type.
        /// </summary>
        public DordeTorEvent<ImageMarkupType> ImageAnnotateClicked { get; } = new DordeTorEvent<ImageMarkupType>();
        public DordeTorEvent<ImageMarkupToolEventArgs> ImageAnnotationToolSelected { get; } = new DordeTorEvent<ImageMarkupToolEventArgs>();
        public DordeTorEvent<ImageMarkupToolEventArgs> ImageAnnotationCreate { get; } = new DordeTorEvent<ImageMarkupToolEventArgs>();
        public DordeTorEvent<ImageMarkupType> ImageAnnotationUndo { get; } = new DordeTorEvent<ImageMarkupType>();
        public DordeTorEvent<ImageMarkupType> ImageAnnotationRedo { get; } = new DordeTorEvent<ImageMarkupType>();
        public DordeTorEvent<ImageMarkupType> ImageAnnotationCancel { get; } = new DordeTorEvent<ImageMarkupType>();
        public DordeTorEvent<ImageMarkupSaveEventArgs> ImageAnnotationSave { get; } = new DordeTorEvent<ImageMarkupSaveEventArgs>();
        // Photo sheet link pickup events: LinkTraversed
        #endregion

        #region Related Links
        public DordeTorEvent<RelatedLinksEventArgs> RelatedLinksButtonShown { get; } = new DordeTorEvent<RelatedLinksEventArgs>();
        /// <summary>
        /// RelatedLinksButtonShown and RelatedLinksViewed carry an args object, while LinkSelected
        /// and SeeMore below carry only a TaggableObjectType.
        /// </summary>
        public DordeTorEvent<RelatedLinksEventArgs> RelatedLinksViewed { get; } = new DordeTorEvent<RelatedLinksEventArgs>();
        public DordeTorEvent<TaggableObjectType> RelatedLinksLinkSelected { get; } = new DordeTorEvent<TaggableObjectType>();
        public DordeTorEvent<TaggableObjectType> RelatedLinksSeeMore { get; } = new DordeTorEvent<TaggableObjectType>();
        #endregion

        #region Attachment Events

        /// <summary>
        /// The export events split by outcome: creation has its own args type, and copying the URL
        /// and downloading share AttachmentExportEventArgs.
        /// </summary>
        public DordeTorEvent<AttachmentViewedEventArgs> AttachmentViewed { get; } = new DordeTorEvent<AttachmentViewedEventArgs>();
        public DordeTorEvent<AttachmentExportCreatedEventArgs> AttachmentExportCreated { get; } = new DordeTorEvent<AttachmentExportCreatedEventArgs>();
        public DordeTorEvent<AttachmentExportEventArgs> AttachmentExportUrlCopied { get; } = new DordeTorEvent<AttachmentExportEventArgs>();
        public DordeTorEvent<AttachmentExportEventArgs> AttachmentExportDownloaded { get; } = new DordeTorEvent<AttachmentExportEventArgs>();
        #endregion

        #region Field Report Sorting & Exporting Events 
        /// <summary>
        /// FieldReportPdfSaved carries FieldReportEventArgs, the same type as
        /// FieldReportAssigneeChangeComplete further down. Viewing the PDF uses
        /// FieldReportViewEventArgs, shared with FieldReportViewed.
        /// </summary>
        public DordeTorEvent<FieldReportEventArgs> FieldReportPdfSaved { get; } = new DordeTorEvent<FieldReportEventArgs>();
        public DordeTorEvent<FieldReportViewEventArgs> FieldReportPdfViewed { get; } = new DordeTorEvent<FieldReportViewEventArgs>();
        /// <summary>
        /// The log sort is reported as a bare string.
        /// </summary>
        public DordeTorEvent<string> FieldReportLogSort { get; } = new DordeTorEvent<string>();
        #endregion 
        
        #region Field Report Create/Edit 
        /// <summary>
        /// Creation and editing of field reports each have their own args type.
        /// </summary>
        public DordeTorEvent<FieldReportCreateEventArgs> FieldReportCreated { get; } = new DordeTorEvent<FieldReportCreateEventArgs>();
        public DordeTorEvent<FieldReportEditEventArgs> FieldReportEdited { get; } = new DordeTorEvent<FieldReportEditEventArgs>();
        #endregion

        #region Field Report Interaction Events
        /// <summary>
        /// FieldReportListViewed has no payload, unlike the log and single-report view events after
        /// it.
        /// </summary>
        public DordeTorEvent FieldReportListViewed { get; } = new DordeTorEvent();
        public DordeTorEvent<FieldReportLogViewEventArgs> FieldReportLogViewed { get; } = new DordeTorEvent<FieldReportLogViewEventArgs>();
        public DordeTorEvent<FieldReportViewEventArgs> FieldReportViewed { get; } = new DordeTorEvent<FieldReportViewEventArgs>();
        #endregion

        #region Form Interaction Events
        /// <summary>
        /// PgFormAdd, Save, Cancel, DeleteSubmit, DeleteCancel and Edit all carry PgFormEventArgs.
        /// Only preset selection has its own args type.
        /// </summary>
        public DordeTorEvent<PgFormEventArgs> PgFormAdd { get; } = new DordeTorEvent<PgFormEventArgs>();
        public DordeTorEvent<PgFormEventArgs> PgFormSave { get; } = new DordeTorEvent<PgFormEventArgs>();
        public DordeTorEvent<PgFormEventArgs> PgFormCancel { get; } = new DordeTorEvent<PgFormEventArgs>();
        public DordeTorEvent<PgFormEventArgs> PgFormDeleteSubmit { get; } = new DordeTorEvent<PgFormEventArgs>();
        public DordeTorEvent<PgFormEventArgs> PgFormDeleteCancel { get; } = new DordeTorEvent<PgFormEventArgs>();
        public DordeTorEvent<PgFormPresetEventArgs> PgFormPresetSelect { get; } = new DordeTorEvent<PgFormPresetEventArgs>();
        public DordeTorEvent<PgFormEventArgs> PgFormEdit { get; } = new DordeTorEvent<PgFormEventArgs>();
        #endregion
        
        #region Field Report Filtering
        public DordeTorEvent<FieldReportFilterEventArgs> FieldReportLogFiltered { get; } = new DordeTorEvent<FieldReportFilterEventArgs>();
        #endregion

        #region Field Report Export Events
        public DordeTorEvent<FieldReportExportEventArgs> FieldReportExportCreated { get; } = new DordeTorEvent<FieldReportExportEventArgs>();
        #endregion Field Report Export Events

        #region FieldReports 

        #region Field ReportPDF Preview Modal
        /// <summary>
        /// Status changes are reported from the PDF preview with their own args type.
        /// </summary>
        public DordeTorEvent<FieldReportStatusChangedEventArgs> FieldReportStatusChanged { get; }
            = new DordeTorEvent<FieldReportStatusChangedEventArgs>();
        #endregion
        #region FieldReport Existing Draft
        /// <summary>
        /// FieldReportExistingDraftsViewed carries a bare int, and the chosen modal action is
        /// reported separately as an ExistingDraftModalAction value.
        /// </summary>
        public DordeTorEvent<int> FieldReportExistingDraftsViewed { get; } = new DordeTorEvent<int>();
        public DordeTorEvent<ExistingDraftModalAction> FieldReportExistingDraftsAction { get; } = new DordeTorEvent<ExistingDraftModalAction>();
        #endregion

        #region FieldReport References Missing Message
        public DordeTorEvent<int> FieldReportReferencesMissingMessageShown { get; } = new DordeTorEvent<int>();
        #endregion

        #region Field Report Reminder Preferences
        /// <summary>
        /// The payload is a single bool, with no args object around it.
        /// </summary>
        public DordeTorEvent<bool> FieldReportLiveSynced { get; } = new DordeTorEvent<bool>();
        #endregion

        #region Field Reports Additional Event
        public DordeTorEvent<FieldReportQuickFilterEventArgs> FieldReportQuickFiltered { get; } = new DordeTorEvent<FieldReportQuickFilterEventArgs>();
        #endregion

        /// <summary>
        /// FieldReportAssigneeChangeComplete carries FieldReportEventArgs. The five parameterless
        /// events after it carry nothing.
        /// </summary>
        public DordeTorEvent<FieldReportEventArgs> FieldReportAssigneeChangeComplete { get; } = new DordeTorEvent<FieldReportEventArgs>();
        public DordeTorEvent FieldReportAssigneeChangeView { get; } = new DordeTorEvent();
        public DordeTorEvent FieldReportDownloadPdf { get; } = new DordeTorEvent();
        public DordeTorEvent FieldReportReplacePdf { get; } = new DordeTorEvent();
        public DordeTorEvent FieldReportPgFormRowDeleted { get; } = new DordeTorEvent();
        public DordeTorEvent FieldReportExportDownloaded { get; } = new DordeTorEvent();
        /// <summary>True while the issues router's modal dialog is open, false once it closes.</summary>
        public DordeTorEvent<bool> IssuesRouterDialogOpen { get; } = new DordeTorEvent<bool>();
        /// <summary>Asks for the shared object's (a field report's) resource to be loaded again.</summary>
        public DordeTorEvent<FieldReport> ForceReloadOfSharableObject { get; } = new DordeTorEvent<FieldReport>();
        /// <summary>True when a calculated form row has an error, false once every row is clear.</summary>
        public DordeTorEvent<bool> CaptureCalculationError { get; } = new DordeTorEvent<bool>();
        #endregion

        #region Workflow RFIs
        /// <summary>
        /// WorkflowRfiDetailViewed, DetailExported, EditStarted and EditCanceled share
        /// WorkflowRfiBaseEventArgs, while creation and edit results share
        /// WorkflowRfiCreateOrEditEventArgs.
        /// </summary>
        public DordeTorEvent<WorkflowRfiBaseEventArgs> WorkflowRfiDetailViewed { get; } = new DordeTorEvent<WorkflowRfiBaseEventArgs>();
        public DordeTorEvent<WorkflowRfiExportEventArgs> WorkflowRfiLogViewed { get; } = new DordeTorEvent<WorkflowRfiExportEventArgs>();
        /// <summary>
        /// The sort event uses the concrete ListSortedEventArgs, whereas the general ListSorted
        /// event above uses the IListSortedEventArgs interface.
        /// </summary>
        public DordeTorEvent<ListSortedEventArgs> WorkflowRfiLogSorted { get; } = new DordeTorEvent<ListSortedEventArgs>();
        public DordeTorEvent<WorkflowRfiSearchEventArgs> WorkflowRfiSearched { get; } = new DordeTorEvent<WorkflowRfiSearchEventArgs>();

        /// <summary>
        /// Creation start and cancel carry only the WorkflowRfiSource, not an args object.
        /// </summary>
        public DordeTorEvent<WorkflowRfiSource> WorkflowRfiCreationStarted { get; } = new DordeTorEvent<WorkflowRfiSource>();
        public DordeTorEvent<WorkflowRfiSource> WorkflowRfiCreationCanceled { get; } = new DordeTorEvent<WorkflowRfiSource>();
        public DordeTorEvent<WorkflowRfiCreateOrEditEventArgs> WorkflowRfiCreated { get; } = new DordeTorEvent<WorkflowRfiCreateOrEditEventArgs>();

        public DordeTorEvent<WorkflowRfiBaseEventArgs> WorkflowRfiDetailExported { get; } = new DordeTorEvent<WorkflowRfiBaseEventArgs>();

        public DordeTorEvent WorkflowRfiSettingsViewed { get; } = new DordeTorEvent();
        /// <summary>
        /// Settings edits carry WorkflowRfiSettingsFields, and the settings view carries nothing.
        /// </summary>
        public DordeTorEvent<WorkflowRfiSettingsFields> WorkflowRfiSettingsEdited { get; } = new DordeTorEvent<WorkflowRfiSettingsFields>();

        public DordeTorEvent<WorkflowRfiBaseEventArgs> WorkflowRfiEditStarted { get; } = new DordeTorEvent<WorkflowRfiBaseEventArgs>();
        public DordeTorEvent<WorkflowRfiBaseEventArgs> WorkflowRfiEditCanceled { get; } = new DordeTorEvent<WorkflowRfiBaseEventArgs>();
        public DordeTorEvent<WorkflowRfiCreateOrEditEventArgs> WorkflowRfiEdited { get; } = new DordeTorEvent<WorkflowRfiCreateOrEditEventArgs>();

        /// <summary>
        /// The property's type is a plain class, so the top-level scan skips it. The events inside
        /// it are never initialized or subscribed by this class.
        /// </summary>
        public WorkflowRfiLogExportCollection WorkflowRfiLogExport { get; } = new WorkflowRfiLogExportCollection();

        /// <summary>
        /// This class is not walked by the constructor, because it is neither Dialogs nor an
        /// IDordeTorEvent. Events declared in it are not forwarded by the wiring below.
        /// </summary>
        public class WorkflowRfiLogExportCollection
        {
            /// <summary>
            /// Started, Canceled and ResetToDefault carry no payload. Generated carries
            /// WorkflowRfiExportEventArgs, the same type as WorkflowRfiLogViewed above.
            /// </summary>
            public DordeTorEvent Started { get; } = new DordeTorEvent();
            public DordeTorEvent<WorkflowRfiExportEventArgs> Generated { get; } = new DordeTorEvent<WorkflowRfiExportEventArgs>();
            public DordeTorEvent Canceled { get; } = new DordeTorEvent();

            /// <summary>
            /// The bool is the only payload for select-all and deselect-all, so a single event
            /// serves both directions.
            /// </summary>
            public DordeTorEvent<bool> SelectOrDeselectedAll { get; } = new DordeTorEvent<bool>();
            /// <summary>
            /// CopiedLink and Downloaded both carry the StaplePackFileTypes value of the exported
            /// file.
            /// </summary>
            public DordeTorEvent<StaplePackFileTypes> CopiedLink { get; } = new DordeTorEvent<StaplePackFileTypes>();
            public DordeTorEvent<StaplePackFileTypes> Downloaded { get; } = new DordeTorEvent<StaplePackFileTypes>();
            public DordeTorEvent ResetToDefault { get; } = new DordeTorEvent();
        }
        #endregion


        #region Ralnono Rfis

        /// <summary>
        /// Each Ralnono RFI event has its own args type, except RalnonoRfiCreateClicked at the end
        /// of this region, which is parameterless.
        /// </summary>
        public DordeTorEvent<RalnonoRfiLoadEventArgs> RalnonoRfiLoaded { get; } = new DordeTorEvent<RalnonoRfiLoadEventArgs>();
        public DordeTorEvent<RalnonoRfiListLoadEventArgs> RalnonoRfiListLoaded { get; } = new DordeTorEvent<RalnonoRfiListLoadEventArgs>();

        public DordeTorEvent<RalnonoRfiRemoveReferenceEventArgs> RalnonoRfiRemoveReference { get; } = new DordeTorEvent<RalnonoRfiRemoveReferenceEventArgs>();
        public DordeTorEvent<RalnonoRfiAddReferenceEventArgs> RalnonoRfiAddReference { get; } = new DordeTorEvent<RalnonoRfiAddReferenceEventArgs>();
        // Select Reference Events used - Photo, Markup, Sheet, Punch

        public DordeTorEvent<RalnonoRfiListSearchEventArgs> RalnonoRfiListSearch { get; } = new DordeTorEvent<RalnonoRfiListSearchEventArgs>();
        /// <summary>
        /// List filter and sort events carry their own args types, distinct from the workflow RFI
        /// and field report equivalents.
        /// </summary>
        public DordeTorEvent<RalnonoRfiListFilterEventArgs> RalnonoRfiListFilter { get; } = new DordeTorEvent<RalnonoRfiListFilterEventArgs>();
        public DordeTorEvent<RalnonoRfiListSortEventArgs> RalnonoRfiListSort { get; } = new DordeTorEvent<RalnonoRfiListSortEventArgs>();
        public DordeTorEvent<RalnonoRfiErrorEventArgs> RalnonoRfiError { get; } = new DordeTorEvent<RalnonoRfiErrorEventArgs>();

        public DordeTorEvent<RalnonoRfiEditEventArgs> RalnonoRfiEdit { get; } = new DordeTorEvent<RalnonoRfiEditEventArgs>();
        public DordeTorEvent<RalnonoRfiCreateEventArgs> RalnonoRfiCreate { get; } = new DordeTorEvent<RalnonoRfiCreateEventArgs>();
        public DordeTorEvent<RalnonoRfiAssignEventArgs> RalnonoRfiAssign { get; } = new DordeTorEvent<RalnonoRfiAssignEventArgs>();
        public DordeTorEvent<RalnonoRfiChangeStatusEventArgs> RalnonoRfiChangeStatus { get; } = new DordeTorEvent<RalnonoRfiChangeStatusEventArgs>();
        public DordeTorEvent RalnonoRfiCreateClicked { get; } = new DordeTorEvent();
        #endregion

        #region Mini Thumbnails Events
        /// <summary>
        /// The payload is the new SheetViewLayoutType value itself.
        /// </summary>
        public DordeTorEvent<SheetViewLayoutType> SheetViewLayoutChanged { get; } = new DordeTorEvent<SheetViewLayoutType>();
        #endregion

        #region Stamps

        /// <summary>
        /// The stamp definition events and the task import events here carry no payload, except
        /// TaskImportProccessingSuccessful, which carries an int.
        /// </summary>
        public DordeTorEvent EditStampDefinitionsOpened { get; } = new DordeTorEvent();
        public DordeTorEvent DeleteStampDefinition { get; } = new DordeTorEvent();
        public DordeTorEvent ReorderStampDefinition { get; } = new DordeTorEvent();

        public DordeTorEvent TaskImportStartUpload { get; } = new DordeTorEvent();

        public DordeTorEvent TaskImportTemplateDownloaded { get; } = new DordeTorEvent();

        public DordeTorEvent<int> TaskImportProccessingSuccessful { get; } = new DordeTorEvent<int>();
        #endregion

        #region Tasks
        /// <summary>
        /// TaskCreationStarted and TaskCreationCanceled share TaskCreationSourceEventArgs, so the
        /// args alone do not show whether creation began or was abandoned.
        /// </summary>
        public DordeTorEvent<TaskCreationSourceEventArgs> TaskCreationStarted { get; } = new DordeTorEvent<TaskCreationSourceEventArgs>();
        public DordeTorEvent<TaskCreationSourceEventArgs> TaskCreationCanceled { get; } = new DordeTorEvent<TaskCreationSourceEventArgs>();
        #endregion

        #region Task Stamp Sidebar
        /// <summary>
        /// Selection, addition and removal of stamps share TaskEditStampEventArgs, while moves use
        /// TaskMoveStampEventArgs.
        /// </summary>
        public DordeTorEvent<TaskEditStampEventArgs> TaskStampSelected { get; } = new DordeTorEvent<TaskEditStampEventArgs>();
        public DordeTorEvent<TaskEditStampEventArgs> TaskStampAdded { get; } = new DordeTorEvent<TaskEditStampEventArgs>();
        public DordeTorEvent<TaskEditStampEventArgs> TaskStampRemoved { get; } = new DordeTorEvent<TaskEditStampEventArgs>();
        public DordeTorEvent<TaskMoveStampEventArgs> TaskStampMoved { get; } = new DordeTorEvent<TaskMoveStampEventArgs>();
        #endregion

        #region Bim 360 Events

        public DordeTorEvent<BimButtonViewEventArgs> BimButtonViewed { get; } = new DordeTorEvent<BimButtonViewEventArgs>();
        public DordeTorEvent<BimButtonClickEventArgs> BimButtonClicked { get; } = new DordeTorEvent<BimButtonClickEventArgs>();
        /// <summary>
        /// BimGeometryLoadStarted carries BimSheetEventArgs, while its two outcomes share
        /// BimLoadResultEventArgs and differ only by which event is raised.
        /// </summary>
        public DordeTorEvent<BimSheetEventArgs> BimGeometryLoadStarted { get; } = new DordeTorEvent<BimSheetEventArgs>();
        public DordeTorEvent<BimLoadResultEventArgs> BimGeometryLoadSucceeded { get; } = new DordeTorEvent<BimLoadResultEventArgs>();
        public DordeTorEvent<BimLoadResultEventArgs> BimGeometryLoadFailed { get; } = new DordeTorEvent<BimLoadResultEventArgs>();
        /// <summary>
        /// BimDisambiguationViewed and BimDisambiguationDismissed share BimSheetEventArgs with the
        /// load start event.
        /// </summary>
        public DordeTorEvent<BimSheetEventArgs> BimDisambiguationViewed { get; } = new DordeTorEvent<BimSheetEventArgs>();
        public DordeTorEvent<BimSheetEventArgs> BimDisambiguationDismissed { get; } = new DordeTorEvent<BimSheetEventArgs>();
        public DordeTorEvent<BimPropertiesEventArgs> BimPropertiesViewed { get; } = new DordeTorEvent<BimPropertiesEventArgs>();
        public DordeTorEvent<BimPropertiesCategoryEventArgs> BimPropertiesCategoryClicked { get; } = new DordeTorEvent<BimPropertiesCategoryEventArgs>();
        public DordeTorEvent<BimGoto3dEventArgs> BimGoto3dClicked { get; } = new DordeTorEvent<BimGoto3dEventArgs>();
        /// <summary>
        /// Termination of the web view carries BimWebViewErrorEventArgs.
        /// </summary>
        public DordeTorEvent<BimWebViewErrorEventArgs> BimWebViewTerminated { get; } = new DordeTorEvent<BimWebViewErrorEventArgs>();
        #endregion

        #region Root cause events
        /// <summary>
        /// This is the last event property, and it is wired by the first scan like every other
        /// top-level IDordeTorEvent property.
        /// </summary>
        public DordeTorEvent RootCauseDropDownOpened { get; } = new DordeTorEvent();
        #endregion

        /// <summary>
        /// This is the single Subject behind the combined stream. The field initializer runs before
        /// the constructor body, so the Subject exists before any event is subscribed to OnEvent. A
        /// Subject keeps no history, so an observer added after a value was pushed does not receive
        /// that value. Nothing in this class calls OnCompleted or OnError on it, so the stream
        /// never ends from here.
        /// </summary>
        private readonly Subject<Object> all = new Subject<Object>();

        // Since the Dialogs are grouped together by the class DialogEventsContainer we extract these events.
        public DordeTorEvents()
        {
            // This first call scans only the properties of DordeTorEvents itself. Dialogs is
            // skipped in that scan because DialogEventsContainer does not implement
            // IDordeTorEvent, and the loop below handles it instead. All property initializers
            // have already run, so each scanned property returns its final instance.
            this.InitializeEvents(this);
            // Only direct properties of Dialogs are considered, and only those whose declared type
            // implements IDordeTorEvent. Events nested deeper than one level inside a dialog are
            // not reached.
            foreach (var prop in this.Dialogs.GetType().GetProperties().Where(x => typeof(IDordeTorEvent).IsAssignableFrom(x.PropertyType)))
            {
                // The dialog object read here is passed on as a target to scan. This loop never
                // casts it to an event or subscribes it.
                var item = prop.GetValue(this.Dialogs, null);
                this.InitializeEvents(item);
            }
        }

        /// <summary>
        /// Wires every public instance property of the target whose declared type implements
        /// IDordeTorEvent. Each event is initialized and then subscribed so that it forwards into
        /// the combined stream. The target is scanned one level only, with no recursion. If the
        /// same event instance were returned by two properties, it would be initialized twice and
        /// subscribed twice. Each value would then appear twice in the combined stream.
        /// </summary>
        void InitializeEvents(object target)
        {
            // GetProperties with no arguments returns public properties, including inherited ones,
            // so events declared on a target's base type are wired too. The filter tests the
            // declared property type rather than the runtime value, so an event held in a property
            // typed as object would be skipped. Reflection promises no property order, so the
            // order of subscription is unspecified.
            foreach (var prop in target.GetType().GetProperties().Where(x => typeof(IDordeTorEvent).IsAssignableFrom(x.PropertyType)))
            {
                // Every scanned property here returns an instance from its initializer. A property
                // that returned null would pass both casts and then throw a NullReferenceException
                // at Initialize, stopping construction.
                var item = (IDordeTorEvent)prop.GetValue(target, null);
                // Every IDordeTorEvent found here must also implement IDordeTorEventInitializer.
                // An event type that implements only the first interface causes an
                // InvalidCastException during construction.
                var init = (IDordeTorEventInitializer)item;
                // Initialize is handed the PropertyInfo under which this event was found, for
                // example the ProjectClosed property for that instance. What it does with it is
                // decided by the event type.
                init.Initialize(prop);
                // The subscription follows Initialize, so each event is set up before it can
                // forward anything. The IDisposable that Subscribe returns is not kept, so this
                // class never ends the forwarding.
                item.Subscribe(this.OnEvent);
            }
        }

        /// <summary>
        /// Every wired event reports here. The value is passed on unchanged, so observers of the
        /// combined stream receive exactly what each event pushes.
        /// </summary>
        private void OnEvent(Object args)
        {
            this.all.OnNext(args);
        }

        /// <summary>
        /// Each call adds one observer to the Subject, and disposing the returned object removes
        /// only that observer. The other observers and the forwarding from the events are
        /// unaffected.
        /// </summary>
        IDisposable IObservable<Object>.Subscribe(IObserver<Object> observer)
        {
            return this.all.Subscribe(observer);
        }
    }
}
