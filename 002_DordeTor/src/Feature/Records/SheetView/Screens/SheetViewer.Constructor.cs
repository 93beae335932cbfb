/*
 * Builds the sheet viewer screen. It stores the injected factories and services, creates the
 * zoomable sheet image and the view model behind it, and connects the toolbar, the annotation
 * manager, the detail drawer manager and the menu bar to them. The order of construction matters:
 * named XAML elements become usable only after InitializeComponent, the drawer manager must exist
 * before the view model and the annotation manager that take it, and the annotation manager is
 * handed back to the drawer manager afterwards. Most of the wiring is reactive, and subscriptions,
 * handler removals and owned objects go into disposables so that disposing the viewer tears them
 * down. The commands made here are shared by action bar buttons, multi-selection buttons, key
 * bindings and the drawer manager.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Keyboard = System.Windows.Input.Keyboard;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Media3D;
using JetBrains.Annotations;
using DordeTor.Components.StaplePack.DetailDrawers;
using DordeTor.DetailDrawers;
using DordeTor.DetailDrawers.DetailEventArgs;
using DordeTor.Feature.Collaboration.Photos.Screens;
using DordeTor.Feature.Controls.WorkflowRFIs.Screens;
using DordeTor.Feature.Frameworks.Feedback;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Feature.Records.Documents.Services;
using DordeTor.Feature.Records.SheetFinder.Controls;
using DordeTor.Feature.Records.SheetFinder.DetailDrawers;
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Feature.Records.SheetView.Controls.Helpers;
using DordeTor.Feature.Records.SheetView.DetailDrawers;
using DordeTor.Feature.Records.SheetView.Snapping;
using DordeTor.Feature.Records.SheetView.ViewModels;
using DordeTor.Feature.Records.Snapshots.Screens;
using DordeTor.Foundation.Models;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Ui.Toasts;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using Unit=System.Reactive.Unit;

namespace DordeTor.Feature.Records.SheetView.Screens
{
	/// <summary>
	/// Interaction logic for SheetViewer.xaml
	/// </summary>
	public partial class SheetViewer : SheetViewerBase, IDisposable, IScreenContainer
	{
		/// <summary>
		/// Point with the value (-1, -1), kept as a fixed value for mouse positions.
		/// </summary>
		private readonly Point nullMousePoint = new Point(-1, -1);
		/// <summary>
		/// Capacity passed to the LruCache that is built around AddVisualToSheetImpl further down.
		/// </summary>
		private readonly int visualAdderCacheCapacity = 5;
		/// <summary>
		/// Two separate binding collections, one for sheet-level keys and one for navigation keys,
		/// so each set can be attached or removed on its own.
		/// </summary>
		private readonly InputBindingCollection sheetBindings = new InputBindingCollection();
		private readonly InputBindingCollection navigationBindings = new InputBindingCollection();
		/// <summary>
		/// Public snapping behaviour object. The same instance is passed into the view model, so
		/// snap settings changed there act on this object.
		/// </summary>
		public LineSnapBehavior lineSnapper = new LineSnapBehavior();

	    /// <summary>
	    /// Maps each annotation to the visual created for it, which allows a later lookup of an
	    /// already added visual by its annotation.
	    /// </summary>
	    private readonly Dictionary<Annotation, IAnnotationVisual> addedVisuals =
	        new Dictionary<Annotation, IAnnotationVisual>();

		/// <summary>
		/// Raised with a flag when the window is activated. Below it is merged with the Ctrl key
		/// events, so the Ctrl state is read again whenever the window comes back to the front.
		/// </summary>
		private readonly Subject<bool> windowActivated = new Subject<bool>();

		/// <summary>
		/// Starts as Empty and not as default, because most members of a default ImmutableArray
		/// throw when used.
		/// </summary>
		private ImmutableArray<DisambiguationMenuItemViewModelBase> bimDisambiguationItems =
			ImmutableArray<DisambiguationMenuItemViewModelBase>.Empty;

		/// <summary>
		/// Creates a SheetViewer
		/// </summary>
		/// <param name="projectTabs">ProjectTabs</param>
		/// <param name="application"></param>
		/// <param name="analytics"></param>
		/// <param name="dataModel"></param>
		/// <param name="projectViewModel"></param>
		/// <param name="syncStateModel"></param>
		/// <param name="viewModelFactory"></param>
		/// <param name="documentServiceFactory">Injected from container</param>
		/// <param name="detailDrawerManagerFactory"></param>
		/// <param name="sheetOverlayFactory"></param>
		/// <param name="shareSheetDetailFactory"></param>
		/// <param name="imageMarkupFactory"></param>
		/// <param name="ralnonoSnapshotPreviewFactory"></param>
		/// <param name="sheetThumbnailFactory"></param>
		/// <param name="sheetOnDemandImageDeployerContainer"></param>
		/// <param name="supersededSheetDialog"></param>
		/// <param name="copyStampPhotosDialog"></param>
		/// <param name="multipleTaskDetailViewModelFactory"></param>
		/// <param name="suspendablePhotoGalleryFactory"></param>
		/// <param name="photoGalleryViewModelFactory"></param>
		/// <param name="createTaskReportWizardViewModelFactory"></param>
		/// <param name="photoReportSettingsViewModelConstructor">Injected from Container</param>
		/// <param name="staplePackDetailModelConstructor"></param>
		/// <param name="relatedLinksDetailFactory"></param>
		/// <param name="workflowRfiDetailScreenFactory"></param>
		/// <param name="modelViewerScreenFactory"></param>
		/// <param name="photoLogFactory"></param>
	    public SheetViewer(ProjectTabs projectTabs,
	                       IApplication application = null,
	                       Library.Analytics.IAnalytics analytics = null,
	                       DataModel dataModel = null,
	                       ProjectViewModel projectViewModel = null,
	                       SyncStateModel syncStateModel = null,
	                       SexyInject.Constructor<SheetViewerViewModel> viewModelFactory = null,
	                       SexyInject.Constructor<DocumentService> documentServiceFactory = null,
	                       SexyInject.Constructor<SheetViewerDrawerManager> detailDrawerManagerFactory = null,
	                       SexyInject.Constructor<SuspendableSheetOverlayScreen> sheetOverlayFactory = null,
	                       SexyInject.Constructor<ShareSheetDetail> shareSheetDetailFactory = null,
	                       SexyInject.Constructor<SuspendableImageMarkupScreen> imageMarkupFactory = null,
	                       SexyInject.Constructor<SuspendableRalnonoSnapshotPreviewScreen> ralnonoSnapshotPreviewFactory = null,
	                       Func<SheetThumbnail> sheetThumbnailFactory = null,
	                       SheetOnDemandImageDeployerContainer sheetOnDemandImageDeployerContainer = null,
	                       SupersededSheet supersededSheetDialog = null,
	                       CopyStampPhotosDialog copyStampPhotosDialog = null,
	                       SexyInject.Constructor<MultipleTaskDetailViewModel> multipleTaskDetailViewModelFactory = null,
	                       SexyInject.Constructor<SuspendablePhotoGallery> suspendablePhotoGalleryFactory = null,
	                       SexyInject.Constructor<PhotoGalleryViewModel> photoGalleryViewModelFactory = null,
	                       SexyInject.Constructor<TaskReportWizardDialogViewModel> createTaskReportWizardViewModelFactory = null,
	                       SexyInject.Constructor<PhotoReportSettingsViewModel> photoReportSettingsViewModelConstructor = null,
	                       SexyInject.Constructor<StaplePackDetailViewModel> staplePackDetailModelConstructor = null,
	                       SexyInject.Constructor<RelatedLinksDetail> relatedLinksDetailFactory = null,
	                       SexyInject.Constructor<WorkflowRfiDetailScreen> workflowRfiDetailScreenFactory = null,
	                       SexyInject.Constructor<SuspendableModelViewerScreen> modelViewerScreenFactory = null,
	                       SexyInject.Constructor<SuspendablePhotoLogScreen> photoLogFactory = null)
	        : base(projectTabs, application)
	    {
	        // The fields are assigned before InitializeComponent. Only the XAML-named elements
	        // depend on it having run, and none of these assignments touch them.
	        this.projectTabs = projectTabs;
	        project = projectTabs.ViewModel.Project;
	        this.projectViewModel = projectViewModel;
	        // Each SexyInject constructor is called with a lambda that builds the object from
	        // arguments this viewer supplies, in this case the tabs, their toast manager and the
	        // application.
	        documentService = documentServiceFactory(_ => new DocumentService(this.projectTabs, this.projectTabs.ToastManager, application));
	        this.sheetOnDemandImageDeployerContainer = sheetOnDemandImageDeployerContainer;
			this.sheetOverlayFactory = sheetOverlayFactory;
            this.shareSheetDetailFactory = shareSheetDetailFactory;
			this.imageMarkupFactory = imageMarkupFactory;
		    this.ralnonoSnapshotPreviewFactory = ralnonoSnapshotPreviewFactory;
		    this.supersededSheetDialog = supersededSheetDialog;
            this.copyStampPhotosDialog = copyStampPhotosDialog;
			this.suspendablePhotoGalleryFactory = suspendablePhotoGalleryFactory;
			this.photoGalleryViewModelFactory = photoGalleryViewModelFactory;
		    this.createTaskReportWizardViewModelFactory = createTaskReportWizardViewModelFactory;
            this.staplePackDetailModelConstructor = staplePackDetailModelConstructor;
            this.photoReportSettingsViewModelConstructor = photoReportSettingsViewModelConstructor;
			this.relatedLinksDetailFactory = relatedLinksDetailFactory;
			this.workflowRfiDetailScreenFactory = workflowRfiDetailScreenFactory;
			this.modelViewerScreenFactory = modelViewerScreenFactory;
			this.photoLogFactory = photoLogFactory;
		    // Creates the XAML-declared elements. Every later line that uses toolbar,
		    // screenControl, sheetImagePlaceholder, the buttons or the storyboards' resource scope
		    // needs this to have run first.
		    InitializeComponent();
                        
            // Results of AddVisualToSheetImpl are cached per sheet visual, with capacity
            // visualAdderCacheCapacity (5). Adding a visual that is already in the cache can reuse
            // the task produced the first time.
            visualAdder = new LruCache<ISheetVisual, Task<AnnotationHost>>(visualAdderCacheCapacity, AddVisualToSheetImpl);
            
            ActiveArea = ApplicationArea.SheetView;

			// Gives the toolbar the screen's content panel as its window content. The cast fails
			// if the content is not a Panel.
			toolbar.WindowContent = (Panel)screenControl.Content;
			// The sheet image is built in code and not in XAML, so it is created here and then
			// placed into the placeholder.
			sheetImage = new MultiScaleImage(application.Events, project);
			// Registers the code-created image under the name "sheetImage" in this element's
			// namescope, so name lookups in that scope resolve to it.
			this.RegisterName("sheetImage", sheetImage);
			sheetImagePlaceholder.Content = sheetImage;
			sheetImage.GotFocus += SheetImage_GotFocus;

			// TryFindResource returns null, without throwing, when a key is not found in the
			// resource lookup chain.
			showNavigationStoryboard = (Storyboard) TryFindResource("ShowNavigationElements");
			hideNavigationStoryboard = (Storyboard) TryFindResource("HideNavigationElements");
			showBimDisambigMenuStoryboard = (Storyboard) TryFindResource("ShowBimDisambigMenu");
			hideBimDisambigMenuStoryboard = (Storyboard) TryFindResource("HideBimDisambigMenu");
			showActionBarStoryboard = (Storyboard) TryFindResource("ShowActionBar");
			hideActionBarStoryboard = (Storyboard) TryFindResource("HideActionBar");

			// When the hide animation finishes, the menu itself is hidden. The visual fade
			// therefore completes before the control is put away.
			hideBimDisambigMenuStoryboard
                .Events()
                .Completed
                .Subscribe(_ => bimDisambigMenu.Hide())
                .AddTo(disposables);

			// Publish with an immediate Connect makes one shared, hot subscription to the
			// selection manager. All later subscribers share it, and a subscriber that attaches
			// late misses changes that came before it.
			AnnotationSelectionChanged = sheetImage.ViewModel.SelectionManager
                .SelectionChangedObservable()
                .Publish();
			((IConnectableObservable<Unit>) AnnotationSelectionChanged).Connect();

			// When any interactions that prevent sheet actions are occurring.
            var isPerformingSheetAction = Observable
                .CombineLatest(sheetImage.ViewModel.WhenAnyValue(x => x.IsPanning),
                                sheetImage.ViewModel.WhenAnyValue(x => x.IsZooming),
                                sheetImage.ViewModel.SelectionManager.WhenAnyValue(x => x.IsMoving),
                                sheetImage.ViewModel.SelectionManager.WhenAnyValue(x => x.IsResizing),
                                sheetImage.ViewModel.SelectionManager.WhenAnyValue(x => x.IsCreatingAnnotation))
                            .Select(x => x.Any(y => y));

			// Turns the image's DoubleClickEvent into an observable. The handler is attached only
			// while something subscribes, which happens further down with DoubleClickHandler.
			sheetDoubleClicked = Observable.FromEventPattern<DoubleClickEventArgs>(
				h => sheetImage.DoubleClickEvent += h,
				h => sheetImage.DoubleClickEvent -= h);

			// Keeps only the combobox changes that SheetWasClickedManually accepts and passes on
			// the first added item. The result is null when that item is not a
			// SheetVersionViewModel.
			var versionDropdownChangedByUser = Observable
				.FromEventPattern<SelectionChangedEventArgs>(versionsCombobox, "SelectionChanged")
				.Select(e => e.EventArgs)
				.Where(e => SheetWasClickedManually(e))
				.Select(e => e.AddedItems[0] as SheetVersionViewModel);

		    // Every change to the selection re-reads the whole selection into a new immutable
		    // array of annotations. StartWith makes the view model receive an empty array before
		    // any selection happens.
		    var selectedAnnotations = sheetImage.ViewModel.SelectionManager.Selected.Changed()
		        .Select(_ => sheetImage.ViewModel.SelectionManager.Selected.Select(annotation => annotation.Annotation.Annotation).ToImmutableArray())
		        .StartWith(ImmutableArray<Annotation>.Empty);

		    // Paste and paste-in-place are the only two items in the sheet image's context menu.
		    // Both run asynchronous clipboard handlers wrapped as commands.
		    var pasteMenuItem = new MenuItem
		    {
		        Header = Localization.Resources.Paste,
		        Command = ReactiveCommandEx.CreateFromTask(PasteClipboard)
		    };
		    var pasteInPlaceMenuItem = new MenuItem
		    {
		        Header = Localization.Resources.PasteInPlace,
		        Command = ReactiveCommandEx.CreateFromTask(PasteClipboardInPlace)
		    };
		    sheetImageContextMenu = new DordeTor.Ui.ContextMenu {Theme = MenuTheme.Dark};
		    sheetImageContextMenu.Items.Add(pasteMenuItem);
		    sheetImageContextMenu.Items.Add(pasteInPlaceMenuItem);
		    sheetImageContextMenu.Opened += (sender, e) =>
		    {
		        //By default, right click sets the placeholder to where the pan possible visibility was, 
		        //which is where the first point of contact was when the right click was did. 
		        //This forces it to instead follow the position of the mouse.
		        lastMousePosition = Mouse.GetPosition(sheetImage);
		        // Refreshes the cursor straight after the position is moved, rather than on the
		        // next mouse move.
		        Mouse.UpdateCursor();
		    };
		    sheetImage.ContextMenu = sheetImageContextMenu;

		    // Derived collection of the punches behind the selected stamp annotation visuals.
		    // Selected items that are not stamp visuals are filtered out before the cast in the
		    // projection, so the cast cannot fail. Changes are scheduled on the main thread, and
		    // the collection is disposed with the viewer.
		    selectedTasks = sheetImage.ViewModel.SelectionManager.Selected
		        .DeriveFilter(x => x.Annotation is StampAnnotationVisual)
		        .ChainProjection(x => ((StampAnnotationVisual) x.Annotation).Stamp.Punch)
		        .ChainSchedule(ReactiveUI.RxApp.MainThreadScheduler)
		        .AddTo(disposables);

			// The task detail view model receives the selected punches and the shared
			// selection-changed stream. It also gets a callback that forwards stamp placement,
			// with its sheet uid, source and callback, to the project tabs.
			multipleTaskDetailViewModel = multipleTaskDetailViewModelFactory(_ => new MultipleTaskDetailViewModel(project,
				selectedTasks,
				AnnotationSelectionChanged,
				ApplicationArea.SheetView,
				new FeedbackSurveyManager(projectTabs, application.Events),
				(sheetUid, source, callback) => projectTabs.PlaceStampWithCallback(sheetUid, source, callback)));

			// The drawer manager places its drawers in the screen's drawer container, and it must
			// exist before the view model and annotation manager that receive it.
			drawerManager = detailDrawerManagerFactory(_ => new SheetViewerDrawerManager(DetailDrawerContainer,
			                                                                              project,
			                                                                              multipleTaskDetailViewModel,
			                                                                              this.projectTabs,
			                                                                              application: application));

		    // The view model receives the snapper, the busy-interaction stream, manual version
		    // changes, the selection array and many callbacks into this viewer. The staple pack
		    // lambda reads ViewModel and drawerManager at call time, so it works although
		    // ViewModel is only being assigned on this line.
		    ViewModel = viewModelFactory(_ => new SheetViewerViewModel(project,
		                                               lineSnapper,
		                                               isPerformingSheetAction,
		                                               versionDropdownChangedByUser,
		                                               SaveSheetVisual,
		                                               GetViewPortRect,
		                                               flash => PrepareForSnapshot(flash),
		                                               OpenSnapshotMarkup,
		                                               ShowRalnonoSnapshotPreview,
		                                               ToggleExportSheet,
		                                               OpenReportWizardImpl,
		                                               toast => Window.ToastManager.ShowToast(toast),
		                                               (toast, path) => Window.ToastManager.MessageAndFileHyperlink(toast, path),
		                                               () => drawerManager.StackDrawer(new StaplePackDetail(ViewModel.ExportTasks)),
		                                               selectedAnnotations,
		                                               GetTasksToExport,
		                                               analytics: analytics,
		                                               application: application,
		                                               projectViewModel: projectViewModel));

		    // The toolbar's view model is made here, set as its DataContext and owned by this
		    // viewer, so it is disposed along with the viewer's disposables.
		    toolbar.ViewModel = new ToolbarViewModel(application, project);
            toolbar.DataContext = toolbar.ViewModel;
            disposables.Add(toolbar.ViewModel);

			// Takes the drawer manager, the toolbar, the ink and polygon tools, the sheet image,
			// the action bar parts and the show/hide action bar storyboards, which must all exist
			// by this point.
			annotationManager = new AnnotationManager(this,
			                                          toolbar,
			                                          ink,
			                                          polygonTools,
			                                          sheetImage,
			                                          analytics,
			                                          application,
			                                          dataModel,
			                                          Window,
			                                          project,
			                                          actionBar,
			                                          actionBarCanvas,
			                                          submitPolygonButton,
			                                          cancelPolygonButton,
			                                          drawerManager,
													  syncStateModel,
													  showActionBarStoryboard,
													  hideActionBarStoryboard);

			// Completes the two-way link. The drawer manager could not take the annotation manager
			// in its constructor because the annotation manager itself needs the drawer manager.
			drawerManager.AnnotationManager = annotationManager;

			// Kept as a field because the same command is also handed to the drawer manager below,
			// so mastering from a drawer and from the buttons runs the same code.
			masterAnnotations = ReactiveCommandEx.CreateFromTask(MasterSelectedAnnotationsImpl);
			actionBarMaster.Command = masterAnnotations;
			multiMasterButton.Command = masterAnnotations;

			// A single delete command serves the action bar, the multi-selection button and the
			// Delete key. A separate command built the same way is given to the drawer manager
			// further down.
			var deleteSelectedAnnotation = ReactiveCommandEx.CreateFromTask(DeleteSelectedAnnotationImpl);
			actionBarDelete.Command = deleteSelectedAnnotation;
			multiDeleteButton.Command = deleteSelectedAnnotation;

			// Edit and info both toggle the edit drawer through the annotation manager.
			var editSelectedAnnotation = ReactiveCommandEx.Create(annotationManager.ToggleEditDrawer);
			actionBarEdit.Command = editSelectedAnnotation;
			actionBarInfo.Command = editSelectedAnnotation;

			var openSelectedAnnotationLink = ReactiveCommandEx.CreateFromTask(OpenLinkImpl);
			actionBarOpenLink.Command = openSelectedAnnotationLink;

			// Two copy commands exist. Ctrl+C is bound to the single-annotation copy, while the
			// action bar and the multi-selection button use the multi-annotation copy.
			var copySelectedAnnotation = ReactiveCommandEx.Create(CopySelectedAnnotation);
			var copySelectedAnnotationMulti = ReactiveCommandEx.Create(CopySelectedAnnotations);

			actionBarCopy.Command = copySelectedAnnotationMulti;
			multiCopyButton.Command = copySelectedAnnotationMulti;

			// Steps use screen coordinates, where y grows downward, so Up is (0, -1) and Down is
			// (0, +1).
			moveAnnotationRight = AcceleratingMove(+1, 0);
            moveAnnotationLeft = AcceleratingMove(-1, 0);
			moveAnnotationUp = AcceleratingMove(0, -1);
			moveAnnotationDown = AcceleratingMove(0, +1);

            // Arrow keys move the selection, Delete removes it and Ctrl+C copies a single
            // annotation. The collection is only built here and is attached to the input
            // elsewhere.
            selectedAnnotationBindings = new InputBindingCollection()
			{
				new InputBinding(moveAnnotationRight, new KeyGesture(Key.Right)),
				new InputBinding(moveAnnotationLeft, new KeyGesture(Key.Left)),
				new InputBinding(moveAnnotationDown, new KeyGesture(Key.Down)),
				new InputBinding(moveAnnotationUp, new KeyGesture(Key.Up)),
				new InputBinding(deleteSelectedAnnotation, new KeyGesture(Key.Delete)),
                new InputBinding(copySelectedAnnotation, new KeyGesture(Key.C, ModifierKeys.Control))
            };
			// The compare command can run only while IsSheetCompareEnabled is true on the view
			// model.
			var canToggleSheetCompareDialog = this.WhenAnyValue(x => x.ViewModel.IsSheetCompareEnabled);
			var compareButtonCommand = ReactiveCommandEx.Create(canToggleSheetCompareDialog, ToggleSheetCompareDialog);
			// Share is disabled while the busy overlay is showing and comes back when the overlay
			// clears.
			var enableOrDisableShareCommand = this.WhenAnyValue(x => x.ViewModel.ShowBusyOverlay)
				.Select(x => !x);
			var shareButtonCommand = ReactiveCommandEx.Create(enableOrDisableShareCommand, ToggleShareSheet);
			var toggleFilterMenu = ReactiveCommandEx.Create(ToggleAnnotationFilter);
			var toggleSnapSetting = ReactiveCommandEx.Create(ToggleSnapToLines);

			// Each menu bar button is added to disposables, so its subscriptions to the view model
			// end with the viewer.
			var favoriteButton = MenuBarButton.CreateFavorite(ViewModel.ToggleFavorite,
			                                                  this.WhenAnyValue(x => x.ViewModel.IsFavorite))
                                              .AddTo(disposables);

			var compareButton = MenuBarButton.CreateCompare(compareButtonCommand)
                                             .AddTo(disposables);

			var shareButton = MenuBarButton.CreateShare(shareButtonCommand,
                                                        this.WhenAnyValue(x => x.ViewModel.IsSharing))
                                           .AddTo(disposables);

			var filterButton = MenuBarButton.CreateFilter(ViewModel.Filter.NumberFiltersApplied,
                                                          toggleFilterMenu,
                                                          this.WhenAnyValue(x => x.ViewModel.Filter.IsOpen))
                                            .AddTo(disposables);

			// Base order is favorite, compare, share, filter. The optional buttons below are
			// inserted at the front, so with both flags on the final order is photos, snap,
			// favorite, compare, share, filter.
			var buttons = new List<MenuBarButton>
			{
				favoriteButton,
				compareButton,
				shareButton,
				filterButton
			};

			// The snap button is added unless the project turns on the DisableSnapToContent flag.
			if (!project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.DisableSnapToContent))
			{
				var snapButton = MenuBarButton.CreateSnap(toggleSnapSetting,
					this.WhenAnyValue(x => x.ViewModel.SnappingEnabled))
					.AddTo(disposables);
				buttons.Insert(0, snapButton);
			}

		    // Unlike the snap check, this uses an application-wide feature flag and not a project
		    // flag.
		    if (Library.Configuration.IsFeatureFlagEnabled(FeatureFlag.PhotoLogFromSheet))
		    {
				var photos = ReactiveCommandEx.Create(PhotosButtonTapped);

		        var imagesButton = MenuBarButton.CreatePhotos(photos)
                                                .AddTo(disposables);
				
				buttons.Insert(0, imagesButton);
            }

			// The menu bar gets an immutable copy, so later changes to the local list would not
			// reach it.
			MenuBar.Items = buttons.ToImmutableList();

			// The search box shows only when the project has sheet text.
			this.OneWayBind(ViewModel, vm => vm.ProjectHasSheetText, v => v.MenuBar.ShowSearchBox)
                .AddTo(disposables);


			// While a background sync runs, the placeholder shows a loading text instead of the
			// search hint. ObserveOn makes the menu bar property be set on the UI thread.
			this.WhenAnyValue(x => x.projectViewModel.IsBackgroundSyncing)
				.Select(isBackgroundSyncing => isBackgroundSyncing ? Localization.Resources.LoadingSheetTextPlaceholder : Localization.Resources.SheetViewerSearchPlaceholder)
				.ObserveOn(RxApp.MainThreadScheduler)
				.BindTo(this, x => x.MenuBar.PlaceholderSearchText)
				.AddTo(disposables);
			MenuBar.SearchTextBoxGotFocus += MenuBar_SearchTextBoxGotFocus;

			// Disposal stops the navigation storyboard, so the animation does not keep running
			// after the viewer is gone.
			disposables.Add(() => showNavigationStoryboard.Stop());

			sheetImage.ViewModel.BimObjectSelectionManager.CandidateSelectionChanged += BimObjectSelectionManager_CandidateSelectionChanged;

			// Starting a pan closes any open toolbar popup.
			sheetImage.ViewModel
				.WhenChanged(x => x.IsPanning)
				.Where(x => x)
				.Subscribe(x => toolbar.ViewModel.HideAllPopups())
				.AddTo(disposables);

			// Any change to BIM mode, whether it is turned on or off, collapses the disambiguation
			// menu.
			ViewModel.WhenChanged(x => x.BimModeEnabled)
			         .Subscribe(x => bimDisambigMenu.Visibility = Visibility.Collapsed)
			         .AddTo(disposables);
			bimDisambigMenu.ItemConfirmed += BimDisambigMenuItemConfirmed;

			// Clearing the BIM object selection also collapses the menu, so it never stays open
			// without a selection.
			sheetImage.ViewModel.BimObjectSelectionManager
			          .WhenChanged(x => x.Selection)
			          .Where(x => x == null)
			          .Subscribe(_ => bimDisambigMenu.Visibility = Visibility.Collapsed)
			          .AddTo(disposables);

			// When the user closes a popover drawer, everything is selected again, but only while
			// detail drawers are not disabled.
			this.WhenAnyObservable(x => x.drawerManager.PopoverDrawerClosedByUserAction)
			             .Subscribe(x =>
			             {
			                 if (!AreDetailDrawersDisabled)
			                 {
			                     SelectAll();
			                 }
			             })
			             .AddTo(disposables);

			// Each button calls the factory for its own thumbnail instance. Their DataContexts are
			// bound to the previous and next sheet previews further down.
			previousButton.ToolTip = sheetThumbnailFactory();
			nextButton.ToolTip = sheetThumbnailFactory();

			DataContext = ViewModel;
			screenControl.CloseCommand = ReactiveCommandEx.CreateFromTask(Close);
			
			// WhenAnyValue emits the current view model straight away and again on each
			// replacement, so every view model gets this viewer's enter and exit callbacks.
			this.WhenAnyValue(x => x.ViewModel)
				.Subscribe(async viewModel =>
				{
                    viewModel.EnterViewerImpl = EnterViewer;
					viewModel.ExitViewerImpl = ExitViewer;
				}).AddTo(disposables);

			// Keyboard focus fix
			this.Events()
				.KeyUp
				.Subscribe(SetKeyboardFocusOnRenderView)
				.AddTo(disposables);

			// The view model's tile source drives what the sheet image shows.
			this.OneWayBind(ViewModel, vm => vm.TileSource, v => v.sheetImage.Source)
				.AddTo(disposables);
				
		    // Two-way binding, so zooming or panning the canvas writes the offset and scale back
		    // to the view model, and view model changes move the canvas.
		    this.Bind(ViewModel, vm => vm.ImagePosition.OffsetAndScale, v => v.sheetImage.ZoomableCanvas.LogicalOffsetAndScale)
				.AddTo(disposables);

			// The title is pushed directly into the text block rather than bound with OneWayBind.
			this.WhenAnyValue(x => x.ViewModel.Title)
				.Subscribe(value => SheetTitle.Text = value)
				.AddTo(disposables);

			this.OneWayBind(ViewModel, vm => vm.ShowBusyOverlay, v => v.progressIndicator.Visibility)
				.AddTo(disposables);
				
			this.OneWayBind(ViewModel, vm => vm.BusyText, v => v.progressIndicator.Caption)
				.AddTo(disposables);
						
			this.OneWayBind(ViewModel, vm => vm.Versions, v => v.versionsCombobox.ItemsSource)
				.AddTo(disposables);

			this.Bind(ViewModel, vm => vm.VersionSelection, v => v.versionsCombobox.SelectedItem)
				.AddTo(disposables);
				
			// The not-current banner is visible only when the shown sheet is not the current
			// version.
			this.OneWayBind(ViewModel, vm => vm.CurrentSheet.Sheet.IsCurrent, v => v.notCurrentGroup.Visibility, isCurrent => isCurrent ? Visibility.Collapsed : Visibility.Visible)
				.AddTo(disposables);

			this.OneWayBind(ViewModel, vm => vm.SelectAll, v => v.selectAllButton.Command)
				.AddTo(disposables);
				
			this.OneWayBind(ViewModel, vm => vm.DeselectAll, v => v.deselectAllButton.Command)
				.AddTo(disposables);
				
            this.Bind(ViewModel, vm => vm.SearchString, v => v.MenuBar.SearchText)
				.AddTo(disposables);

			// The search banner is open whenever the search string is non-empty. Clearing the
			// text, or setting it to null, closes it.
			this.OneWayBind(ViewModel, x => x.SearchString, v => v.searchBanner.IsOpen, x => !string.IsNullOrEmpty(x))
				.AddTo(disposables);

			this.OneWayBind(ViewModel, x => x.CurrentSheetMatchText, v => v.currentMatchesTextBlock.Text)
				.AddTo(disposables);

			this.OneWayBind(ViewModel, x => x.OtherSheetsMatchText, v => v.otherMatchesRun.Text)
				.AddTo(disposables);

			this.OneWayBind(ViewModel, vm => vm.RelatedLinksDetailViewModel.DrawerTitle, v => v.relatedLinks.Text)
				.AddTo(disposables);

		    // The related links label is visible only while the related links view model reports
		    // links.
		    this.OneWayBind(ViewModel, vm => vm.RelatedLinksDetailViewModel.HasLinks, v => v.relatedLinks.Visibility, hasLinks => hasLinks.ToVisibility())
				.AddTo(disposables);

			relatedLinks.Command = ReactiveCommandEx.Create(ToggleRelatedLinks);

			// BIM button visibility, enabled state, tooltip, selection and command are bound only
			// for projects with BimModelSupport. While BIM mode is on the annotation toolbar is
			// hidden, through the inverted visibility.
			if (project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.BimModelSupport))
			{
				this.OneWayBind(ViewModel, vm => vm.BimModePossible, v => v.bimButton.Visibility, possible => possible.ToVisibility())
					.AddTo(disposables);

				this.OneWayBind(ViewModel, vm => vm.CanEnterBimMode, v => v.bimButton.IsEnabled)
					.AddTo(disposables);

				this.OneWayBind(ViewModel, vm => vm.BimButtonTooltip, v => v.bimButton.ToolTip)
					.AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.BimModeEnabled, v => v.bimButton.IsSelected)
                    .AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.BimModeEnabled, v => v.toolbar.Visibility, enabled => enabled.ToVisibilityInverted())
                    .AddTo(disposables);

				this.OneWayBind(ViewModel, vm => vm.ToggleBimMode, v => v.bimButton.Command)
	                .AddTo(disposables);
			}

			// Every change of CurrentSheetMatch runs CycleSnapResult with a step of 1.
			// SafeInvokeCommand feeds the changes into this command.
			var cycleSnapResults = ReactiveCommandEx.Create(() => CycleSnapResult(1));

			this.WhenAnyValue(x => x.ViewModel.CurrentSheetMatch)
				.SafeInvokeCommand(cycleSnapResults)
				.AddTo(disposables);

			otherMatchesHyperlink.Click += OtherMatchesHyperlink_Click;

			// The view model's DeselectAll and SelectAll commands are bound to the buttons above,
			// and here their results drive the viewer's own DeselectAll and SelectAll.
			this.WhenAnyObservable(v => v.ViewModel.DeselectAll).Subscribe(unit =>
			{
				DeselectAll();
			})
				.AddTo(disposables);

			this.WhenAnyObservable(v => v.ViewModel.SelectAll).Subscribe(unit =>
			{
				SelectAll();
			})
				.AddTo(disposables);

			// Sheet navigation commands come from the view model, so the buttons' enabled state
			// follows each command's can-execute.
			this.OneWayBind(ViewModel, vm => vm.NavigateToCurrentSet, v => v.notCurrentButton.Command)
				.AddTo(disposables);
			this.OneWayBind(ViewModel, vm => vm.NavigateToNextSheet, v => v.nextButton.Command)
				.AddTo(disposables);
			this.OneWayBind(ViewModel, vm => vm.NavigateToPreviousSheet, v => v.previousButton.Command)
				.AddTo(disposables);

			this.OneWayBind(ViewModel, vm => vm.PreviousSheetPreview, x => x.previousButton.DataContext)
				.AddTo(disposables);

			this.OneWayBind(ViewModel, vm => vm.NextSheetPreview, x => x.nextButton.DataContext)
				.AddTo(disposables);

			// Subscribing here is what attaches the handler to the image's DoubleClickEvent, and
			// disposal detaches it.
			sheetDoubleClicked.Subscribe(DoubleClickHandler).AddTo(disposables);

			// Each trigger reads the real modifier state rather than toggling a flag, so a Ctrl
			// release missed while the window was inactive is corrected when the window is
			// activated again.
			Observable.Merge(windowActivated.ToUnit(),
							this.Events().KeyDown
						         .Where(x => x.Key == Key.LeftCtrl ||
						                     x.Key == Key.RightCtrl)
						         .ToUnit(),
							this.Events().KeyUp
                                    .Where(x => x.Key == Key.LeftCtrl ||
                                                x.Key == Key.RightCtrl)
                                    .ToUnit())
                      .Select(_ => Keyboard.Modifiers.HasFlag(ModifierKeys.Control))
                      .BindTo(sheetImage,
                              x => x.ViewModel.SelectionManager.ControlKeyPressed)
                      .AddTo(disposables);

			// A sheet interaction, an open detail drawer or an active toolbar interaction each
			// collapses the controls that are not for multiple annotations.
			Observable.Merge(this.WhenAnyValue(x => x.ViewModel.IsPerformingSheetAction).ToUnit(),
							this.WhenAnyValue(x => x.ViewModel.DetailDrawerIsOpen).ToUnit(),
							annotationManager.ToolbarViewModel.WhenAnyValue(x => x.IsActiveInteraction).ToUnit())
					.Subscribe(_ => CollapseNonMultiAnnotationControls())
					.AddTo(disposables);

			// The five action bar flags often change together. Throttle waits until 200 ms pass
			// with no change and then runs one UpdateActionBarVisibility on the main thread.
			Observable.Merge(this.WhenAnyValue(x => x.ViewModel.ShowOpenLinkActionBar).ToUnit(),
				             this.WhenAnyValue(x => x.ViewModel.ShowMasterActionBar).ToUnit(),
				             this.WhenAnyValue(x => x.ViewModel.ShowEditActionBar).ToUnit(),
				             this.WhenAnyValue(x => x.ViewModel.ShowDeleteActionBar).ToUnit(),
				             this.WhenAnyValue(x => x.ViewModel.ShowCopyActionBar).ToUnit())

                .Throttle(TimeSpan.FromMilliseconds(200), RxApp.MainThreadScheduler)
				.Subscribe(_ => UpdateActionBarVisibility())
				.AddTo(disposables);

			this.Events().SizeChanged.Subscribe(SheetViewer_SizeChanged).AddTo(disposables);

			var showOutdatedDialog = ReactiveCommandEx.CreateFromTask(ShowSupersededDialogImpl);

			// Each time a non-null sheet that is not the current version is shown, the superseded
			// dialog command runs.
			this.WhenAnyValueNotNull(x => x.ViewModel.CurrentSheet)
				.Where(x => !x.Sheet.IsCurrent)
                .SafeInvokeCommand(showOutdatedDialog)
				.AddTo(disposables);

			// The sheets context menu is rebuilt for every new non-null current sheet.
			this.WhenAnyValueNotNull(x => x.ViewModel.CurrentSheet)
				.Subscribe(RebuildSheetsContextMenu)
				.AddTo(disposables);

			// On disposal this settings flag is reset to false, so the information it tracks is
			// shown again in a later viewer.
			disposables.Add(() =>
			{
				Library.Properties.DordeTorSettings.Default.WereTwoCyclesOnSnapInfoShown = false;
			});

			// The clear button passes Badge as the source of the clear to the filter's
			// ClearFilters command.
			clearFilterButton.CommandParameter = AnnotationFilterClearSource.Badge;

			// WhenAnyValue is used so the button picks up the command again if Filter or its
			// ClearFilters command is replaced.
			this.WhenAnyValue(x => x.ViewModel.Filter.ClearFilters)
				.BindTo(this, v => v.clearFilterButton.Command)
				.AddTo(disposables);

			this.WhenAnyObservable(x => x.ViewModel.Filter.HasFiltersApplied)
				.BindTo(this, v => v.clearFilterGroup.Visibility)
				.AddTo(disposables);

            // Any selection change, drawer disable toggle, tool lock change or user-closed popover
            // closes an open toolbar popup.
            Observable.Merge(AnnotationSelectionChanged,
                            this.WhenAnyValue(x => x.AreDetailDrawersDisabled)
                                .ToUnit(),
                            annotationManager.WhenAnyValue(x => x.ToolbarViewModel.IsToolLocked)
                                             .ToUnit(),
                            drawerManager.WhenAnyObservable(x => x.PopoverDrawerClosedByUserAction))
					.Subscribe(_ => toolbar.ViewModel.HideAllPopups())
					.AddTo(disposables);

			// Every value from the view model's FocusOnItem stream refocuses on the last sheet
			// action location.
			this.WhenAnyObservable(x => x.ViewModel.FocusOnItem)
				.Subscribe(_ => FocusLastSheetActionLocation())
				.AddTo(disposables);

			// The drawer gets its own delete command object, built from the same implementation as
			// the action bar delete.
			var deleteAnnotationFromDrawer = ReactiveCommandEx.CreateFromTask(() => DeleteSelectedAnnotationImpl());

			// The drawer manager runs the viewer's master, delete, share, report and focus actions
			// through these, so drawer buttons act like the viewer's own buttons.
			drawerManager.MasterAnnotation = masterAnnotations;
			drawerManager.DeleteAnnotation = deleteAnnotationFromDrawer;
			drawerManager.ShareAnnotation = ReactiveCommandEx.CreateFromTask(ShareAnnotationImpl);
			drawerManager.OpenReportWizard = OpenReportWizardImpl;
			drawerManager.FocusSelectedAnnotations = ReactiveCommandEx.Create(annotationManager.FocusSelectedAnnotations);
			// Each handler is attached and, on the next line, a matching removal is added to
			// disposables. This pairing keeps the drawer manager from holding on to this viewer
			// after it is disposed.
			drawerManager.OpenHyperlinkHandler += OnOpenHyperlink;
			disposables.Add(() => drawerManager.OpenHyperlinkHandler -= OnOpenHyperlink);
			drawerManager.PhotoClickedHandler += OnPhotoClickedHandler;
			disposables.Add(() => drawerManager.PhotoClickedHandler -= OnPhotoClickedHandler);
			drawerManager.HyperlinkTargetUpdated += OnHyperlinkTargetUpdated;
			disposables.Add(() => drawerManager.HyperlinkTargetUpdated -= OnHyperlinkTargetUpdated);
			drawerManager.UpdateActionBarButtonsHandler += UpdateActionBarVisibility;
			disposables.Add(() => drawerManager.UpdateActionBarButtonsHandler -= UpdateActionBarVisibility);
			drawerManager.ViewIn3dHandler += ViewIn3d;
			disposables.Add(()=>drawerManager.ViewIn3dHandler -= ViewIn3d);

			// The drawer state flows into the view model's DetailDrawerIsOpen, which in turn feeds
			// the merged stream above that collapses the non-multi controls.
			this.WhenAnyValue(x => x.drawerManager.HasOpenDrawer)
				.BindTo(this, x => x.ViewModel.DetailDrawerIsOpen)
				.AddTo(disposables);

			// Animation properties
			snapshotFlash.Background = new SolidColorBrush(Colors.White);

			// The CanvasInitialized handler is removed on disposal, and the sheet image itself is
			// disposed with the viewer.
			sheetImage.CanvasInitialized += OnCanvasInitialized;
			disposables.Add(() => sheetImage.CanvasInitialized -= OnCanvasInitialized);

			disposables.Add(sheetImage);

			// This survey manager belongs to the view model and is separate from the instance
			// given to the multiple task detail view model, although both are built from the same
			// tabs and events.
			ViewModel.SurveyManager = new FeedbackSurveyManager(projectTabs, application.Events);
		}
	}
}
