/*
 * Chooses which detail drawer the sheet viewer shows and connects each new drawer to the manager's
 * shared commands and events. Selection changes come in through ProcessSelection, which closes
 * drawers, updates a multi-annotation drawer in place, or passes a single annotation to
 * UpdateDrawers, which picks a drawer type from the annotation's runtime type. Separate Open
 * methods handle RFIs, task multi-edit, BIM properties and task export, and several of them reuse
 * an open drawer with a matching view model instead of adding another. New drawers go through
 * AddDrawer or StackDrawer, and AddDrawer's one-shot OpenCompleted handler focuses the selection
 * and any pending comment id left by ProcessSelection.
 */
using System;
using System.Collections.Immutable;
using System.Data;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using ReactiveUI.Fody.Helpers;
using DordeTor.Bim;
using DordeTor.DetailDrawers;
using DordeTor.DetailDrawers.DetailEventArgs;
using DordeTor.Components.StaplePack.DetailDrawers;
using DordeTor.Feature.Collaboration.Tasks.DetailDrawers;
using DordeTor.Feature.Controls.RFIs.DetailDrawers;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Library;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.Photos;
using DordeTor.Library.Feature.Collaboration.Photos.Services;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.Feature.Controls.RFIs;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Localization;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Properties;
using DordeTor.Library.Reports;
using DordeTor.Library.Services;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using SexyInject;
using ReactiveUI;

namespace DordeTor.Feature.Records.SheetView.DetailDrawers
{
    public class SheetViewerDrawerManager : BaseDrawerManager
    {
        private readonly Constructor<TaskDetail> taskDetailFactory;
        private readonly Constructor<RfiDetail> rfiDetailFactory;
        private readonly Constructor<HyperlinkDetail> hyperlinkDetailFactory;
        private readonly DordeTorEvents events;
        /// <summary>
        /// Area tag passed to every drawer built here and to the EntityViewed event, so all
        /// activity from these drawers is reported as coming from the sheet view.
        /// </summary>
        private readonly ApplicationArea sheetArea = ApplicationArea.SheetView;
        private readonly Constructor<PhotoAnnotationDetail> photoAnnotationDetailConstructor;
        private readonly Constructor<CalibrationDetail> calibrationDetailFactory;
        private readonly Constructor<BimPropertyCategoriesDetail> bimPropertyCategoriesDetailConstructor;
        private readonly Constructor<ExportTaskLogOptionsDetail> exportTaskLogOptionsDetailFactory;
        /// <summary>
        /// Every multi-edit drawer opened by OpenTaskMultiEditDrawer gets this one instance, so
        /// they all share its state rather than each starting fresh.
        /// </summary>
        private MultipleTaskDetailViewModel multipleTaskDetailViewModel;
        private IApplication application;
        private readonly ISettings settings;
        private readonly ITimeService timeService;
        private readonly ICameraService cameraService;
        /// <summary>
        /// Pending comment id. ProcessSelection sets it for a single selection, and the next
        /// drawer's OpenCompleted handler in AddDrawer focuses that comment and then clears the
        /// field, so the id is used only once.
        /// </summary>
        private string focusedCommentUid;
        private readonly ProjectTabs projectTabs;

        /// <summary>
        /// For managing open drawers within the Sheet Viewer Window
        /// </summary>
        /// <param name="drawerContainer">The StackPanel that drawers will be added to</param>
        /// <param name="project">The project to refer to to get annotations</param>
        public SheetViewerDrawerManager(Panel drawerContainer, Project project,
            MultipleTaskDetailViewModel multipleTaskDetailViewModel, ProjectTabs window,
            Constructor<PhotoAnnotationDetail> photoAnnotationDetailConstructor = null,
            Constructor<TaskDetail> taskDetailFactory = null,
            Constructor<RfiDetail> rfiDetailFactory = null,
            Constructor<HyperlinkDetail> hyperlinkDetailFactory = null,
            Constructor<CalibrationDetail> calibrationDetailFactory = null,
            Constructor<BimPropertyCategoriesDetail> bimPropertyCategoriesDetailConstructor = null,
            Constructor<ExportTaskLogOptionsDetail> exportTaskLogOptionsDetailFactory = null,
            IApplication application = null, ISettings settings = null, ITimeService timeService = null,
            ICameraService cameraService = null)
            : base(drawerContainer, window, project)
        {
            projectTabs = window;
            this.photoAnnotationDetailConstructor = photoAnnotationDetailConstructor;
            this.taskDetailFactory = taskDetailFactory;
            this.rfiDetailFactory = rfiDetailFactory;
            this.multipleTaskDetailViewModel = multipleTaskDetailViewModel;
            this.application = application;
            this.hyperlinkDetailFactory = hyperlinkDetailFactory;
            this.calibrationDetailFactory = calibrationDetailFactory;
            this.bimPropertyCategoriesDetailConstructor = bimPropertyCategoriesDetailConstructor;
            this.exportTaskLogOptionsDetailFactory = exportTaskLogOptionsDetailFactory;
            this.settings = settings;
            this.timeService = timeService;
            this.cameraService = cameraService;
            // Events is read from application here, so the constructor needs a non-null
            // application even though the parameter defaults to null.
            this.events = application.Events;
            this.PopoverDrawerClosedByUserAction = ReactiveCommandEx.Create();

            // Each time DrawerCursor changes, the new cursor is copied onto every drawer that is
            // in the container at that moment.
            this.WhenAnyValue(x => x.DrawerCursor).Subscribe(x =>
            {
                foreach (IDetailDrawer drawer in drawerContainer.Children)
                {
                    drawer.Drawer.Cursor = this.DrawerCursor;
                }
            });
        }

        [Reactive] public Cursor DrawerCursor { get; set; }

        /// <summary>
        /// Fires the HyperLinkTargetUpdated event to any subscribers to this instance of the drawermanager
        /// </summary>
        public void FireHyperLinkTargetUpdated()
        {
            // Raised with a null sender and null arguments, so subscribers cannot rely on either
            // one.
            this.HyperlinkTargetUpdated?.Invoke(null, null);
        }

        /// <summary>
        /// Opens a drawer that supports creating and viewing RFIs
        /// </summary>
        /// <param name="rfi">A new instance of a DordeTor.Library.DataModels.Rfi instance that has been created when requested by the user</param>
        public void OpenRfiDrawer(Rfi rfi, ApplicationArea area, Link setAsLinkTargetOnCreate = null, bool stackDrawer = false)
        {
            // Only the first child is checked. If it is already an RFI drawer, it is switched to
            // the new RFI and the method returns, so stackDrawer and setAsLinkTargetOnCreate have
            // no effect in that case.
            if (this.HasOpenDrawer)
            {
                var drawer = (IDetailDrawer)this.drawerContainer.Children[0];
                if (drawer.ViewModelBase is RfiDetailViewModel viewModel)
                {
                    viewModel.SetRfi(rfi);
                    return;
                }
            }

            // The project falls back to the manager's own project when rfi is null or has no
            // Project. The callback shows the "RFI created" toast, and the current
            // HyperlinkTargetUpdated delegate is passed along as it stands at this moment.
            var rfiDetail = this.rfiDetailFactory.Invoke(_ => new RfiDetail(rfi, this.projectTabs, rfi?.Project ?? this.project,
                () =>
                {
                    this.toastManager.ShowToast(Resources.RfiCreated);
                }, setAsLinkTargetOnCreate, this.toastManager,
                area, this.HyperlinkTargetUpdated));

            // A close click on this drawer counts as a user close, which runs
            // PopoverDrawerClosedByUserAction.
            rfiDetail.Drawer.CloseClicked += (_, __) => { this.PopoverDrawerClosedByUserAction.SafeExecute(); };

            if (stackDrawer)
            {
                // Stacking goes through this class's StackDrawer override, which does nothing when
                // the top drawer already has the same type.
                this.StackDrawer(rfiDetail);
            }
            else
            {
                this.AddDrawer(rfiDetail);
            }
        }

        /// <summary>
        /// Opens a drawer that supports editing task metadata, such as assignee and status
        /// </summary>
        public void OpenTaskMultiEditDrawer()
        {
            if (this.HasOpenDrawer)
            {
                // At most one multi-edit drawer is kept: if the first child already uses the
                // multi-task view model, nothing is added.
                var drawer = (IDetailDrawer)this.drawerContainer.Children[0];
                if (drawer.ViewModelBase is MultipleTaskDetailViewModel)
                {
                    return;
                }
            }

            // Master and delete are wired on this drawer, but share is not.
            var multiTaskDetail = new MultipleTaskDetail(this.multipleTaskDetailViewModel, this.toastManager);

            multiTaskDetail.Drawer.MasterCommand = this.MasterAnnotation;
            multiTaskDetail.Drawer.DeleteCommand = this.DeleteAnnotation;
            multiTaskDetail.Drawer.CloseClicked += (_, __) => { this.PopoverDrawerClosedByUserAction.SafeExecute(); };
            this.AddDrawer(multiTaskDetail);
        }

        /// <summary>
        /// Opens BIM property category drawer for the specified object. 
        /// It remains open (but switches context) unless other drawer is opened or closed.
        /// </summary>
        public void OpenBimPropertyCategoriesDrawer(PropertyDbObject bimObject, Sheet sheet)
        {
            // Reuse is skipped while a close is in progress, so a drawer that is closing is not
            // retargeted. A new drawer is built instead.
            if (this.HasOpenDrawer && !this.CloseInProgress)
            {
                var drawer = (IDetailDrawer)this.CurrentlyOpenDrawer();
                if (drawer.ViewModelBase is BimPropertyCategoriesDetailViewModel viewModel)
                {
                    // Keeps the categories drawer open and switches it to the new object.
                    viewModel.SetBimObject(bimObject);
                    return;
                }
            }

            var detail = new BimPropertyCategoriesDetail(
                bimObject: bimObject,
                sheet: sheet,
                application: this.application);

            detail.ViewIn3dClicked += this.ViewIn3dHandler;

            // Picking a category stacks a properties drawer for the same object and sheet on top
            // of this one.
            detail.CategoryClicked += (sender, args) => this.StackBimPropertiesDrawer(args.BimObject, args.Category, sheet);
            detail.Drawer.CloseClicked += (_, __) => { this.PopoverDrawerClosedByUserAction.SafeExecute(); };
            this.AddDrawer(detail);
        }

        /// <summary>
        /// Closes even open BIM Property detail drawer.
        /// </summary>
        public void CloseBimPropertyCategoriesDrawer()
        {
            // Closes everything only when the current drawer is a BIM categories or BIM properties
            // drawer. Any other drawer stays open.
            if (this.HasOpenDrawer)
            {
                var drawer = (IDetailDrawer)this.CurrentlyOpenDrawer();
                if (drawer.ViewModelBase is BimPropertyCategoriesDetailViewModel ||
                    drawer.ViewModelBase is BimPropertiesDetailViewModel)
                {
                    this.CloseAll();
                }
            }
        }

        /// <summary>
        /// Opens the export tasks drawer. Used when the user wants to export tasks.
        /// </summary>
        public void OpenExportTaskDrawer(ExportTaskLogOptionsViewModel exportViewModel)
        {
            // Works as a toggle: if a staple pack or export drawer is showing, all drawers close
            // and nothing opens. So a second call closes what the first call opened.
            if (this.CurrentlyOpenDrawer() is StaplePackDetail || this.CurrentlyOpenDrawer() is ExportTaskLogOptionsDetail)
            {
                this.CloseAll();
                return;
            }

            this.AddDrawer(exportTaskLogOptionsDetailFactory.Invoke(_ => new ExportTaskLogOptionsDetail(exportViewModel)));
        }

        /// <summary>
        /// Update the open drawer based on selection
        /// </summary>
        /// <param name="selected">A collection of AnnotationHost files that represent the selected annotations</param>
        /// <param name="canOpenDrawer">Whether we are under a circumstance where we are capable of opening a drawer</param>
        /// <param name="focusedCommentUid">If a drawer is opened from outside the sheet, we can provide the id of the comment we'd like to focus.</param>
        public void ProcessSelection(ObservableCollectionEx<AnnotationHost> selected, bool canOpenDrawer, string focusedCommentUid = null)
        {
            if (canOpenDrawer)
            {
                // A comment id is stored only for a single selection. AddDrawer's open handler
                // uses it later.
                if (selected.Count == 1)
                {
                    var annotationHost = selected.First();
                    this.focusedCommentUid = focusedCommentUid;
                    // The host's IsNewAnnotation flag is passed as isNew. UpdateDrawers then
                    // resets the flag, so selecting the same annotation again does not repeat the
                    // new-annotation steps.
                    this.UpdateDrawers(annotationHost, annotationHost.IsNewAnnotation);
                }
                else if (selected.Count > 1)
                {
                    var annotations = selected.Select(x => x.Annotation.Annotation).ToImmutableArray();
                    IDetailDrawer updatedDrawer = null;
                    if (this.HasOpenDrawer)
                    {
                        // Looks at the last fully open drawer, or the last one added. If it is a
                        // multi-annotation drawer, only its Annotations list is replaced, so no
                        // new drawer is opened.
                        updatedDrawer = (IDetailDrawer)this.drawerContainer.Children[this.GetLastFullyOpenDrawerIndexOrLastAdded()];
                        if (updatedDrawer.ViewModelBase is MultipleAnnotationDetailViewModel existingDrawerViewModel)
                        {
                            Logger.LogInfo($"Update open MultipleAnnotationDetail drawer for: {LogAnnotations(annotations)}");
                            existingDrawerViewModel.Annotations = annotations;
                        }
                    }

                    // A new multi-annotation drawer is added when nothing is open, or when the
                    // drawer checked above shows something else. With no open drawer,
                    // updatedDrawer is null and the pattern test fails.
                    if (!this.HasOpenDrawer || !(updatedDrawer?.ViewModelBase is MultipleAnnotationDetailViewModel))
                    {
                        var multipleAnnotationDetail = new MultipleAnnotationDetail(this, annotations)
                        {
                            Drawer =
                            {
                                MasterCommand = this.MasterAnnotation,
                                DeleteCommand = this.DeleteAnnotation,
                                ShareCommand = this.ShareAnnotation,
                            }
                        };
                        Logger.LogInfo($"Opening MultipleAnnotationDetail drawer for: {LogAnnotations(annotations)}");
                        this.AddDrawer(multipleAnnotationDetail);
                    }
                }
                else if (selected.Count == 0)
                {
                    Logger.LogInfo("Deselected annotations");
                    // Nothing to close when no drawer is open.
                    if (!this.HasOpenDrawer)
                    {
                        return;
                    }

                    var drawer = this.CurrentlyOpenDrawer() as IDetailDrawer;
                    // Deselecting closes only annotation, task, multi-task and RFI drawers.
                    // Drawers such as BIM properties or task export stay open.
                    if (drawer?.ViewModelBase is AnnotationDetailDrawerViewModelBase || drawer?.ViewModelBase is TaskDetailViewModel || drawer?.ViewModelBase is MultiTaskBaseViewModel ||
                        drawer?.ViewModelBase is RfiDetailViewModel)
                    {
                        this.CloseAll();
                    }
                }
            }
            else
            {
                // When opening is not allowed, all drawers close no matter how many annotations
                // are selected.
                this.CloseAll();
            }
        }

        /// <summary>
        /// Update the drawers based on a selected annotation
        /// </summary>
        /// <param name="annotationHost">The annotationhost for the selected annotation</param>
        /// <param name="isNew">If we are opening the drawer for a new annotation</param>
        /// <param name="forceOpenDrawer">If True, open the drawer even if one isn't open yet.</param>
        public void UpdateDrawers(AnnotationHost annotationHost, bool isNew = false, bool forceOpenDrawer = false)
        {
            IDetailDrawer drawer = null;

            // A null host is treated as nothing being selected.
            if (annotationHost == null)
            {
                this.CloseAll();
                return;
            }

            // Cleared right away. The caller's isNew value has already been captured, so later
            // calls do not treat this annotation as new.
            annotationHost.IsNewAnnotation = false;
            // A null inner annotation means the selected annotation was deleted, and the else
            // branch closes everything.
            var annotation = annotationHost.Annotation?.Annotation;
            if (annotation != null)
            {
                switch (annotation)
                {
                    case Text textAnnotation: // Open drawer for text
                        var textAnnotationDrawer = new TextAnnotationDetail(textAnnotation, this.events, this.sheetArea);

                        EventHandler focusTextFieldOnOpen = null;
                        // One-shot handler that unsubscribes itself on its first run, so the text
                        // field is focused only on the first open.
                        focusTextFieldOnOpen = (sender, args) =>
                        {
                            textAnnotationDrawer.Drawer.OpenCompleted -= focusTextFieldOnOpen;
                            // TextAnnotationDetail.FocusTextField depends on drawer being opened; hence we have to do it on OpenCompleted
                            textAnnotationDrawer.FocusTextField(isNew);
                        };
                        textAnnotationDrawer.Drawer.OpenCompleted += focusTextFieldOnOpen;
                        drawer = textAnnotationDrawer;
                        break;

                    case Link link: // Open drawer for links
                        // Its OpenHyperlinkClicked and UpdateActionBarButtons events receive the
                        // manager's event delegates as they are at this moment. Handlers added to
                        // the manager later do not reach this drawer.
                        var hyperlinkDrawer = this.hyperlinkDetailFactory.Invoke(_ => new HyperlinkDetail(this.projectTabs, link, this, sheetArea));

                        hyperlinkDrawer.OpenHyperlinkClicked += this.OpenHyperlinkHandler;
                        hyperlinkDrawer.UpdateActionBarButtons += this.UpdateActionBarButtonsHandler;

                        // if it's a new link, trigger launch the hyperlink picker drawer when adding a new link
                        if (isNew)
                        {
                            // For a new link, the hyperlink picker is opened on the main-thread
                            // scheduler, so the user picks a target right after creating the link.
                            RxApp.MainThreadScheduler.Invoke(async () => await hyperlinkDrawer.OpenHyperlinkPicker());
                        }
                        
                        drawer = hyperlinkDrawer;
                        break;

                    case Photos photos: // Open drawer for photos
                        var photosDrawer = this.photoAnnotationDetailConstructor.Invoke(_ => new PhotoAnnotationDetail(this.events, this.sheetArea, photos));
                        photosDrawer.PhotoClicked += this.PhotoClickedHandler;
                        // The add-photos flow always starts from the reference location with a
                        // null second argument and the annotation's sheet. It runs on request, and
                        // also once at creation when the annotation is new.
                        photosDrawer.AddPhotosRequested += (sender, args) => this.OnAddPhotos(photosDrawer,
                            FromApplicationLocation.Reference, null, annotation.Sheet, this.application, this.sheetArea, this.settings,
                            this.timeService, this.cameraService);

                        if (isNew)
                        {
                            this.OnAddPhotos(photosDrawer, FromApplicationLocation.Reference, null, annotation.Sheet, this.application, this.sheetArea, this.settings,
                                 this.timeService, this.cameraService);
                        }

                        drawer = photosDrawer;
                        break;

                    case Stamp stamp:
                        // Only stamps with a Punch get a drawer, and it is a task drawer for that
                        // punch. The task gets CloseAll as its close callback, plus
                        // creation-source arguments that name the sheet and a new task-log filter
                        // for the project.
                        if (stamp.Punch != null)
                        {
                            // Open drawer for punches (Note: This stamp type is a punch.)
                            var stampDrawer = this.taskDetailFactory.Invoke(_ => new TaskDetail(stamp.Punch, this.projectTabs, this.sheetArea, this.toastManager, this.MasterAnnotation, this.CloseAll, false, creationSourceEventArgs: new TaskCreationSourceEventArgs
                            {
                                Source = EntityCreationSource.Sheet,
                                SourceUid = annotation.Sheet?.Uid,
                            }, filterViewModel: new TaskLogFilterViewModel(this.project, this.application.Events)));

                            stampDrawer.PhotoClicked += this.PhotoClickedHandler;
                            stampDrawer.AddPhotosRequested += (sender, args) => this.OnAddPhotos(stampDrawer,
                                FromApplicationLocation.Reference, null, annotation.Sheet, this.application, this.sheetArea, this.settings,
                                this.timeService, this.cameraService);

                            drawer = stampDrawer;
                        }
                        else
                        {
                            // Don't open drawer for statically-stamped stamps.
                            this.CloseAll();
                        }
                        break;
                    case RulerCalibration calibration: // Open drawer for ruler calibration
                        drawer = this.calibrationDetailFactory.Invoke(_ => new CalibrationDetail(calibration, this.events, this.sheetArea));
                        break;
                    // Other annotation types get a general drawer only when the caller forces it
                    // or a drawer is already open. In that case the flag is set to true so
                    // AddDrawer also opens it. Example: nothing open and forceOpenDrawer false
                    // means all drawers close and nothing opens.
                    default:
                        forceOpenDrawer = forceOpenDrawer || this.HasOpenDrawer;
                        if (forceOpenDrawer)
                        {
                            drawer = new GeneralAnnotationDetail(annotation, this.events, this.sheetArea);
                        }
                        else
                        {
                            CloseAll();
                        }
                        break;

                }
            }
            else
            {   // Close, because all selected annotations got deleted
                this.CloseAll();
            }
           
            // drawer is non-null only when annotation was non-null, so the log line below can read
            // annotation safely.
            if (drawer != null)
            {
            	Logger.LogInfo($"Opening {drawer.GetType().Name} drawer for ({annotation.GetType().Name} " +
            	               $"Type: {annotation.AnnotationType}){annotation.Uid}");

                // Overwrites master, delete and share on whichever drawer was built. The current
                // command objects are copied, so commands assigned later do not update open
                // drawers.
                drawer.Drawer.MasterCommand = this.MasterAnnotation;
                drawer.Drawer.DeleteCommand = this.DeleteAnnotation;
                drawer.Drawer.ShareCommand = this.ShareAnnotation;
                this.AddDrawer(drawer, forceOpenDrawer);
                // EntityViewed is raised only when a drawer is actually added, not when a
                // selection closes drawers.
                this.application.Events.EntityViewed.Fire(annotation, area: this.sheetArea, action: NavigationAction.Open);
            }
        }

        public override void AddDrawer(IDetailDrawer drawerToAdd, bool forceOpenDrawer = false, bool dedepulicateIdenticalTypedDrawer = false)
        {
            // After the base add, a self-removing OpenCompleted handler is attached. When the
            // drawer finishes opening, the handler runs FocusSelectedAnnotations if that command
            // is set. It then focuses a pending comment and clears the id so it is not applied to
            // a later drawer.
            base.AddDrawer(drawerToAdd, forceOpenDrawer, dedepulicateIdenticalTypedDrawer);
            EventHandler onOpenCompleted = null;
            onOpenCompleted = (sender, args) =>
            {
                drawerToAdd.Drawer.OpenCompleted -= onOpenCompleted;

                this.FocusSelectedAnnotations?.SafeExecute();
                if (this.focusedCommentUid != null)
                {
                    this.Focus(this.focusedCommentUid);
                    this.focusedCommentUid = null;
                }
            };
            drawerToAdd.Drawer.OpenCompleted += onOpenCompleted;
        }

        public override void StackDrawer(IDetailDrawer drawerToStack)
        {
            if (this.drawerContainer.Children.Count > 0)
            {
                // Compares the concrete type of the last child with the new drawer's type. If they
                // match, the new drawer is dropped instead of stacking a duplicate, and the older
                // drawer keeps its content. For example, a second BimPropertiesDetail is not
                // stacked on top of one already showing.
                if ((this.drawerContainer.Children[this.drawerContainer.Children.Count - 1] as IDetailDrawer)?.GetType() == drawerToStack?.GetType())
                {
                    return;
                }
            }
            base.StackDrawer(drawerToStack);
        }

        /// <summary>
        /// A parameterless overload, so CloseAll can be passed as a method group, as it is for the
        /// task drawer's close callback. Calls with no arguments resolve to this method.
        /// </summary>
        private void CloseAll() => this.CloseAll(null);
        /// <summary>
        /// Only forwards to the base implementation with the same arguments.
        /// </summary>
        public override void CloseAll(IDetailDrawer except = null, bool disregardDrawerAnimationStatus = false) => base.CloseAll(except, disregardDrawerAnimationStatus);

        /// <summary>
        /// Only task and RFI drawers can focus a comment. For any other open drawer, the call does
        /// nothing. The focus runs asynchronously on the main-thread scheduler.
        /// </summary>
        public void Focus(string commentUid)
        {
            var openDrawer = this.CurrentlyOpenDrawer();

            switch (openDrawer)
            {
                case TaskDetail taskDetail:
                    RxApp.MainThreadScheduler.Invoke(async () => await taskDetail.FocusComment(commentUid));
                    break;
                case RfiDetail rfiDetail:
                    RxApp.MainThreadScheduler.Invoke(async () => await rfiDetail.FocusComment(commentUid));
                    break;
            }
        }

        /// <summary>
        /// Does nothing unless the open drawer is a task drawer.
        /// </summary>
        public void SelectTaskTab()
        {
            (CurrentlyOpenDrawer() as TaskDetail)?.FocusTaskTab();
        }

        /// <summary>
        /// Builds a summary of counts per annotation type, with groups in order of first
        /// appearance. For example, Text, Link, Text gives "2 Text, 1 Link".
        /// </summary>
        private static string LogAnnotations(ImmutableArray<Annotation> annotations)
        {
            var logAnnotations =
                annotations.GroupBy(a => a.GetType().Name)
                    .Select(annotationsByType => $"{annotationsByType.Count()} {annotationsByType.Key}");
            return string.Join(", ", logAnnotations);
        }

        /// <summary>
        /// Each properties drawer forwards View in 3D clicks to the manager's handler delegate as
        /// it is when the drawer is created. Its close button runs the popover-close command.
        /// </summary>
        private void StackBimPropertiesDrawer(PropertyDbObject bimObject, BimPropertyCategoryViewModel category, Sheet sheet)
        {
            var detail = new BimPropertiesDetail(bimObject, category, sheet, this.application);
            detail.ViewIn3dClicked += this.ViewIn3dHandler;
            detail.Drawer.CloseClicked += (_, __) => { this.PopoverDrawerClosedByUserAction.SafeExecute(); };
            this.StackDrawer(detail);
        }

        public IAnnotationManager AnnotationManager { get; set; }

        /// <summary>
        /// The delegate value is attached to each hyperlink drawer when that drawer is created, not
        /// when the event is raised.
        /// </summary>
        public event EventHandler OpenHyperlinkHandler;
        public event EventHandler UpdateActionBarButtonsHandler;
        /// <summary>
        /// Event handler for HyperlinkTargetUpdated event
        /// </summary>
        public event EventHandler HyperlinkTargetUpdated;

        /// <summary>
        /// Event handler for PhotoClicked event
        /// </summary>
        public event EventHandler<LaunchPhotoGalleryEventArgs> PhotoClickedHandler;

        /// <summary>
        /// Event handler for ViewIn3D event
        /// </summary>
        public event EventHandler<ViewIn3dEventArgs> ViewIn3dHandler;

        /// <summary>
        /// Annotation event for clicking on a master
        /// </summary>
        public ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> MasterAnnotation { get; set; }

        /// <summary>
        /// Global delete
        /// </summary>
        public ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> DeleteAnnotation { get; set; }

        /// <summary>
        /// Global share
        /// </summary>
        public ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> ShareAnnotation { get; set; }

        /// <summary>
        /// Global focus selected Annotations call
        /// </summary>
        public ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> FocusSelectedAnnotations { get; set; }

        /// <summary>
        /// Command to indicate that one of the drawers (RFI or Task) has been closed by the user action (e.g. close button, keyboard shortcut etc.)
        /// while its parent popover drawer was open. This will close the parent popover drawer.
        /// </summary>
        public ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> PopoverDrawerClosedByUserAction { get; }

        public Func<ReportType, System.Threading.Tasks.Task> OpenReportWizard { get; set;}
    }
}
