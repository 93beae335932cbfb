/*
 * Code-behind for an annotation toolbar that turns button clicks into tool and popup requests on a
 * ToolbarViewModel and mirrors the view model's state back onto the controls. Reactive
 * subscriptions made in the constructor and on data context change track the active tool and
 * shape. They move the lock popup to the matching button and pick the shape icon template. Each
 * tool popup opens to the left of its button through a custom placement callback whose result is
 * cached until that popup closes, and its arrow is lined up with the button once it opens.
 * Subscriptions gathered in a shared CompositeDisposable are released by Dispose.
 */
namespace DordeTor.Feature.Records.SheetView.Controls.Annotations
{
    using DordeTor.Feature.Records.SheetView.ViewModels;
    using DordeTor.Library;
    using DordeTor.Library.DataModels;
    using DordeTor.Library.Feature.Records.SheetView.ViewModels;
    using DordeTor.Ui.Utils;
    using DordeTor.Utils;
    using DordeTor.Utils.Collections;
    using DordeTor.Utils.Extensions;
    using DordeTor.Utils.Loggers;
    using ReactiveUI;
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reactive;
    using System.Reactive.Disposables;
    using System.Reactive.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;

    /// <summary>
    /// Interaction logic for ToolbarControl.xaml
    /// </summary>
    public partial class ToolbarControl : IDisposable
    {
        /// <summary>
        /// Toolbar height, in the toolbar's ActualHeight units, below which the overflow grid may
        /// be shown; Toolbar_SizeChanged pairs it with an item count check so both values must
        /// change together.
        /// </summary>
        private const int HeightWithNoOverflow = 683;
        /// <summary>
        /// Reflected handle to Popup's non-public Reposition method, filled once by the static
        /// constructor and invoked by UpdatePopupLocations.
        /// </summary>
        private static MethodInfo repostionPopup;

        /// <summary>
        /// Holds the long-lived reactive subscriptions made in the constructor; released in
        /// Dispose.
        /// </summary>
        private readonly CompositeDisposable disposables = new CompositeDisposable();
        /// <summary>
        /// Every tool popup that receives the custom placement callback and the open and close
        /// handlers; UpdatePopupLocations walks the same set.
        /// </summary>
        private readonly Popup[] popups;
        /// <summary>
        /// The full set of toolbar buttons that SetVisibleTools and SetAllToolsVisible show or
        /// collapse; buttons outside this array are never touched by them.
        /// </summary>
        private readonly Control[] tools;
        /// <summary>
        /// Command bound to the add-stamp-definition button; its executions are handed to the view
        /// model as RequestAddStampDefinition when a view model arrives.
        /// </summary>
        private ReactiveCommand<Unit, Unit> requestAddStampDefinition;
        /// <summary>
        /// Lazily filled backing value for TitleBarHeight; null until the first read.
        /// </summary>
        private double? titleBarHeight;

        /// <summary>
        /// Placement returned by PositionToolPopup for cachedPopup; cleared when any popup closes,
        /// so the next open recomputes it.
        /// </summary>
        private CustomPopupPlacement[] cachedPopupPlacement;

        /// <summary>
        /// Popup whose placement is held in cachedPopupPlacement; a call for a different popup
        /// misses the cache and replaces both fields.
        /// </summary>
        private Popup cachedPopup;

        /// <summary>
        /// Caches the non-public method that repositions an open popup.
        /// </summary>
        static ToolbarControl()
        {
            // Looked up once for the type, since the MethodInfo is the same for every Popup
            // instance.
            ToolbarControl.repostionPopup = typeof(Popup).GetMethod("Reposition", BindingFlags.NonPublic | BindingFlags.Instance);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ToolbarControl"/> class.
        /// </summary>
        public ToolbarControl()
        {
            // Named elements from the XAML are only assigned by InitializeComponent, so every
            // array and handler below depends on it running first.
            this.InitializeComponent();

            // The overflow button lives inside the toolbar template, which can only be searched
            // after Loaded.
            this.toolbar.Loaded += this.OnToolbarLoaded;

            this.popups = new[] { this.stampPopup, this.shapePopup, this.hyperlinkPopup, this.colorPopup, this.lockPopup, this.measurementPopup, this.cloudPopup };
            this.tools = new DordeTor.Ui.Button[] { this.cursorButton, this.paintSelectButton, this.selectButton, this.cloudButton, this.arrowButton, this.penButton, this.highlighterButton, this.textButton, this.shapeButton, this.stampButton, this.hyperlinkButton, this.measurementButton, this.cameraButton, this.colorButton };

            // Runs on each change of active tool, tool shape or the user-selection flag, and once
            // on subscribe with the current values, picking the toolbar button that stands for the
            // active tool.
            this.WhenAnyValue(x => x.ViewModel.ActiveTool, x => x.ViewModel.ActiveToolShape, x => x.ViewModel.UserMadeToolSelection, (activeTool, activeToolShape, userMadeToolSelection) => (activeTool, activeToolShape, userMadeToolSelection))
                .Subscribe(i =>
                {
                    Logger.LogInfo($"Selected ActiveTool: {i.activeTool} / ActiveToolShape: {i.activeToolShape}");
                    Control buttonControl;
                    // Several tool types share one button: Cloud and PolygonCloud both map to
                    // cloudButton, and all seven measurement types map to measurementButton. Any
                    // type without a case, including Pointer, Pen and Highlighter, lands on
                    // cursorButton.
                    switch (i.activeTool)
                    {
                        case MouseToolType.PaintSelection:
                            buttonControl = this.paintSelectButton;
                            break;

                        case MouseToolType.Selection:
                            buttonControl = this.selectButton;
                            break;

                        case MouseToolType.Cloud:
                        case MouseToolType.PolygonCloud:
                            buttonControl = this.cloudButton;
                            break;

                        case MouseToolType.Arrow:
                            buttonControl = this.arrowButton;
                            break;

                        case MouseToolType.Text:
                            buttonControl = this.textButton;
                            break;

                        case MouseToolType.Shape:
                        case MouseToolType.Polygon:
                            buttonControl = this.shapeButton;
                            break;

                        case MouseToolType.Punch:
                            buttonControl = this.stampButton;
                            break;

                        case MouseToolType.HyperLink:
                            buttonControl = this.hyperlinkButton;
                            break;

                        case MouseToolType.Camera:
                            buttonControl = this.cameraButton;
                            break;

                        case MouseToolType.MeasureCalibration:
                        case MouseToolType.MeasureRuler:
                        case MouseToolType.MeasureFreeform:
                        case MouseToolType.MeasureRectangleArea:
                        case MouseToolType.MeasureFreeformArea:
                        case MouseToolType.PolygonRuler:
                        case MouseToolType.PolygonArea:
                            buttonControl = this.measurementButton;
                            break;

                        default:
                            buttonControl = this.cursorButton;
                            break;
                    }

                    // The lock popup always points at the button of the active tool, so it follows
                    // the tool when the selection changes.
                    this.lockPopup.PlacementTarget = buttonControl;
                    // Closes the overflow panel once the user has picked a tool but never opens
                    // it: open and user-made gives true && !true = false, while a closed panel
                    // stays false.
                    this.toolbar.IsOverflowOpen = this.toolbar.IsOverflowOpen && !this.ViewModel.UserMadeToolSelection;
                })
                .AddTo(this.disposables);

            foreach (var popup in this.popups)
            {
                // Each foreach iteration captures its own popup, so every callback positions the
                // popup it belongs to; the offset argument is ignored.
                popup.CustomPopupPlacementCallback = (p, t, o) => this.PositionToolPopup(popup, p, t);

                popup.Opened += this.Popup_Opened;
                // On close the cached placement is dropped and the height cap set by
                // PositionToolPopup is lifted, so the next open measures the popup at its natural
                // height before deciding whether to clamp it.
                popup.Closed += (sender, args) =>
                {
                    this.cachedPopupPlacement = null;
                    popup.MaxHeight = double.PositiveInfinity;
                };
            }

            // Clearing the search box on close also clears ViewModel.StampSearchText through the
            // binding below, so the next open starts with empty search text.
            this.stampPopup.Events().Closed
                .Subscribe(_ => this.stampSearchTextBox.Text = null)
                .AddTo(this.disposables);

            // One-way from the text box into the view model; the view model does not write back
            // into the box through this binding.
            this.WhenAnyValue(x => x.stampSearchTextBox.Text)
                .BindTo(this, x => x.ViewModel.StampSearchText)
                .AddTo(this.disposables);

            // Replaces the list's ItemsSource whenever StampDefinitionTypes changes, including
            // when ViewModel itself is swapped.
            this.WhenAnyValue(x => x.ViewModel.StampDefinitionTypes)
                .BindTo(this, x => x.stampDefinitionList.ItemsSource)
                .AddTo(this.disposables);

            this.toolbar.SizeChanged += this.Toolbar_SizeChanged;

            // Created here, before any data context arrives; DataContextChanged later hands it to
            // whichever view model is set.
            this.requestAddStampDefinition = ReactiveCommandEx.Create();
            this.addStampDefinitionButton.Command = this.requestAddStampDefinition;

            // The view model is taken from the data context, so ViewModel stays null until the
            // first DataContextChanged.
            this.DataContextChanged += this.ToolbarControl_DataContextChanged;

            // Deferred to ApplicationIdle so it runs only after pending higher-priority dispatcher
            // work, such as layout and rendering, has been processed.
            this.Dispatcher.InvokeAsync(() => this.stampButtonGrid.ResetBindings(), System.Windows.Threading.DispatcherPriority.ApplicationIdle);
        }

        /// <summary>
        /// Gets the title bar height.
        /// </summary>
        public double TitleBarHeight
        {
            get
            {
                // The resource is looked up once and kept. FindResource throws when the key cannot
                // be found, and the cast throws if the resource is not a double.
                if (!this.titleBarHeight.HasValue)
                {
                    this.titleBarHeight = (double)this.FindResource("TitleBarHeight");
                }

                return this.titleBarHeight!.Value;
            }
        }


        /// <summary>
        /// Gets or sets the initiated view model.
        /// </summary>
        public ToolbarViewModel ViewModel { get; set; }

        /// <summary>
        /// Gets or sets the window content used to position the popups.
        /// </summary>
        public Panel WindowContent { get; set; }

        /// <summary>
        /// Update the location of our opened popups.
        /// </summary>
        public void UpdatePopupLocations()
        {
            foreach (var popup in this.popups)
            {
                // Reached through reflection because Reposition is not public; it asks each popup
                // to recompute its position against its current placement target.
                ToolbarControl.repostionPopup.Invoke(popup, null);
            }
        }

        /// <summary>
        /// Hide the non pertinant tools with snapshot annotations.
        /// </summary>
        public void HideToolsForSnapshotPreview()
        {
            // Leaves only the pen and colour buttons visible; every other button in tools is
            // collapsed.
            Control[] toolsForSnapshots = new DordeTor.Ui.Button[] { this.penButton, this.colorButton };

            this.SetVisibleTools(toolsForSnapshots);
        }

        /// <summary>
        /// Hide annotations that don't belong with sheet association.
        /// </summary>
        public void HideToolsForSheetAssociation()
        {
            // Leaves only the stamp button visible; every other button in tools is collapsed.
            Control[] toolsForSheetAssociation = new Control[] { this.stampButton };

            this.SetVisibleTools(toolsForSheetAssociation);
        }

        /// <summary>
        /// Show all tools.
        /// </summary>
        public void SetAllToolsVisible()
        {
            // Undoes SetVisibleTools by making every button in tools visible again.
            foreach (var tool in this.tools)
            {
                tool.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// This method will show the tools that will be passed in to the parameter and hide everything else.
        /// </summary>
        /// <param name="toolsToShow">The array of tools to be shown.</param>
        public void SetVisibleTools(Control[] toolsToShow)
        {
            foreach (var tool in this.tools)
            {
                // Membership is by reference. An empty array collapses every tool, and entries
                // that are not in tools are ignored.
                if (toolsToShow.Contains(tool))
                {
                    tool.Visibility = Visibility.Visible;
                }
                else
                {
                    // Collapsed rather than Hidden, so the collapsed button takes no layout space
                    // and the remaining buttons close up.
                    tool.Visibility = Visibility.Collapsed;
                }
            }
        }

        private void OnToolbarLoaded(object sender, RoutedEventArgs e)
        {
            // Template parts can only be found once the template is applied, which is why this
            // runs on Loaded; if the template has no OverflowButton, nothing is hooked.
            var overflowButton = (ToggleButton)this.toolbar.Template.FindName("OverflowButton", this.toolbar);
            if (overflowButton is not null)
            {
                // The clickable part is a nested button inside the overflow button's own template,
                // so the handler is attached there rather than on the ToggleButton.
                var toggleOverflowButton = (DordeTor.Ui.Button)overflowButton.Template.FindName("toggleOverflowButton", overflowButton);
                toggleOverflowButton.Click += this.ToggleOverflow;
            }

            // Loaded can fire again when the element is reloaded, so the handler detaches itself
            // to avoid hooking ToggleOverflow twice.
            this.toolbar.Loaded -= this.OnToolbarLoaded;
        }

        private void Popup_Opened(object sender, EventArgs e)
        {
            var popup = (Popup)sender;
            var placementTarget = (FrameworkElement)popup.PlacementTarget;
            // Popups whose child is not a templated ContentControl get no arrow alignment.
            var popupTemplate = (popup.Child as ContentControl)?.Template;

            // Screen position of the target button's top-left corner, later converted into the
            // arrow canvas coordinates.
            var buttonClickPoint = placementTarget.PointToScreen(new Point(0, 0));

            if (popupTemplate is not null)
            {
                var popupArrowCanvas = (Canvas)popupTemplate.FindName("popupArrowCanvas", (FrameworkElement)popup.Child);
                var popupArrow = (System.Windows.Shapes.Path)popupTemplate.FindName("popupArrow", (FrameworkElement)popup.Child);

                // Without both named template parts there is nothing to align, so the handler
                // stops here.
                if (popupArrowCanvas is null || popupArrow is null)
                {
                    return;
                }

                // A single mouse or touch release on the arrow canvas closes the active popup;
                // Take(1) ends the subscription after the first release.
                popupArrowCanvas.Events().MouseUp.ToUnit()
                    .Merge(popupArrowCanvas.Events().TouchUp.ToUnit())
                    .Take(1)
                    .Subscribe(_ => { this.ViewModel.ActivePopup = ToolbarPopupType.None; });

                // Button's top-left expressed in canvas coordinates, so its Y is how far below the
                // canvas top the button starts. The arrow's top is then that Y plus half the
                // button height minus half the arrow height, centring it on the button: with Y
                // 120, a 40 tall button and a 16 tall arrow it lands at 120 + 20 - 8 = 132.
                var popupPosition = popupArrowCanvas.PointFromScreen(buttonClickPoint);

                // Canvas.SetLeft aligns with the right side of the popup border
                Canvas.SetLeft(popupArrow, 0);

                // Canvas.SetTop aligns with the top edge of the popup border
                Canvas.SetTop(popupArrow, popupPosition.Y + (placementTarget.ActualHeight / 2) - (popupArrow.ActualHeight / 2));
            }
        }

        private void Toolbar_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            var toolbar = (ToolBar)sender;
            // The overflow grid is looked up in the toolbar template on each resize; without it,
            // both the visibility update and the count guard are skipped.
            if (toolbar.Template.FindName("OverflowGrid", toolbar) is FrameworkElement overflowGrid)
            {
                // Shown only when the toolbar is shorter than HeightWithNoOverflow and items have
                // actually moved into overflow; a taller toolbar hides the grid even if overflow
                // items remain.
                overflowGrid.Visibility = toolbar.ActualHeight < HeightWithNoOverflow && toolbar.HasOverflowItems ? Visibility.Visible : Visibility.Collapsed;
                // Throws unless the toolbar holds exactly 15 items, tying HeightWithNoOverflow to
                // the current item count so adding an item forces both values to be revisited.
                if (toolbar.Items.Count != 15)
                {
                    throw new Exception("You have added an item to the toolbar, but haven't updated the property HeightWithNoOverflow. Also update my if statement count.");
                }
            }
        }

        /// <summary>
        /// Custom placement callback returning one placement: the popup's right edge sits on the
        /// target's left edge, vertically centred on the target unless the popup does not fit, in
        /// which case its height is capped and it is moved up.
        /// </summary>
        private CustomPopupPlacement[] PositionToolPopup(Popup popup, Size popupSize, Size targetSize)
        {
            // Cache hit only for the same popup with a placement not yet cleared by a close, so
            // repeated positioning passes while that popup stays open reuse the first result.
            if (this.cachedPopupPlacement is not null && Equals(this.cachedPopup, popup))
            {
                return this.cachedPopupPlacement;
            }

            this.cachedPopup = popup;

            var placementTarget = (FrameworkElement)popup.PlacementTarget;

            // The Popup is positioned based on the placement target (e.g. the selected toolbar item)
            // However, it makes sense for the vertical position of the Popup to be somewhat more global
            // The placement target will signify where the caret should be positioned
            var windowPoint = ScreenManager.ToElementPoint(this.WindowContent, placementTarget, new Point(this.WindowContent.ActualWidth, this.WindowContent.ActualHeight));
            var popupDeviceTop = windowPoint.Y;
            // The arrow width resource doubles as vertical padding in the space calculations
            // below.
            var popupArrowSpace = (double)this.FindResource("popupArrowWidth");

            // The available space is the space between the top and the top of the Popup arrow minus some padding
            // to avoid the caret going right up to the top of the available space
            var availablePopupDeviceSpace = popupDeviceTop - (placementTarget.ActualHeight / 2) - popupArrowSpace;

            // Window content height less arrow space at both ends; actualPopupDeviceSpace is the
            // popup's measured height converted through ScreenManager for comparison with it.
            var availableWindowDeviceSpace = this.WindowContent.ActualHeight - popupArrowSpace * 2;
            var actualPopupDeviceSpace = ScreenManager.FromDeviceValue(popup, popupSize.Height);

            double deviceY;
            // Clamps when half the popup would exceed the space above the arrow, or the whole
            // popup is taller than the window allows. Example: popupDeviceTop 400, target height
            // 40, arrow space 10 gives 400 - 20 - 10 = 370; a 600 tall popup passes the first test
            // (300 <= 370), but a 500 tall window allows 500 - 20 = 480, so it clamps.
            if (actualPopupDeviceSpace / 2 > availablePopupDeviceSpace ||
                actualPopupDeviceSpace > availableWindowDeviceSpace)
            {
                // The cap stays until the popup closes, when the Closed handler resets MaxHeight.
                popup.MaxHeight = availableWindowDeviceSpace;

                // Continuing the example, popupHeight is min(600, 480) = 480 and the value passed
                // to ToDeviceValue is 400 - 480 - 10 = -90.
                var popupHeight = Math.Min(actualPopupDeviceSpace, popup.MaxHeight);

                deviceY = ScreenManager.ToDeviceValue(placementTarget, popupDeviceTop - popupHeight - popupArrowSpace);
            }
            else
            {
                // Centres the popup on the target: a 300 tall popup beside a 40 tall button gives
                // -150 + 20 = -130, so both middles line up.
                deviceY = -(popupSize.Height / 2) + (targetSize.Height / 2);
            }

            // An X of minus the popup width puts its right edge at the target's left edge, since
            // custom placement points are relative to the target's top-left corner.
            var placement = new CustomPopupPlacement
            {
                Point = new Point(-popupSize.Width, deviceY),
            };

            // Stored before it is returned so the cache check above can reuse it.
            return this.cachedPopupPlacement = new[] { placement };
        }

        private void ToolbarControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // ViewModel becomes null when the new data context is not a ToolbarViewModel.
            this.ViewModel = e.NewValue as ToolbarViewModel;

            // Only on the first assignment, with no previous data context, is the all-shapes
            // template set and the pointer tool made active.
            if (e.OldValue is null)
            {
                this.ViewModel.AllShapeToolBrush = this.FindResource("OpenShapeMenu") as DataTemplate;
                this.ViewModel.SetActiveTool(MouseToolType.Pointer);
            }

            if (this.ViewModel is not null)
            {
                // Maps the active tool and shape to the DataTemplate stored in
                // ActiveShapeToolBrush.
                Observable.CombineLatest(
                        this.WhenAnyValue(x => x.ViewModel.ActiveTool),
                        this.WhenAnyValue(x => x.ViewModel.ActiveToolShape),
                        (at, ats) => (ActiveTool: at, ActiveToolShapre: ats))
                    .Subscribe(param =>
                    {
                        var tool = param.ActiveTool;

                        // Polygon with Diamond is checked first and returns, so the Shape switch
                        // below never sees it.
                        if (tool == MouseToolType.Polygon && this.ViewModel.ActiveToolShape == MouseToolShape.Diamond)
                        {
                            this.ViewModel.ActiveShapeToolBrush = (DataTemplate)this.FindResource("Polygon");
                            return;
                        }

                        // Only the Shape tool picks a template here; for other tools, or a shape
                        // with no case, ActiveShapeToolBrush keeps its previous value.
                        if (tool == MouseToolType.Shape)
                        {
                            switch (this.ViewModel.ActiveToolShape)
                            {
                                case MouseToolShape.ShapeRectangle:
                                    this.ViewModel.ActiveShapeToolBrush = (DataTemplate)this.FindResource("Rectangle");
                                    break;

                                case MouseToolShape.ShapeEllipse:
                                    this.ViewModel.ActiveShapeToolBrush = (DataTemplate)this.FindResource("Circle");
                                    break;

                                case MouseToolShape.ShapeLine:
                                    this.ViewModel.ActiveShapeToolBrush = (DataTemplate)this.FindResource("Line");
                                    break;

                                case MouseToolShape.ShapeCross:
                                    this.ViewModel.ActiveShapeToolBrush = (DataTemplate)this.FindResource("XLarge");
                                    break;
                            }
                        }
                    });

                // The view model observes clicks on the add-stamp-definition button as a unit
                // stream, while the command itself stays with this control and is disposed in
                // Dispose.
                this.ViewModel.RequestAddStampDefinition = this.requestAddStampDefinition.ToUnit();
                // Colour buttons are generated from the view model's colours; each item's
                // DataContext is read back in Color_Clicked.
                this.colorItems.ItemsSource = this.ViewModel.Colors;
            }
        }

        /// <summary>
        /// Each tool button handler only forwards a tool type, plus a shape for shapes and
        /// hyperlinks, to SetActiveTool; the resulting state change flows back through the
        /// subscriptions set up in the constructor.
        /// </summary>
        private void Cursor_Clicked(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetActiveTool(MouseToolType.Pointer);
        }

        private void Select_Clicked(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetActiveTool(MouseToolType.Selection);
        }

        private void PaintSelect_Clicked(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetActiveTool(MouseToolType.PaintSelection);
        }

        private void HighlighterTool_Clicked(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetActiveTool(MouseToolType.Highlighter);
        }

        private void PenTool_Clicked(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetActiveTool(MouseToolType.Pen);
        }

        private void TextTool_Clicked(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetActiveTool(MouseToolType.Text);
        }

        private void Camera_Click(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetActiveTool(MouseToolType.Camera);
        }

        /// <summary>
        /// Select buttons for grouped tools only toggle their popup; the tool itself is chosen by a
        /// click inside that popup.
        /// </summary>
        private void ShapeSelect_Click(object sender, RoutedEventArgs e)
        {
            this.ViewModel.TogglePopup(ToolbarPopupType.ShapePopup);
        }

        private void ShapeRectangle_Clicked(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetActiveTool(MouseToolType.Shape, MouseToolShape.ShapeRectangle);
        }

        /// <summary>
        /// Polygon is paired with Diamond, the combination that DataContextChanged maps to the
        /// Polygon template.
        /// </summary>
        private void ShapePolygon_Clicked(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetActiveTool(MouseToolType.Polygon, MouseToolShape.Diamond);
        }

        private void ShapeEllipse_Clicked(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetActiveTool(MouseToolType.Shape, MouseToolShape.ShapeEllipse);
        }

        private void ShapeLine_Clicked(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetActiveTool(MouseToolType.Shape, MouseToolShape.ShapeLine);
        }

        /// <summary>
        /// Arrow sits in the shape popup but is its own tool type, so the lock popup targets
        /// arrowButton rather than shapeButton.
        /// </summary>
        private void ShapeArrow_Clicked(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetActiveTool(MouseToolType.Arrow);
        }

        private void ShapeCross_Clicked(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetActiveTool(MouseToolType.Shape, MouseToolShape.ShapeCross);
        }

        private void ColorSelect_Clicked(object sender, RoutedEventArgs e)
        {
            this.ViewModel.TogglePopup(ToolbarPopupType.ColorPopup);
        }

        private void Color_Clicked(object sender, RoutedEventArgs e)
        {
            var button = (FrameworkElement)sender;
            // Each colour item's DataContext is the ColorOption it was generated from; the cast
            // throws for anything else.
            var colorOption = (ColorOption<System.Windows.Media.Color>)button.DataContext;

            // needed to make card size slider work
            this.toolbar.FullFocus();

            this.ViewModel.UserSelectedColor = colorOption.Color;
        }

        private void HyperlinkSelect_Click(object sender, RoutedEventArgs e)
        {
            this.ViewModel.TogglePopup(ToolbarPopupType.HyperlinkPopup);
        }

        /// <summary>
        /// Hyperlink tools differ only by shape; all three map to hyperlinkButton in the
        /// constructor's switch.
        /// </summary>
        private void HyperlinkRectangle_Clicked(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetActiveTool(MouseToolType.HyperLink, MouseToolShape.ShapeRectangle);
        }

        private void HyperlinkEllipse_Clicked(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetActiveTool(MouseToolType.HyperLink, MouseToolShape.ShapeEllipse);
        }

        private void HyperlinkCloud_Clicked(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetActiveTool(MouseToolType.HyperLink, MouseToolShape.ShapeHyperlinkCloud);
        }

        private void MeasurementSelect_Click(object sender, RoutedEventArgs e)
        {
            this.ViewModel.TogglePopup(ToolbarPopupType.MeasurementPopup);
        }

        /// <summary>
        /// Every measurement handler maps to measurementButton in the constructor's switch, so the
        /// lock popup stays on that button whichever one is picked.
        /// </summary>
        private void MeasurementRectangleArea_Clicked(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetActiveTool(MouseToolType.MeasureRectangleArea);
        }

        private void MeasurementFreeformArea_Clicked(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetActiveTool(MouseToolType.MeasureFreeformArea);
        }

        private void MeasurementPolygonRuler_Clicked(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetActiveTool(MouseToolType.PolygonRuler);
        }

        private void MeasurementPolygonArea_Clicked(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetActiveTool(MouseToolType.PolygonArea);
        }

        private void MeasurementLine_Clicked(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetActiveTool(MouseToolType.MeasureRuler);
        }

        private void MeasurementFreeform_Clicked(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetActiveTool(MouseToolType.MeasureFreeform);
        }

        private void MeasurementCalibration_Clicked(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetActiveTool(MouseToolType.MeasureCalibration);
        }

        /// <summary>
        /// Shares OpenStampMenu with callers outside this control.
        /// </summary>
        private void StampSelect_Click(object sender, RoutedEventArgs e)
        {
            this.OpenStampMenu();
        }

        /// <summary>
        /// Opens the stamp menu and selects the active stamp definition.
        /// </summary>
        public void OpenStampMenu()
        {
            this.ViewModel.TogglePopup(ToolbarPopupType.PunchPopup);
            // When no active definition exists, the selection is left as is and only the first
            // item receives focus.
            this.stampDefinitionList.FocusFirstItem();
            if (this.ViewModel.ActiveStampDefinition is not null)
            {
                this.stampDefinitionList.SelectedItem = this.ViewModel.ActiveStampDefinition;
            }
        }

        private void StampToolListItem_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // The clicked list item's DataContext is the stamp definition it shows; releasing the
            // mouse on it activates the punch tool with that definition.
            var stampDefinition = (PunchDefinition)((FrameworkElement)sender).DataContext;
            this.ViewModel.SetActiveTool(MouseToolType.Punch, stampDefinition);
        }

        private void StampToolList_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    // Enter activates the punch tool with the list's current selection; marking
                    // the key handled stops it reaching other handlers.
                    var selectedStampDefinition = (PunchDefinition)this.stampDefinitionList.SelectedItem;
                    this.ViewModel.SetActiveTool(MouseToolType.Punch, selectedStampDefinition);
                    e.Handled = true;
                    break;

                case Key.Escape:
                    // Escape closes the active popup by clearing ActivePopup, the same route the
                    // arrow canvas uses.
                    this.ViewModel.ActivePopup = ToolbarPopupType.None;
                    e.Handled = true;
                    break;

                case Key.Up:
                case Key.Right:
                case Key.Down:
                case Key.Left:
                    // disable the overflow menu since we're not comissioning the tri-state logic for now
                    e.Handled = true;
                    break;
            }
        }

        private void ToolLock_Clicked(object sender, RoutedEventArgs e)
        {
            // Lock state lives in the view model; this handler only forwards the click.
            this.ViewModel.ToggleLockState();
        }

        /// <summary>
        /// Here instead of xaml so it can overwrite focus and keyboard events without repercussions.
        /// Sets the overflow state opposite to the current state.
        /// </summary>
        /// <param name="sender">The overflow button from the toolbar.</param>
        /// <param name="e">Routed Event - To Stop bubbling.</param>
        private void ToggleOverflow(object sender, RoutedEventArgs e)
        {
            this.toolbar.IsOverflowOpen = !this.toolbar.IsOverflowOpen;
            e.Handled = true;
        }

        private void CloudSelect_Click(object sender, RoutedEventArgs e)
        {
            this.ViewModel.TogglePopup(ToolbarPopupType.CloudPopup);
        }

        /// <summary>
        /// Cloud and PolygonCloud both map to cloudButton in the constructor's switch.
        /// </summary>
        private void ShapeCloud_Clicked(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetActiveTool(MouseToolType.Cloud);
        }

        private void PolygonCloud_Clicked(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetActiveTool(MouseToolType.PolygonCloud);
        }

        /// <summary>
        /// Disposes the command, then the view model, then the constructor's subscriptions. The
        /// view model taken from the data context is disposed here too, so it should not be reused
        /// once this control is disposed.
        /// </summary>
        public void Dispose()
        {
            this.requestAddStampDefinition?.Dispose();
            this.ViewModel?.Dispose();
            this.disposables.Dispose();
        }
    }
}
