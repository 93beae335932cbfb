/*
 * Holds the state of a sheet viewer screen: factories for the screens and view models it opens,
 * annotation commands and helpers, navigation and menu storyboards, and the current edit mode.
 * Assigning the Mode property pushes that mode's settings onto the annotation manager, the menu
 * bar, the versions combobox, the related links control and the sheet image's context menu. When a
 * mode must roll back after one annotation is placed, the setter installs a callback that does
 * this once and then clears itself.
 */
using System;
using System.Reactive;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Animation;
using DordeTor.Feature.Collaboration.Photos.Screens;
using DordeTor.Feature.Controls.WorkflowRFIs.Screens;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Feature.Records.Documents.Services;
using DordeTor.Feature.Records.SheetFinder.DetailDrawers;
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Feature.Records.SheetView.Controls.Helpers;
using DordeTor.Feature.Records.SheetView.DetailDrawers;
using DordeTor.Feature.Records.SheetView.Utils.Modes;
using DordeTor.Feature.Records.Snapshots.Screens;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using ReactiveUI;
using SexyInject;

namespace DordeTor.Feature.Records.SheetView.Screens {
  public partial class SheetViewer : SheetViewerBase, IDisposable, IScreenContainer {
    /// <summary>
    /// Set only by the Mode setter; null whenever the current mode does not roll back after an
    /// annotation is placed.
    /// </summary>
    private Action<Annotation> AnnotationCreated;

    private readonly SheetOnDemandImageDeployerContainer sheetOnDemandImageDeployerContainer;

    private readonly Constructor<SuspendableSheetOverlayScreen> sheetOverlayFactory;
    private readonly Project project;
    private readonly ProjectViewModel projectViewModel;
    private readonly Constructor<ShareSheetDetail> shareSheetDetailFactory;
    private readonly Constructor<SuspendablePhotoGallery> suspendablePhotoGalleryFactory;
    private readonly Constructor<PhotoGalleryViewModel> photoGalleryViewModelFactory;
    private readonly Constructor<SuspendableImageMarkupScreen> imageMarkupFactory;
    private readonly Constructor<SuspendableRalnonoSnapshotPreviewScreen> ralnonoSnapshotPreviewFactory;
    private readonly SupersededSheet supersededSheetDialog;
    private readonly CopyStampPhotosDialog copyStampPhotosDialog;
    private readonly Constructor<TaskReportWizardDialogViewModel> createTaskReportWizardViewModelFactory;
    private readonly Constructor<RelatedLinksDetail> relatedLinksDetailFactory;
    private readonly Constructor<WorkflowRfiDetailScreen> workflowRfiDetailScreenFactory;
    private readonly Constructor<StaplePackDetailViewModel> staplePackDetailModelConstructor;
    private readonly Constructor<PhotoReportSettingsViewModel> photoReportSettingsViewModelConstructor;

    private readonly ReactiveCommand<Unit, Unit> moveAnnotationRight;
    private readonly ReactiveCommand<Unit, Unit> moveAnnotationLeft;
    private readonly ReactiveCommand<Unit, Unit> moveAnnotationUp;
    private readonly ReactiveCommand<Unit, Unit> moveAnnotationDown;
    private readonly ReactiveCommand<Unit, Unit> masterAnnotations;

    private readonly AnnotationManager annotationManager;

    private readonly MultipleTaskDetailViewModel multipleTaskDetailViewModel;

    private readonly SheetViewerDrawerManager drawerManager;

    private readonly MultiScaleImage sheetImage;
    private readonly ContextMenu sheetImageContextMenu;

    private readonly IObservable<EventPattern<DoubleClickEventArgs>> sheetDoubleClicked;

    private readonly InputBindingCollection selectedAnnotationBindings;
    private readonly DerivedCollection<Punch> selectedTasks;

    /// <summary>
    /// Static, so the value is shared by every viewer instance; it starts false.
    /// </summary>
    public static bool AllowMultiDeleteOnEverything { get; set; } = false;

    /// <summary>
    /// The cache stores the Task rather than the finished AnnotationHost, so an entry for a visual
    /// exists from the moment the work starts.
    /// </summary>
    private LruCache<ISheetVisual, Task<AnnotationHost>> visualAdder;

    private bool areDetailDrawersDisabled = false;
    private bool previousShouldShowSheetNavigation;
    private Point contextMenuPastePoint;

    #region Lives
    /// <summary>
    /// Starts null, so a comparison against the first sheet shown always sees a change.
    /// </summary>
    private Sheet lastSheet = null;
    private IDisposable selectionChangedSubscription;
    private readonly DocumentService documentService;
    private readonly ProjectTabs projectTabs;
    #endregion Lives

    #region UI Component Accessors
    public ScreenMenuBar MenuBar => this.screenControl.MenuBar;

    public System.Windows.Controls.Panel DetailDrawerContainer => this.screenControl.DetailDrawerContainer;

    public MultiScaleImage SheetImage => this.sheetImage;

    private Point bimDisambiguationClickPoint;
    /// <summary>
    /// Paired with bimDisambiguationClickPoint, which keeps the point of the click that opened that
    /// menu.
    /// </summary>
    private bool bimDisambigMenuShowing;

    private Storyboard showNavigationStoryboard;
    private Storyboard hideNavigationStoryboard;
    private Storyboard showBimDisambigMenuStoryboard;
    private Storyboard hideBimDisambigMenuStoryboard;
    private Storyboard showActionBarStoryboard;
    private Storyboard hideActionBarStoryboard;
    /// <summary>
    /// Backing field for Mode; it is null until the first assignment, so the setter must run before
    /// anything reads members through Mode.
    /// </summary>
    private BaseSheetEditMode mode;
    private IObservable<Unit> AnnotationSelectionChanged;

    private BaseSheetEditMode Mode {
      get => this.mode;
      set {
        // Assigned first because every following line reads the new mode back through this.Mode.
        this.mode = value;
        this.mode.SetModeInAnnotationManager(this.annotationManager);
        this.MenuBar.IsEnabled = this.Mode.MenuBarEnabled;
        this.versionsCombobox.IsEnabled = this.Mode.VersonsComboboxEnabled;
        this.relatedLinks.IsEnabled = this.Mode.RelatedLinksEnabled;
        // A mode that disables the context menu sets it to null; the built menu stays in
        // sheetImageContextMenu and is restored by the next mode that enables it.
        this.sheetImage.ContextMenu = this.Mode.SheetImageContextMenuEnabled
          ? this.sheetImageContextMenu
          : null;

        // Only the presence of a toast on the mode is checked; the text shown is always the
        // add-task-to-sheet resource for the short duration.
        if (this.Mode.Toast != null) {
          Window.ToastManager.ShowToast(DordeTor.Localization.Resources.AddTaskToSheetToast, Toast.ShortToastDuration);
        }

        if (this.Mode.RollbackOnPlaceAnnotation) {
          // One-shot handler: the first annotation created rolls the mode back on the toolbar,
          // returns to unrestricted mode and then removes itself.
          this.AnnotationCreated = (newAnnotation) => {
            this.Mode.Rollback(this.toolbar);
            this.SetModeUnrestricted();
            // Clearing the field afterwards stops later annotations from repeating the rollback.
            this.AnnotationCreated = null;
          };
        }
        else {
          // Cleared here so that a handler left by an earlier rollback mode cannot fire under the
          // new one.
          this.AnnotationCreated = null;
        }
      }
    }
    #endregion UI Component Accessors
  }
}
