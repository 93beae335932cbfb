/*
 * Shows two sheets stacked in one zoomable tile view, so the user can colorize either sheet, pick
 * and drag a round alignment area, hand off to a manual alignment control, and share, print or
 * snapshot the comparison. The constructor wires everything: it builds the snapshot service and
 * share view model from callbacks on this view, creates the view model, hosts a MultiScaleImage,
 * and binds checkboxes, buttons, pointer streams and key gestures, adding each subscription to
 * disposables. Each time ViewModel changes, loadTiles runs LoadSourceAsync, which waits for both
 * sheets to sync, prefers offset pug files over the full tile paths, and yields a
 * StackedImageSpatialItemSource that replaces and disposes the previous Source. Changes to
 * ViewModel.Mode drive SwitchUiToMode, which moves the UI between picking the alignment area,
 * manual aligning and plain viewing.
 */
using DordeTor.DetailDrawers;
using DordeTor.Feature.Records.SheetFinder.DetailDrawers;
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Feature.Records.SheetView.Controls.Helpers;
using DordeTor.Feature.Records.SheetView.Utils;
using DordeTor.Feature.Records.Snapshots;
using DordeTor.Feature.Records.Snapshots.Screens;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Feature.Records.SheetView.Raster;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Feature.Records.Snapshots;
using DordeTor.Library.Primitives;
using DordeTor.Library.Properties;
using DordeTor.Library.Resources;
using DordeTor.Library.Sync;
using DordeTor.Library.ViewModels.Detail;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;
using System;
using System.IO;
using System.Linq;
using System.Printing;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Media3D;
using System.Windows.Shapes;
using System.Windows.Threading;
using Colors = System.Windows.Media.Colors;
using Panel = System.Windows.Controls.Panel;
using DordeTor.Ui.Utils;
using DordeTor.Feature.Records.SheetView.Controls.ZoomableCanvas;
using DordeTor.Utils.Extensions;
using Newtonsoft.Json;
using DordeTor.Diagnostics;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Navigation;
using DordeTor.Ui.Toasts;
using MenuItem = System.Windows.Controls.MenuItem;
using System.Runtime.InteropServices;
using MouseEventArgs = System.Windows.Input.MouseEventArgs;
using MouseWheelEventArgs = System.Windows.Input.MouseWheelEventArgs;
using TouchEventArgs = System.Windows.Input.TouchEventArgs;
using DordeTor.Feature.Records.SheetView;
using DordeTor.Feature.Collaboration.Photos;

namespace DordeTor.Feature.Records.SheetView.SheetCompare
{
    public partial class SheetOverlayViewer : SheetOverlayViewerBase
    {
        /// <summary>
        /// The two compared sheets, fixed at construction; printing, snapshot naming and
        /// GetBaseSheet read these fields, while tile loading reads ViewModel.BaseSheet and
        /// ViewModel.OverlaySheet.
        /// </summary>
        private readonly ISheet baseSheet;
        private readonly ISheet overlaySheet;
        /// <summary>
        /// A default RectangleD means no initial focus; any other value is applied once, when the
        /// canvas first initializes.
        /// </summary>
        private readonly RectangleD initialFocus;
        /// <summary>
        /// Current tile source, owned by this view: every replaced instance is disposed by the
        /// loadTiles subscriber, by ShowManualAlignmentControl and by the teardown registered in
        /// disposables. It stays null until a load succeeds, and becomes null again while manual
        /// alignment is shown or when LoadSourceAsync returns null.
        /// </summary>
        private StackedImageSpatialItemSource Source { get; set; }
        private readonly MultiScaleImage sheetImage;
        /// <summary>
        /// Runs LoadSourceAsync; its results replace Source, and its IsExecuting stream drives the
        /// loading indicator and is handed to the view model.
        /// </summary>
        private readonly ReactiveCommand<Unit, StackedImageSpatialItemSource> loadTiles;
        private readonly Constructor<SuspendableImageMarkupScreen> snapshotPreviewFactory;
        private readonly Constructor<SuspendableRalnonoSnapshotPreviewScreen> ralnonoSnapshotPreviewFactory;
        private readonly Constructor<ManualAlignment> manualAlignmentFactory;
        private readonly IPrinterService printerService;
        /// <summary>
        /// Opens or collapses the sheet list; shared by the expander button and OnLoaded.
        /// </summary>
        private readonly ReactiveCommand<Unit, Unit> toggleSheetList;
        private readonly Library.DataModels.Project project;
        /// <summary>
        /// Created in OnLoaded because it needs the Window and detailDrawerGrid, so
        /// ToggleShareSheet, PrepareForSnapshot and SwitchUiToMode rely on the control having
        /// loaded.
        /// </summary>
        private BaseDrawerManager drawerManager;
        /// <summary>
        /// The draggable alignment area in gridAlignmentMode coordinates;
        /// SetFocusRectStartingPosition makes both radii half its side, so it renders as a circle.
        /// </summary>
        private RectangleGeometry alignmentArea;
        /// <summary>
        /// A rectangle twice the render size, offset by minus the render size, so it covers the
        /// control in every direction; together with alignmentArea it forms the clip of
        /// gridAlignmentMode.
        /// </summary>
        private RectangleGeometry darkOverlayForAlignmentArea;
        /// <summary>
        /// Set while the sheet list height animation runs, so repeated toggles are ignored until
        /// the animation completes.
        /// </summary>
        private bool isAnimatingSheetList;

        /// <summary>
        /// Services and the view model are obtained through the Constructor factories, each given a
        /// lambda that builds the instance from this view's own callbacks, so those callbacks are
        /// the bridge between the share, print and snapshot features and this control.
        /// </summary>
        public SheetOverlayViewer(Library.DataModels.Project project, ISheet baseSheet, ISheet overlaySheet, SheetCompareControlEventArgs.SheetCompareSource sheetCompareSource, IContainerWindow window, RectangleD initialFocus = new RectangleD(),
            IApplication application = null,
            Constructor<ShareSheetDetailViewModel> shareSheetViewModelFactory = null,
            Constructor<SheetOverlayViewerViewModel> sheetOverlayViewModelFactory = null,
            Constructor<SuspendableImageMarkupScreen> snapshotPreviewFactory = null,
            Constructor<SuspendableRalnonoSnapshotPreviewScreen> ralnonoSnapshotPreviewFactory = null,
            Constructor<Library.Utils.SnapshotService> takeSnapshotServiceFactory = null,
            Constructor<ManualAlignment> manualAlignmentFactory = null,
            IPrinterService printerService = null) : base(window, application)
        {
            this.project = project;
            this.baseSheet = baseSheet;
            this.overlaySheet = overlaySheet;
            this.initialFocus = initialFocus;
            this.manualAlignmentFactory = manualAlignmentFactory;
            this.printerService = printerService;
            this.snapshotPreviewFactory = snapshotPreviewFactory;
            this.ralnonoSnapshotPreviewFactory = ralnonoSnapshotPreviewFactory;

            // Loaded is hooked before InitializeComponent; OnLoaded needs the named elements and
            // the ViewModel, both of which exist by the time the control loads.
            Loaded += OnLoaded;
            InitializeComponent();

            // ViewModel.Mode is read when the command runs, not here, and ViewModel is assigned
            // below before the first execution, which comes from the WhenAnyValue subscription
            // further down.
            this.loadTiles = ReactiveCommandEx.CreateFromTask(async () => await LoadSourceAsync(application.SyncDownloadManager, ViewModel.Mode));

            // The snapshot service pulls the rendered visual, base sheet, viewport and both uids
            // through these callbacks rather than holding the control itself.
            var snapshotService = takeSnapshotServiceFactory.Invoke(_ =>
                new Library.Utils.SnapshotService(SaveVisual, GetBaseSheet, GetViewportRect, overlaySheet.Uid, GetBaseSheetUid));

            // The share view model gets print callbacks for both print paths plus the snapshot
            // preparation and preview callbacks, all implemented further down in this class.
            var shareDetailViewModel = shareSheetViewModelFactory
                .Invoke(_ => new ShareSheetDetailViewModel(this.project, snapshotService, PrintSheet, PrintRalnonoSheet,
                    PrepareForSnapshot, ShowSnapshotPreview, ShowRalnonoSnapshotPreview, null))
                .AddTo(disposables);

            // The view model receives a close action that removes this view and its descendants
            // from the window, and the loading stream so it can reflect tile loading.
            this.ViewModel = sheetOverlayViewModelFactory.Invoke(_ => new SheetOverlayViewerViewModel(
                    baseSheet,
                    overlaySheet,
                    shareDetailViewModel,
                    () => Window.RemoveWithDescendants(this),
                    sheetCompareSource,
                    loadTiles.IsExecuting)).AddTo(disposables);

            // Registered under the name "sheetImage" in this control's namescope and hosted in the
            // placeholder, since the image is built in code rather than in XAML.
            var multiScaleImage = new MultiScaleImage(application.Events, this.project).AddTo(disposables);
            RegisterName("sheetImage", multiScaleImage);
            this.sheetImage = multiScaleImage;
            sheetImagePlaceholder.Content = sheetImage;
            // The handler detaches itself after its first call; the disposable also detaches it on
            // teardown, covering the case where the canvas never initializes.
            sheetImage.CanvasInitialized += SheetImage_CanvasInitialized;
            Disposable.Create(() => this.sheetImage.CanvasInitialized -= SheetImage_CanvasInitialized)
                .AddTo(disposables);

            // Setup Copies
            compareSheetName.Text = overlaySheet.Name;
            compareSheetVersion.Text = overlaySheet.VersionSetName;
            baseSheetName.Text = baseSheet.Name;
            baseSheetVersion.Text = this.baseSheet.VersionSetName;
            // The same view-model title feeds both the visible header text and the control's
            // Title.
            compareControlTitle.Text = Title = ViewModel.Title;
            
            // Setup screen flash animations
            snapshotFlash.Background = new SolidColorBrush(Colors.White);

            // Setup Colors
            var baseFill = FindResource("SheetCompareRedIcon") as Brush;
            var grayFill = FindResource("SheetCompareGrayIcon") as Brush;
            var compareFill = FindResource("SheetCompareBlueIcon") as Brush;
            // Checked rows show the sheet's own color, red for the base sheet and blue for the
            // compare sheet, and unchecked rows show gray.
            Brush BaseSheetFill(bool isChecked) => isChecked ? baseFill : grayFill;
            Brush CompareSheetFill(bool isChecked) => isChecked ? compareFill : grayFill;

            // Setup Reactive Commands

            this.toggleSheetList = ReactiveCommandEx.Create(ToggleSheetListExpander);


            this.shareButton.Command = ReactiveCommandEx.Create(ToggleShareSheet);
            this.closeButton.Command = ViewModel.Back;
            this.backButton.Command = ViewModel.Back;

            this.modalExpanderButton.Command = toggleSheetList;
            // Disposes whichever Source is current when the view is torn down.
            disposables.Add(() =>
            {
                this.Source?.Dispose();
            });

            // Each load replaces Source; the old source is disposed before the new one is assigned
            // to the image, so only one source holds tiles at a time.
            loadTiles.Subscribe(source =>
            {
                // load tiles keeping zoom and scroll position
                var zoomScroll = sheetImage.ZoomableCanvas?.OffsetAndScale ?? new Point3D(double.NegativeInfinity, double.NegativeInfinity, double.NegativeInfinity);

                this.Source?.Dispose();
                this.Source = source;
                sheetImage.Source = source;
                // Restores the earlier pan and zoom only when a canvas already existed before the
                // swap, so reloading after alignment or a view-model change keeps the user's
                // position.
                if (sheetImage.ZoomableCanvas != null && !double.IsInfinity(zoomScroll.X) && !double.IsInfinity(zoomScroll.Y))
                {
                    sheetImage.ZoomableCanvas.OffsetAndScale = zoomScroll;
                }
            }).AddTo(disposables);

            // Setup Initial sheet focus rectangle starting position

            SetFocusRectStartingPosition();

            // Setup Bindings

            // Setup Checkbox bindings
            this.Bind(ViewModel, x => x.ColorizeBaseSheet, x => x.baseSheetCheckbox.IsChecked).AddTo(disposables);
            this.Bind(ViewModel, x => x.ColorizeOverlaySheet, x => x.compareSheetCheckbox.IsChecked).AddTo(disposables);
            this.OneWayBind(ViewModel, x => x.ColorizeOverlaySheetCheckboxEnabled, x => x.compareSheetCheckbox.IsEnabled)
                .AddTo(disposables);
            this.OneWayBind(ViewModel, x => x.ColorizeBaseSheetCheckboxEnabled, x => x.baseSheetCheckbox.IsEnabled)
                .AddTo(disposables);

            // Setup Focus Button bindings
            this.OneWayBind(ViewModel,
                    x => x.StartPickingAlignmentArea,
                    x => x.alignButton.Command)
                .AddTo(disposables);

            this.OneWayBind(ViewModel, x => x.ShareSheetViewModel.IsOpen, x => x.shareButton.IsSelected).AddTo(disposables);

            //Setup Switch to Compare Mode
            this.OneWayBind(ViewModel, x => x.Mode, x => x.Source.OverlayMode).AddTo(disposables);

            // Setup Focus Rectangle Button bindings
            this.OneWayBind(ViewModel,
                    x => x.SetAlignmentArea,
                    x => x.focusButton.Command)
                .AddTo(disposables);
            this.OneWayBind(
                    ViewModel,
                    x => x.CancelPickingAlignmentArea,
                    x => x.cancelButton.Command)
                .AddTo(disposables);

            // Setup Checkbox -> Icon colorize bindings
            this.OneWayBind(ViewModel, x => x.ColorizeBaseSheet, x => x.baseEllipse.Fill, BaseSheetFill)
                .AddTo(disposables);
            this.OneWayBind(ViewModel, x => x.ColorizeOverlaySheet, x => x.compareEllipse.Fill, CompareSheetFill)
                .AddTo(disposables);

            // Setup Tips bindings
            this.OneWayBind(ViewModel, x => x.ShowSheetCompareTips, x => x.sheetSelectionTip.IsOpen)
                .AddTo(disposables);

            // The boolean IsExecuting stream is bound to Visibility, so the indicator shows only
            // while a load runs.
            loadTiles
                .IsExecuting
                .BindTo(this,
                    x => x.loadingIndicator.Visibility)
                .AddTo(disposables);
            
            // LoadSourceAsync is making new Source each time ViewModel is changed
            // So we need to reload the Source when ViewModel changes
            // ReSharper disable once ObservableMemberCanBeMadeStatic.Local
            this.WhenAnyValue(x => x.ViewModel)
                .SafeInvokeCommand(loadTiles)
                .AddTo(disposables);
            
            // Clicking anywhere on a sheet row toggles that sheet's colorization, not just
            // clicking its checkbox.
            baseRow.Events()
                .MouseLeftButtonUp
                .SafeInvokeCommand(this.ViewModel.ToggleBaseSheet)
                .AddTo(disposables);

            compareRow.Events()
                .MouseLeftButtonUp
                .SafeInvokeCommand(this.ViewModel.ToggleOverlaySheet)
                .AddTo(disposables);

            // DistinctUntilChanged keeps repeated equal mode values from re-running the layout
            // work in SwitchUiToMode.
            this.WhenAnyValue(x => x.ViewModel.Mode)
                .DistinctUntilChanged()
                .Subscribe(this.SwitchUiToMode)
                .AddTo(disposables);

            // Drag state shared by the pointer streams: null means no drag in progress; otherwise
            // it is the pointer's offset from the alignment area's center, kept while the pointer
            // moves.
            Point? internalOffset = null;

            // Marking these events handled stops presses and moves on the focus and cancel buttons
            // from bubbling up to this view's drag streams, so clicking a button does not move the
            // alignment area.
            Observable
                .Merge(
                    focusButton.Events().MouseMove,
                    cancelButton.Events().MouseMove,
                    focusButton.Events().MouseDown,
                    cancelButton.Events().MouseDown)
                .Subscribe(args => args.Handled = true)
                .AddTo(this.disposables);

            Observable
                .Merge(
                    focusButton.Events().TouchMove,
                    cancelButton.Events().TouchMove,
                    focusButton.Events().TouchDown,
                    cancelButton.Events().TouchDown)
                .Subscribe(args => args.Handled = true)
                .AddTo(this.disposables);

            // Unifies touch and left-button presses into one stream of points in gridAlignmentMode
            // coordinates, carrying the touch device when there is one; presses are ignored
            // outside SelectAlignmentArea mode.
            var touchDown = this.Events().TouchDown
                .Select(args => new
                {
                    Point = args.GetTouchPoint(gridAlignmentMode).Position,
                    TouchDevice = args.TouchDevice
                })
                .Merge(
                    this.Events().MouseDown
                        .Where(mouse => mouse.LeftButton == MouseButtonState.Pressed)
                        .Select(args => new
                        {
                            Point = args.GetPosition(gridAlignmentMode),
                            TouchDevice = default(TouchDevice)
                        })
                        ).Where(a => ViewModel.Mode == SheetOverlayMode.SelectAlignmentArea);

            // Example: an area centered at (400, 300) pressed at (420, 290) stores an offset of
            // (20, -10), so later moves keep the area under the finger at the same relative spot
            // instead of snapping its center to it.
            touchDown.Subscribe(downArg =>
            {
                // Check if click is over the focus rectangle. If it is, start the drag action
                if (alignmentArea.Rect.Contains(downArg.Point))
                {
                    var centerOfRectangleInParent = alignmentArea.Rect.GetCenter();
                    internalOffset =
                        new Point(downArg.Point.X - centerOfRectangleInParent.X,
                            downArg.Point.Y - centerOfRectangleInParent.Y);
                    // Capture keeps move and up events coming to this view even when the pointer
                    // leaves the area mid-drag.
                    this.CaptureMouse();
                    downArg.TouchDevice?.Capture(this);
                }
                else
                {
                    // A press outside the area uses a zero offset; since touchMove also replays
                    // presses, the area's center jumps to the pressed point.
                    internalOffset = new Point(0,0);
                }
            }).AddTo(disposables);

            // Mouse up ends any drag, releasing mouse and touch captures; the mapped point itself
            // is not used.
            var touchUp = this.Events().MouseUp
                .Select(mouse => mouse.GetPosition(sheetImage.ZoomableCanvas))
                .Where(a => ViewModel.Mode == SheetOverlayMode.SelectAlignmentArea)
                .Do(point => ReleaseMouseCapture())
                .Do(point => ReleaseAllTouchCaptures());

            touchUp.Subscribe(_ => internalOffset = null).AddTo(disposables);

            // Left-button moves and the press points themselves become target centers: each point
            // minus internalOffset, skipped while no drag is active.
            var touchMove = this.Events().MouseMove
                .Where(mouse => mouse.LeftButton == MouseButtonState.Pressed)
                .Where(a => ViewModel.Mode == SheetOverlayMode.SelectAlignmentArea)
                .Select(args => args.GetPosition(gridAlignmentMode))
                .Merge(touchDown.Select(arg => arg.Point))
                .Where(a => internalOffset != null)
                .Select(point => new Point(point.X - internalOffset.Value.X, point.Y - internalOffset.Value.Y));

            touchMove.Subscribe(MoveFocusRect).AddTo(disposables);

            // Every resize is forwarded so the image can adjust its view to the new size.
            this.Events().SizeChanged.Subscribe(ea =>
            {
                sheetImage.WindowResized(ea.PreviousSize, ea.NewSize);
            }).AddTo(disposables);

            // When the control grows, the overlay rect is resized to twice the new size around its
            // old center. Example: a rect at (-800, -600) sized 1600x1200 and a new size of
            // 1000x700 give 2000x1400 at (-1000, -700), keeping the center at (0, 0).
            this.Events().SizeChanged.Where(change => change.NewSize.Width > change.PreviousSize.Width 
                                                 || change.NewSize.Height > change.PreviousSize.Height)
                .Subscribe(size =>
                {
                    var newSize = new Size(size.NewSize.Width * 2, size.NewSize.Height * 2);
                    var newPoint = new Point(
                        darkOverlayForAlignmentArea.Rect.X - (newSize.Width - darkOverlayForAlignmentArea.Rect.Width) / 2,
                        darkOverlayForAlignmentArea.Rect.Y - (newSize.Height - darkOverlayForAlignmentArea.Rect.Height) / 2);

                    darkOverlayForAlignmentArea.Rect = new Rect(newPoint, newSize);
                }).AddTo(disposables);
            
            //Setup keybindings
            var sheetKeybinds = new InputBindingCollection();
            // Logical offset (0.5, 0.5) centers the sheet, and OriginalScale restores the starting
            // zoom.
            var resetZoomCommand = ReactiveCommandEx.Create();
            resetZoomCommand.Subscribe(__ => sheetImage.ZoomableCanvas.LogicalOffsetAndScale = new Point3D(0.5, 0.5, sheetImage.OriginalScale)).AddTo(disposables);
            // Ctrl+0 works from both the number pad and the main keyboard row.
            sheetKeybinds.Add(new InputBinding(resetZoomCommand,
                new KeyGesture(Key.NumPad0, ModifierKeys.Control)));
            sheetKeybinds.Add(new InputBinding(resetZoomCommand,
                new KeyGesture(Key.D0, ModifierKeys.Control)));

            var zoomInSheetCommand = ReactiveCommandEx.Create();
            zoomInSheetCommand.Subscribe(_ => sheetImage.ZoomInStep()).AddTo(disposables);
            // Ctrl with the main plus key or the number pad plus zooms in; the same command backs
            // the on-screen zoom-in button.
            sheetKeybinds.Add(new InputBinding(zoomInSheetCommand,
                new KeyGesture(Key.OemPlus, ModifierKeys.Control)));
            sheetKeybinds.Add(new InputBinding(zoomInSheetCommand,
                new KeyGesture(Key.Add, ModifierKeys.Control)));
            this.zoomInButton.Command = zoomInSheetCommand;
            
            var zoomOutSheetCommand = ReactiveCommandEx.Create();
            zoomOutSheetCommand.Subscribe(_ => sheetImage.ZoomOutStep()).AddTo(disposables);
            // Ctrl with the main minus key or the number pad minus zooms out; the same command
            // backs the on-screen zoom-out button.
            sheetKeybinds.Add(new InputBinding(zoomOutSheetCommand,
                new KeyGesture(Key.OemMinus, ModifierKeys.Control)));
            sheetKeybinds.Add(new InputBinding(zoomOutSheetCommand,
                new KeyGesture(Key.Subtract, ModifierKeys.Control)));
            this.zoomOutButton.Command = zoomOutSheetCommand;

            KeyBindings.Push(sheetKeybinds);
        }

        /// <summary>
        /// Closing goes through the same Back command as the back and close buttons, and the task
        /// carries that command's result.
        /// </summary>
        public override Task<bool> Close()
        {
            return ViewModel.Back.SafeExecuteAsync(new Unit());
        }

        /// <summary>
        /// With tips shown, the expander is disabled for 300 ms, then re-enabled and the sheet list
        /// opened on the main thread, so the tip animation is not interrupted by an early click;
        /// otherwise the list is toggled at once.
        /// </summary>
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            drawerManager = new BaseDrawerManager(detailDrawerGrid, Window, project);
            if (ViewModel.ShowSheetCompareTips)
            {
                this.modalExpanderButton.IsEnabled = false;
                Observable.Timer(TimeSpan.FromMilliseconds(300),RxApp.MainThreadScheduler)
                    .Do(_ => this.modalExpanderButton.IsEnabled = true)
                    .SafeInvokeCommand(this.toggleSheetList)
                    .AddTo(disposables);
            }
            else
            {
                this.toggleSheetList.SafeExecute(null, true);
            }
        }

        /// <summary>
        /// The sheet list is treated as collapsed when its Height is at or below the first row's
        /// height minus one; that branch animates the arrow to -90 degrees, grows the height and
        /// fades the tip in, and the other branch does the reverse. Both animations compose with
        /// any running ones over 200 ms.
        /// </summary>
        private void ToggleSheetListExpander()
        {

            if (isAnimatingSheetList)
            {
                return;
            }
            isAnimatingSheetList = true;

            var duration = new Duration(TimeSpan.FromMilliseconds(200));
            var rotateTransform = new RotateTransform();
            var animationSpeed = new PowerEase() { EasingMode = EasingMode.EaseOut };
            var rowToResizeTo = sheetListGrid.RowDefinitions.First().ActualHeight - 1;
            modalExpanderButton.RenderTransform = rotateTransform;
            modalExpanderButton.RenderTransformOrigin = new Point(0.5, 0.5);

            DoubleAnimation rotateAnimation, rowHeightAnimation, opacityAnimation;
            if (this.sheetListGrid.Height <= rowToResizeTo)
            {
                var originalHeight = this.sheetListGrid.ActualHeight;
                rotateAnimation = new DoubleAnimation(0, -90, duration)
                {
                    EasingFunction = animationSpeed
                };
                rowHeightAnimation = new DoubleAnimation(rowToResizeTo, originalHeight, duration)
                {
                    EasingFunction = animationSpeed
                };
                opacityAnimation = new DoubleAnimation(0, 1, duration)
                {
                    EasingFunction = animationSpeed
                };
            }
            else
            {
                rotateAnimation = new DoubleAnimation(-90, 0, duration)
                {
                    EasingFunction = animationSpeed
                };
                rowHeightAnimation = new DoubleAnimation(this.sheetListGrid.ActualHeight, rowToResizeTo, duration)
                {
                    EasingFunction = animationSpeed
                };
                opacityAnimation = new DoubleAnimation(1, 0, duration)
                {
                    EasingFunction = animationSpeed
                };
            }

            if (ViewModel.ShowSheetCompareTips)
            {
                // With tips shown, the tip fade starts only after the height animation completes,
                // and the busy flag clears after the fade; without tips it clears when the height
                // animation completes.
                opacityAnimation.Events().Completed.Take(1).Subscribe(_ => this.isAnimatingSheetList = false);
                rowHeightAnimation.Events().Completed.Take(1).Subscribe(_ =>
                {
                    this.sheetSelectionTip.BeginAnimationEx(OpacityProperty, opacityAnimation);
                });
            }
            else
            {
                rowHeightAnimation.Events().Completed.Take(1).Subscribe(_ => this.isAnimatingSheetList = false);
            }

            this.sheetListGrid.BeginAnimationEx(HeightProperty, rowHeightAnimation, HandoffBehavior.Compose);
            rotateTransform.BeginAnimationEx(RotateTransform.AngleProperty, rotateAnimation, HandoffBehavior.Compose);
        }

        /// <summary>
        /// The circle's side is three tiles at the current scale, or 250 without a source. Example:
        /// 256-pixel tiles at scale 0.5 give a side of 384 and radius 192, centered horizontally
        /// 100 pixels from the top.
        /// </summary>
        private void SetFocusRectStartingPosition()
        {
            //Initial render bounds of the focus rectangle depending on the current tile size.
            //We make the original focus rect bounds correspond to 3 tiles wide and tall
            var focusRectJointLength = this.Source == null ? 250 : this.Source.TileSize.Width * 3 * this.sheetImage.ZoomableCanvas.Scale;
            var initialJointAlignmentAreaRelative = new Point(this.gridAlignmentMode.ActualWidth / 2 - focusRectJointLength / 2, 100);
            var focusRectRadius = focusRectJointLength / 2;
            this.alignmentArea = new RectangleGeometry(new Rect(initialJointAlignmentAreaRelative, new Size(focusRectJointLength, focusRectJointLength)));
            this.alignmentArea.RadiusX = focusRectRadius;
            this.alignmentArea.RadiusY = focusRectRadius;

            this.darkOverlayForAlignmentArea = new RectangleGeometry(
                new Rect(
                    new Point(RenderSize.Width * -1, RenderSize.Height * -1),
                    new Size(RenderSize.Width * 2, RenderSize.Height * 2)));

            //Subtracting the focus rectangle, will make a clear selection where the white fill is removed
            var geometry = new GeometryGroup();
            // GeometryGroup uses the even-odd fill rule by default, so the circle inside the
            // overlay rect is cut out of the clip and the dark layer is hidden there, leaving a
            // clear hole over the sheet.
            geometry.Children.Add(darkOverlayForAlignmentArea);
            geometry.Children.Add(alignmentArea);

            gridAlignmentMode.Clip = geometry;

            //Setup buttons
            SetupAlignmentButtons(alignmentButtons, alignmentArea.Rect, new Rect(0, 0, gridAlignmentMode.ActualWidth, gridAlignmentMode.ActualHeight), 24, 8);
            // The center is converted from grid to canvas coordinates when the canvas exists;
            // before that, the raw grid point is stored.
            var center = alignmentArea.Rect.GetCenter();
            if (this.sheetImage.ZoomableCanvas != null)
            {
                center = ScreenManager.ToElementPoint(gridAlignmentMode, sheetImage.ZoomableCanvas, center);
            }
            ViewModel.AlignmentAreaCenter = center.ToPointD();
        }

        /// <summary>
        /// Runs once, on the first canvas initialization: it maps the alignment area's location
        /// into canvas coordinates, then applies the initial focus if one was given.
        /// </summary>
        private void SheetImage_CanvasInitialized(object sender, EventArgs e)
        {
            ViewModel.AlignmentAreaCenter = sheetImage.ZoomableCanvas.GetCanvasPoint(this.alignmentArea.Rect.Location).ToPointD();
            if (!this.initialFocus.Equals(new RectangleD()))
            {
                this.sheetImage.FocusView(this.initialFocus.ToRect());
            }
            this.sheetImage.CanvasInitialized -= SheetImage_CanvasInitialized;
        }

        /// <summary>
        /// Keeps the area inside the grid with a 4-pixel buffer. Example with an 800-wide grid and
        /// a 200-wide area: a center at x 50 gives attempt.X -54, so x becomes 4; a center at 750
        /// gives right edge 854, so x becomes 596; a center at 400 keeps attempt.X 296.
        /// </summary>
        private void MoveFocusRect(Point toFocus)
        {
            var buffer = 4.0;
            var parent = new Rect(0, 0, gridAlignmentMode.ActualWidth, gridAlignmentMode.ActualHeight);
            var attempt = new Rect(toFocus.X - alignmentArea.Rect.Width / 2 - buffer, toFocus.Y - alignmentArea.Rect.Height / 2, alignmentArea.Rect.Width + buffer * 2, alignmentArea.Rect.Height);
            var x = attempt.Left < parent.Left || attempt.Right > parent.Right
                ? attempt.X < parent.Left ? parent.Left + buffer : parent.Right - alignmentArea.Rect.Width - buffer
                : attempt.X;

            var y = attempt.Top < parent.Top || attempt.Bottom > parent.Bottom
                ? attempt.Y < parent.Top ? parent.Top + buffer : parent.Bottom - alignmentArea.Rect.Height - buffer
                : attempt.Y;
            
            // Skips updates when the clamped position is unchanged, so edge drags don't keep
            // recomputing the center and button layout.
            if (this.alignmentArea.Rect.X == x && this.alignmentArea.Rect.Y == y)
            {
                return;
            }

            var rect = new Rect(new Point(x, y), this.alignmentArea.Rect.Size);
            this.alignmentArea.Rect = rect;
            // The stored center is in canvas coordinates, so the view model gets the sheet point
            // under the circle, not a screen point.
            ViewModel.AlignmentAreaCenter = ScreenManager.ToElementPoint(gridAlignmentMode, sheetImage.ZoomableCanvas, rect.GetCenter()).ToPointD();
            // Set buttons on left or on bottom
            SetupAlignmentButtons(alignmentButtons, rect, parent, 24, 8);
        }

        /// <summary>
        /// SelectAlignmentArea shows the clipped overlay, hides the share and zoom buttons, resets
        /// pan and zoom and locks them, rebuilds the circle and closes drawers; Aligning shows the
        /// manual control; any other mode restores the viewing UI and pushes the mode into the
        /// tiles.
        /// </summary>
        private void SwitchUiToMode(SheetOverlayMode mode)
        {
            switch (mode)
            {
                case SheetOverlayMode.SelectAlignmentArea:
                    gridAlignmentMode.Visibility = Visibility.Visible;
                    gridAlignmentTip.Visibility = Visibility.Visible;
                    sheetSelectionView.Visibility = Visibility.Collapsed;
                    shareButton.Visibility = Visibility.Collapsed;
                    zoomInButton.Visibility = Visibility.Collapsed;
                    zoomOutButton.Visibility = Visibility.Collapsed;

                    // Scroll & zoom back to the default position
                    this.sheetImage.ZoomableCanvas.LogicalOffsetAndScale = new Point3D(0.5, 0.5, this.sheetImage.OriginalScale);

                    this.sheetImage.PanAndZoomDisabled = true;


                    // Setup Initial sheet focus rectangle starting position
                    SetFocusRectStartingPosition();
                    
                    drawerManager.CloseAll(null, false);
                    // Window resizing stays off while picking the area; every other branch turns
                    // it back on, as does Dispose.
                    Window.SetWindowResizable(false);
                    break;
                case SheetOverlayMode.Aligning:
                    Window.SetWindowResizable(true);
                    ShowManualAlignmentControl();
                    break;
                default:
                    gridAlignmentMode.Visibility = Visibility.Hidden;
                    gridAlignmentTip.Visibility = Visibility.Collapsed;
                    shareButton.Visibility = Visibility.Visible;
                    sheetSelectionView.Visibility = Visibility.Visible;
                    zoomInButton.Visibility = Visibility.Visible;
                    zoomOutButton.Visibility = Visibility.Visible;

                    this.sheetImage.PanAndZoomDisabled = false;

                    // Without a source only the visibility changes apply; with one, the mode is
                    // set on the source and on each VisualTile already on the canvas so visible
                    // tiles redraw in the new mode.
                    if (Source != null)
                    {
                        Source.OverlayMode = mode;

                        // Force a re-draw on compare mode
                        for (int i = 0; i < this.sheetImage.ZoomableCanvas.Children.Count; i++)
                        {
                            if (sheetImage.ZoomableCanvas.Children[i] is ContentPresenter item && item.Content is VisualTile visualTile)
                            {
                                visualTile.OverlayMode = mode;
                            }
                        }
                    }
                    Window?.SetWindowResizable(true);
                    break;
            }
        }

        /// <summary>
        /// Only acts when tiles are loaded: it disposes the source so the manual control takes
        /// over, hides the share button, and exposes the control's Close stream on the view model.
        /// On close it clears the placeholder, reloads tiles, shows the share button and ends
        /// aligning.
        /// </summary>
        private void ShowManualAlignmentControl()
        {
            if (this.Source != null)
            {
                var manualAlignmentControl =
                    this.manualAlignmentFactory.Invoke(_ => new ManualAlignment(ViewModel.BaseSheet,
                        ViewModel.OverlaySheet, ViewModel.AlignmentAreaCenter, ViewModel.CurrentOverlayOffset, null));
                this.alignmentControlPlaceholder.Content = manualAlignmentControl;

                this.Source.Dispose();
                this.Source = null;
                this.sheetImage.Source = null;

                IDisposable alignmentClosed = null;
                /* we need to create a variable for a subscription that we're NOT using (alignmentClosed) because we can only unsubscribe
                 * within the subscription if we can reference the name of the variable, so we create that variable by defining the subscription
                 * before we have the value to pass in, and then calling Subscribe to pass our value to said variable.
                */
                alignmentClosed =
                    manualAlignmentControl.ViewModel.Close.Subscribe(__ =>
                    {
                        this.alignmentControlPlaceholder.Content = null;
                        alignmentClosed?.Dispose();
                        this.loadTiles.SafeExecute(null, true);
                        this.shareButton.Visibility = Visibility.Visible;
                        this.ViewModel.SetIsAligning(false); // Better tied to the view; alternatively, this could be accomplished in the loadTiles observable.
                    });
                this.ViewModel.CloseManualAlignment = manualAlignmentControl.ViewModel.Close;

                this.shareButton.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Setups the position of our alignment buttons.
        /// Try setting it below the relativeTo rect. If it goes off the screen, try the top
        /// </summary>
        /// <param name="itemToPosition">The item that is to be positioned, ala the alignment buttons. Relative to its parent</param>
        /// <param name="relativeTo">The item that the buttons are relative to. Note that it should be relative to the parent</param>
        /// <param name="container">The size of the parent that the buttons are relative to</param>
        private void SetupAlignmentButtons(FrameworkElement itemToPosition, Rect relativeTo, Rect container, double verticalMargin = 0, double horizontalMargin = 0)
        {
            var itemToPositionWidth = itemToPosition.ActualWidth;
            double topOfParentBasedPosition;
            double left;

            // Example: an area at (300, 50) sized 200x200 with 120x40 buttons and margin 24 gives
            // topPosition -14, so the buttons go below at 274; centered left is 400 - 60 = 340,
            // which fits.
            var topPosition = relativeTo.Y - itemToPosition.ActualHeight - verticalMargin;
            if (topPosition > 0)
            {
                topOfParentBasedPosition = topPosition;
            }
            else
            {
                topOfParentBasedPosition = relativeTo.Bottom + verticalMargin;
            }

            var leftPosition = relativeTo.GetCenter().X - itemToPositionWidth / 2;
            if (leftPosition < 0)
            {
                // first try aligning to the side of the focus rectangle
                left = relativeTo.Right + horizontalMargin;
                // then if that fails try overlapping the focus rectangle
                topOfParentBasedPosition = relativeTo.GetCenter().Y - itemToPosition.ActualHeight / 2;
            }
            else if (leftPosition + itemToPositionWidth > container.Width)
            {
                left = relativeTo.Left - itemToPosition.ActualWidth - horizontalMargin;
                topOfParentBasedPosition = relativeTo.GetCenter().Y - itemToPosition.ActualHeight / 2;
            }
            else
            {
                left = leftPosition;
            }

            Canvas.SetTop(itemToPosition, topOfParentBasedPosition);
            Canvas.SetLeft(alignmentButtons, left);
        }

        /// <summary>
        /// Opens or closes the share drawer for the share view model held by the view model.
        /// </summary>
        private void ToggleShareSheet()
        {
            this.drawerManager.ToggleDrawer(new ShareSheetDetail(this.ViewModel.ShareSheetViewModel, false, application));
        }

        /// <summary>
        /// Both sheets must be Library.DataModels.Sheet instances; the casts throw otherwise.
        /// </summary>
        private void PrintSheet(Snapshot snapshot)
        {
            printerService.Print(snapshot, (Library.DataModels.Sheet)this.baseSheet, (Library.DataModels.Sheet) this.overlaySheet);
        }

        /// <summary>
        /// Prints the rendered stream in landscape, titled with both sheet names.
        /// </summary>
        private void PrintRalnonoSheet(MemoryStream stream)
        {
            printerService.Print(project, stream, baseSheet, overlaySheet,
                $"Comparing sheets {baseSheet.Name} and {overlaySheet.Name}", PageOrientation.Landscape);
        }

        private ISheet GetBaseSheet()
        {
            return this.baseSheet;
        }

        private string GetBaseSheetUid()
        {
            return this.baseSheet.Uid;
        }

        /// <summary>
        /// Runs on the dispatcher, so the snapshot service can ask for the viewport from any
        /// thread.
        /// </summary>
        private RectangleD GetViewportRect()
        {
            return this.Dispatcher.Invoke(() => this.sheetImage.GetViewportRect());
        }

        /// <summary>
        /// Renders the sheet placeholder into a stream at Background priority, after pending
        /// higher-priority UI work has run.
        /// </summary>
        private async Task<MemoryStream> SaveVisual()
        {
            return await this.Dispatcher.InvokeAsync(() =>
                SnapshotUtils.SaveSheetVisualToStream(this.sheetImagePlaceholder), DispatcherPriority.Background);
        }

        /// <summary>
        /// Waits for both sheets to sync and returns null unless both are deployed. For each sheet
        /// it tries the offset pug file first and falls back to the full tile path; a full-path
        /// load failure is reported as a warning and ends the load with null, which then clears
        /// Source.
        /// </summary>
        private async Task<StackedImageSpatialItemSource> LoadSourceAsync(SyncDownloadManager syncManager, SheetOverlayMode overlayMode = SheetOverlayMode.Overlay)
        {
            var baseSheetResource = ViewModel.BaseSheet.Resource;
            await syncManager.WaitForSheetToSync(baseSheetResource);

            var overlaySheetResource = ViewModel.OverlaySheet.Resource;
            await syncManager.WaitForSheetToSync(overlaySheetResource);

            if (baseSheetResource.IsDeployed && overlaySheetResource.IsDeployed)
            {
                TileDataSource tileDataSourceBaseSheet = null;
                TileDataSource tileDataSourceOverlaySheet = null;

                //try to use the info file
                try
                {
                    // Reads the stored overlay offset when the info file exists; any failure
                    // reading or parsing it resets the offset to zero, and a missing file leaves
                    // the current offset unchanged.
                    var infoFile = Configuration.GetSheetOverlayInfoPath(ViewModel.BaseSheet.Project.Uid, ViewModel.BaseSheet.Uid, ViewModel.OverlaySheet.Uid);
                    if (File.Exists(infoFile))
                    {
                        var json = File.ReadAllText(infoFile);
                        var result = JsonConvert.DeserializeObject<PugOverlayInformation>(json);
                        ViewModel.CurrentOverlayOffset = new PointD(result.OffsetX, result.OffsetY);
                    }
                } catch (Exception)
                {
                    // we have no recourse other than assuming we don't have a file, so set to the default
                    ViewModel.CurrentOverlayOffset = new PointD(0, 0);
                }

                // offset to apply to the base sheet
                var currentBaseSheetOffset = new PointD(0, 0);

                // offset used when creating the compare sheet PUG
                var compareSheetOffset = new PointD(0, 0);

                // Use the offset pug file when possible; note that we store the offsets and create TileDataSources for them while we use the offset pug
                var pugFilePath = Configuration.GetSheetOverlayPugPath(ViewModel.BaseSheet.Project.Uid,
                    ViewModel.BaseSheet.Uid, ViewModel.OverlaySheet.Uid, ViewModel.BaseSheet.Uid);
                PugReader pugFile = null;
                try
                {
                    if (File.Exists(pugFilePath))
                    {
                        pugFile = PugReader.Open(pugFilePath);
                        var overlayInfo = pugFile.GetOverlayInformation();
                        if (overlayInfo != null)
                        {
                            // The base sheet's offset is the negated stored offset, e.g. stored
                            // (12, -5) gives (-12, 5); the offset is part of the data source key
                            // so offset and full tile sources are kept apart.
                            currentBaseSheetOffset = new PointD(-1 * overlayInfo.OffsetX, -1*overlayInfo.OffsetY);
                            tileDataSourceBaseSheet = TileDataSource.Load(ViewModel.BaseSheet.Uid + "_offset" + currentBaseSheetOffset.ToString(), pugFile);
                        }
                        else
                        {
                            // A pug without overlay information counts as invalid: the catch below
                            // disposes the reader, reports a warning and deletes the file, so the
                            // full tile path is used now and the pug is not retried later.
                            throw new InvalidPugException(pugFilePath, new Exception("Could not find overlay information"));
                        }
                    }
                } catch (InvalidPugException e)
                {
                    pugFile?.Dispose();
                    e.ProjectUid = ViewModel.BaseSheet.Project.Uid;
                    e.ReportAsWarning(e.Message);
                    FileUtils.SafeDelete(new FileInfo(pugFilePath));
                }

                // If an offset sheet wasn't available (or we failed to load it), try the regular sheet
                try
                {
                    // Used when there is no offset pug or it was invalid; a failure here reports a
                    // warning and ends the load with null.
                    if (tileDataSourceBaseSheet == null)
                    {
                        tileDataSourceBaseSheet = TileDataSource.Load(ViewModel.BaseSheet.Uid + "_full", ViewModel.BaseSheet.TilePath);
                    }
                }
                catch (InvalidPugException e)
                {
                    e.ProjectUid = ViewModel.BaseSheet.Project.Uid;
                    e.ReportAsWarning(e.Message);
                    return null;
                }

                // Use the offset pug file when possible
                pugFilePath = Configuration.GetSheetOverlayPugPath(ViewModel.BaseSheet.Project.Uid,
                    ViewModel.BaseSheet.Uid, ViewModel.OverlaySheet.Uid, ViewModel.OverlaySheet.Uid);

                try
                {
                    if (File.Exists(pugFilePath))
                    {
                        pugFile = PugReader.Open(pugFilePath);
                        var overlayInfo = pugFile.GetOverlayInformation();
                        if (overlayInfo != null)
                        {
                            compareSheetOffset = new PointD(overlayInfo.OffsetX, overlayInfo.OffsetY);
                            // The overlay key uses the view model's current overlay offset read
                            // from the info file.
                            tileDataSourceOverlaySheet = TileDataSource.Load(ViewModel.OverlaySheet.Uid + "_offset" + ViewModel.CurrentOverlayOffset.ToString(), pugFile);
                        }
                        else
                        {
                            throw new InvalidPugException(pugFilePath, new Exception("Could not find overlay information"));
                        }
                    }
                }
                catch (InvalidPugException e)
                {
                    pugFile?.Dispose();
                    e.ProjectUid = ViewModel.BaseSheet.Project.Uid;
                    e.ReportAsWarning(e.Message);
                    FileUtils.SafeDelete(new FileInfo(pugFilePath));
                }

                // Same fallback as for the base sheet: the full tile path, returning null if it is
                // invalid.
                if (tileDataSourceOverlaySheet == null)
                {
                    try
                    {
                        tileDataSourceOverlaySheet = TileDataSource.Load(ViewModel.OverlaySheet.Uid + "_full", ViewModel.OverlaySheet.TilePath);
                    }
                    catch (InvalidPugException e)
                    {
                        e.ProjectUid = ViewModel.BaseSheet.Project.Uid;
                        e.ReportAsWarning(e.Message);
                        return null;
                    }
                }

                // Each sheet's tiles are paired with that sheet's pug size, and the source starts
                // in the requested overlay mode.
                return new StackedImageSpatialItemSource(
                    new StackedImage(
                        tileDataSourceBaseSheet,
                        ViewModel.BaseSheet.PugSize.Width,
                        ViewModel.BaseSheet.PugSize.Height),
                    new StackedImage(
                        tileDataSourceOverlaySheet,
                        ViewModel.OverlaySheet.PugSize.Width,
                        ViewModel.OverlaySheet.PugSize.Height),
                    overlayMode);
            }

            return null;
        }

        /// <summary>
        /// Shows the flash, widens the sheet view to two columns and closes drawers without
        /// animation so the snapshot captures the full sheet; DoSnapshotFlash restores the single
        /// column afterwards.
        /// </summary>
        private Task<Unit> PrepareForSnapshot(bool flash)
        {
            if (flash) this.snapshotFlash.Visibility = Visibility.Visible;
            var completionSource = new TaskCompletionSource<Unit>();

            Grid.SetColumnSpan(sheetView, 2);

            drawerManager.CloseAllNoAnimation();

            // This waits one dispatcher frame before allowing the snapshot to be taken
            this.sheetImage.Dispatcher.InvokeAsync(() => completionSource.SetResult(default), DispatcherPriority.ContextIdle);

            return completionSource.Task;
        }

        /// <summary>
        /// The markup screen is built right away around the still-running snapshot task, viewed as
        /// a gallery item task, and pushed once the flash fades.
        /// </summary>
        private async Task ShowSnapshotPreview(Task<Snapshot> snapshottingTask)
        {
            var markupScreen = this.snapshotPreviewFactory.Invoke(_ => new SuspendableImageMarkupScreen(project,
                                snapshottingTask.FromDerived<Snapshot, IPhotoGalleryItem>(),
                                CloseMarkupScreen,
                                ApplicationArea.SheetView,
                                ImageMarkupType.Snapshot, false));
            await DoSnapshotFlash(markupScreen);
        }

        /// <summary>
        /// The Ralnono preview screen likewise wraps the running snapshot stream and both sheets,
        /// and is pushed after the flash.
        /// </summary>
        private async Task ShowRalnonoSnapshotPreview(Task<MemoryStream> snapshottingTask)
        {
            var previewScreen = this.ralnonoSnapshotPreviewFactory.Invoke(_ => new SuspendableRalnonoSnapshotPreviewScreen(project, snapshottingTask, baseSheet, overlaySheet));
            await DoSnapshotFlash(previewScreen);
        }

        /// <summary>
        /// Fades the flash brush from opacity 1 to 0 over 575 ms; the completion handler detaches
        /// itself and pushes the preview screen. After the fade the flash is hidden, the sheet view
        /// returns to one column and the share panel closes.
        /// </summary>
        private async Task DoSnapshotFlash(ISuspendableScreen<DordeTor.Windows.IScreen> screen)
        {
            var fadeOutFlash = new DoubleAnimation(1, 0, TimeSpan.FromMilliseconds(575))
            {
                EasingFunction = new PowerEase { EasingMode = EasingMode.EaseOut }
            };
            void FadeOutCompletedAction(object sender, EventArgs e)
            {
                fadeOutFlash.Completed -= FadeOutCompletedAction;
                this.Window.PushScreen(screen);
            }

            fadeOutFlash.Completed += FadeOutCompletedAction;

            // The brush was created in the constructor as a new SolidColorBrush rather than taken
            // from resources, so its Opacity can be animated; each flash starts again from 1.
            await this.snapshotFlash.Background.BeginAnimationEx(Brush.OpacityProperty, fadeOutFlash);
            this.snapshotFlash.Visibility = Visibility.Collapsed;

            Grid.SetColumnSpan(sheetView, 1);

            this.ViewModel.ShareSheetViewModel.IsOpen = false;
        }

        /// <summary>
        /// Pops every markup screen on top of the window, then, only when a Snapshot was saved,
        /// waits the toast delay and shows a toast whose command opens that snapshot through a
        /// navigation path.
        /// </summary>
        private async Task CloseMarkupScreen(ImageMarkupResult result)
        {
            // A snapshot can take a long time, so close markup first
            this.Window.PopWhile(x => x.View is SuspendableImageMarkupScreen);

            // If a snapshot was saved, display a toast asking if the user wants to open it
            if (result.SavedItem != null && result.SavedItem is Snapshot snapshot)
            {
                await Task.Delay(TimeSpan.FromMilliseconds(Constants.ToastDelay));
                this.Window.ToastManager.SnapshotAdded(result.SnapshotWasEmailed,
                    ReactiveCommandEx.Create(() =>
                    {
                        var path = new NavigationPath(
                            snapshot.Project.Uid,
                            snapshot,
                            new NavigationContext(NavigationType.Unknown));
                        this.Window.Open(path);
                    }));
            }
        }

        /// <summary>
        /// Besides base disposal, restores window resizing, which SelectAlignmentArea mode may have
        /// turned off, and disposes the load command.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            this.Window?.SetWindowResizable(true);
            this.loadTiles?.Dispose();
        }
    }
}
