/*
 * Code-behind for a document annotation toolbar that turns button clicks into tool, color, lock
 * and popup requests on the view model, and moves the lock popup onto the active tool's button
 * whenever the view model's tool changes. The color and lock popups are placed by a custom
 * callback that puts them to the left of their target. They are centered on the target when they
 * fit; otherwise their height is capped and they are shifted up. That placement is cached per
 * popup until a popup closes. When a popup opens, its arrow is lined up with the target and the
 * first mouse or touch release on its canvas clears the active popup. The view model arrives
 * through DataContext, and WindowContent must be set before any popup is positioned.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using DordeTor.Feature.Records.Documents.ViewModels;
using DordeTor.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using Button = DordeTor.Ui.Button;
using Point = System.Windows.Point;
using UserControl = System.Windows.Controls.UserControl;

namespace DordeTor.Feature.Records.Documents.Controls
{
	public partial class DocumentToolbar : UserControl, IDisposable
	{
		/// <summary>
		/// The overflow grid may show only while the toolbar is shorter than this; the nine-item
		/// check in Toolbar_SizeChanged keeps this value tied to the item count.
		/// </summary>
		private const int HeightWithNoOverflow = 144;
		/// <summary>
		/// Filled from the TitleBarHeight resource on the first read, then reused.
		/// </summary>
		private double? titleBarHeight;
		public DocumentToolbarViewModel ViewModel { get; set; }
		public Panel WindowContent { get; set; }

		public double TitleBarHeight
		{
			get
			{
				if (titleBarHeight == null) titleBarHeight = (double)FindResource("TitleBarHeight");
				return titleBarHeight.Value;
			}
		}

		private Popup[] popups;
		/// <summary>
		/// Placement cache: the last computed placement and the popup it was computed for, cleared
		/// whenever either popup closes.
		/// </summary>
		private CustomPopupPlacement[] cachedPopupPlacement;
		private Popup cachedPopup;
		private static MethodInfo repostionPopup;

		static DocumentToolbar()
		{
			// Looked up once for the whole type by reflection, since Reposition is non-public;
			// GetMethod yields null if no such method exists.
			repostionPopup = typeof(Popup).GetMethod("Reposition", BindingFlags.NonPublic | BindingFlags.Instance);
		}

		public DocumentToolbar()
		{
			InitializeComponent();
			// The overflow button lives inside the toolbar template, which is only reachable once
			// the toolbar has loaded.
			toolbar.Loaded += OnToolbarLoaded;

			// Both popups share the placement callback and the open and close handling set up
			// below.
			popups = new[]{colorPopup, lockPopup};
			// This runs when either the active tool or the user-selection flag changes; only the
			// tool picks the target, and the flag is read from ViewModel further down.
			this.WhenAnyValue(a => a.ViewModel.ActiveTool, a => a.ViewModel.UserMadeToolSelection, (activeTool, userMadeToolSelection) => (activeTool, userMadeToolSelection))
				.Subscribe(param =>
				{
					var (activeTool, _) = param;
					Logger.LogInfo($"Selected ActiveTool: {activeTool}");
					UIElement target;
					switch (activeTool)
					{
						case TopLevelDocumentTool.Ellipse: target = ellipseButton; break;
						case TopLevelDocumentTool.Rectangle: target = rectButton; break;
						case TopLevelDocumentTool.Line: target = lineButton; break;
						case TopLevelDocumentTool.X: target = crossButton; break;
						case TopLevelDocumentTool.PolyLine: target = polylineButton; break;
						case TopLevelDocumentTool.Pen: target = penButton; break;
						default: target = cursorButton; break;
					}

					// Pointer and any other tool without its own case fall back to the cursor
					// button.
					lockPopup.PlacementTarget = target;
					// This can only close the overflow, after the user picks a tool; it never
					// opens it.
					toolbar.IsOverflowOpen = toolbar.IsOverflowOpen && !ViewModel.UserMadeToolSelection;
				});

			foreach (var popup in popups)
			{
				popup.CustomPopupPlacementCallback =
					(popupSize, targetSize, offset) => PositionToolPopup(popup, popupSize, targetSize);

				popup.Opened += Popup_Opened;
				popup.Closed += (sender, args) =>
				{
					// Clearing the cache makes the next open recompute its placement, and
					// resetting MaxHeight stops an earlier cap from shrinking the next open.
					cachedPopupPlacement = null;
					popup.MaxHeight = Double.PositiveInfinity;
				};
			}

			toolbar.SizeChanged += Toolbar_SizeChanged;
			this.DataContextChanged += ToolbarControl_DataContextChanged;

		}

		private void OnToolbarLoaded(object sender, RoutedEventArgs e)
		{
			// The names "OverflowButton" and "toggleOverflowButton" must match the templates, or
			// the casts and the Click hookup fail.
			var overflowButton = (ToggleButton)toolbar.Template.FindName("OverflowButton", toolbar);
			var toggleOverflowButton = (Button)overflowButton.Template.FindName("toggleOverflowButton", overflowButton);
			toggleOverflowButton.Click += ToggleOverflow;

			// Detaching keeps the Click handler from being added again if the toolbar loads a
			// second time.
			toolbar.Loaded -= OnToolbarLoaded;
		}

		private void Popup_Opened(object sender, EventArgs e)
		{
			var popup = (Popup)sender;
			var target = (FrameworkElement)popup.PlacementTarget;
			var popupTemplate = (popup.Child as ContentControl)?.Template;
			// Target's top-left in screen coordinates, converted below into the arrow canvas's
			// coordinates.
			var popupTopLeftInScreen = target.PointToScreen(new Point(0, 0));

			// A popup without a templated ContentControl child, or whose template lacks the canvas
			// or arrow, gets neither arrow alignment nor close-on-release.
			if (popupTemplate == null) return;
			var toolCanvas = (Canvas)popupTemplate.FindName("popupArrowCanvas", (FrameworkElement)popup.Child);
			var arrow = (Path)popupTemplate.FindName("popupArrow", (FrameworkElement)popup.Child);
			if (toolCanvas == null || arrow == null) return;

			// Each open adds a one-shot subscription: the first mouse or touch release on the
			// canvas sets ActivePopup to None.
			toolCanvas.Events().MouseUp.ToUnit()
				.Merge(toolCanvas.Events().TouchUp.ToUnit())
				.Take(1)
				.Subscribe(_ =>
				{
					ViewModel.ActivePopup = ToolbarPopupType.None;
				});

			//Position the arrow Y based on the target's Y
			var arrowParentCooridanate = toolCanvas.PointFromScreen(popupTopLeftInScreen);
			Canvas.SetLeft(arrow, 0);
			// Example: target top at canvas Y 100, target 40 high, arrow 20 high gives an arrow
			// top of 100 + 20 − 10 = 110, which centers the arrow on the target.
			Canvas.SetTop(arrow, arrowParentCooridanate.Y + (target.ActualHeight / 2) - (arrow.ActualHeight / 2));

		}

		private void Toolbar_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			ToolBar child = (ToolBar)sender;
			var element = child.Template.FindName("OverflowGrid", child) as FrameworkElement;
			if (element != null)
			{

				// The overflow grid shows only when both hold: the toolbar is under 144 high and
				// some items really overflow.
				element.Visibility = child.ActualHeight < HeightWithNoOverflow && child.HasOverflowItems
					? Visibility.Visible
					: Visibility.Collapsed;


				// Any item count other than nine throws on every size change, which keeps the
				// hard-coded height in step with the items.
				if (child.Items.Count != 9)
				{
					throw new Exception("You have added an item to the toolbar, but haven't updated the property " +
						nameof(HeightWithNoOverflow) +
						". Also update my if statement count.");
				}

			}
		}


		/// <summary>
		/// This method is called by the WPF framework to position the popup
		/// relative to its target and the window content
		/// </summary>
		/// <param name="popup">The popup being positioned.</param>
		/// <param name="popupSize">This is the desired size of the popup.</param>
		/// <param name="targetSize">Size of the target property on the attached UIElement</param>
		/// <returns>An array of custom placements to try</returns>
		private CustomPopupPlacement[] PositionToolPopup(Popup popup, Size popupSize, Size targetSize)
		{
			// Repeat calls for the same popup return the cached array until a close clears it.
			if (cachedPopupPlacement != null && Equals(cachedPopup, popup))
			{
				return cachedPopupPlacement;
			}

			cachedPopup = popup;
			var target = (FrameworkElement)popup.PlacementTarget;

			var targetRectInWindowContent = ScreenManager.ToElementPoint(
				WindowContent, target,
				new Point(WindowContent.ActualWidth, WindowContent.ActualHeight));

			// Used as the target's vertical position within WindowContent.
			var targetY = targetRectInWindowContent.Y;
			var popupArrowWidth = (double)FindResource("popupArrowWidth");
			// Room above the target's middle, less one arrow width.
			var distanceToTopOfScreen = targetY - target.ActualHeight / 2 - popupArrowWidth;
			// Tallest popup allowed: the content height minus one arrow width at each end.
			var maxHeightForPopup = WindowContent.ActualHeight - (popupArrowWidth * 2);

			var popupHeight = ScreenManager.FromDeviceValue(popup, popupSize.Height);
			double popupY;
			// Example: targetY 300, target 40 high, arrow 10 gives 270 of room above; a 400-high
			// popup (200 > 270 is false) is centered if it fits under the cap, while a 600-high
			// popup (300 > 270) is capped and shifted.
			if (
				((popupHeight / 2) > distanceToTopOfScreen) // not enough above
				|| (popupHeight > maxHeightForPopup)) //too big to fit anywhere
			{
				//set the height so it doesn't go off the screen
				popup.MaxHeight = maxHeightForPopup;
				// The popup's bottom sits one arrow width above targetY, using the smaller of its
				// height and the cap, converted back to device units.
				popupY = ScreenManager.ToDeviceValue(target, (targetY - Math.Min(popupHeight, popup.MaxHeight) - popupArrowWidth));
			}
			else //both centered on the target
			{
				// Works straight in popupSize's device units: a 400-high popup on a 40-high target
				// gives −200 + 20 = −180.
				popupY = (-popupSize.Height / 2) + targetSize.Height / 2;
			}
			var results = new[]
			{
				new CustomPopupPlacement
				{
					// An X of minus the width puts the popup's right edge on the target's left
					// edge.
					Point = new Point(-popupSize.Width, popupY),
				}
			};
			cachedPopupPlacement = results;
			return results;
		}

		private void ToolbarControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{

			// The as-cast leaves ViewModel null for any other DataContext type.
			this.ViewModel = e.NewValue as DocumentToolbarViewModel;
			// Only the first data context gets Pointer as its default tool; later swaps keep the
			// new view model's own tool.
			if (e.OldValue == null)
			{
				//default tool
				ViewModel.SetActiveTool(TopLevelDocumentTool.Pointer);
			}
			colorItems.ItemsSource = ViewModel.Colors;
		}

		private void Cursor_Clicked(object sender, RoutedEventArgs e)
		{
			ViewModel.SetActiveTool(TopLevelDocumentTool.Pointer);
		}

		private void ShapeRectangle_Clicked(object sender, RoutedEventArgs e)
		{
			ViewModel.SetActiveTool(TopLevelDocumentTool.Rectangle);
		}

		private void ShapeEllipse_Clicked(object sender, RoutedEventArgs e)
		{
			ViewModel.SetActiveTool(TopLevelDocumentTool.Ellipse);
		}


		private void ShapeCross_Clicked(object sender, RoutedEventArgs e)
		{
			ViewModel.SetActiveTool(TopLevelDocumentTool.X);
		}

		private void ShapeLine_Clicked(object sender, RoutedEventArgs e)
		{
			ViewModel.SetActiveTool(TopLevelDocumentTool.Line);
		}

		private void Polyline_Clicked(object sender, RoutedEventArgs e)
		{
			ViewModel.SetActiveTool(TopLevelDocumentTool.PolyLine);
		}

		private void PenTool_Clicked(object sender, RoutedEventArgs e)
		{
			ViewModel.SetActiveTool(TopLevelDocumentTool.Pen);
		}

		private void ColorSelect_Clicked(object sender, RoutedEventArgs e)
		{
			ViewModel.TogglePopup(ToolbarPopupType.ColorPopup);
		}

		private void Color_Clicked(object sender, RoutedEventArgs e)
		{
			var element = sender as FrameworkElement;
			// The clicked element's DataContext must be a ColorOption<Color> from colorItems'
			// ItemsSource.
			var item = (ColorOption<Color>)element.DataContext;

			// Focus goes back to the toolbar before the chosen color is stored.
			toolbar.FullFocus();
			ViewModel.UserSelectedColor = item.Color;
		}

		private void ToolLock_Clicked(object sender, RoutedEventArgs e)
		{
			ViewModel.ToggleLockState();
		}

		private void ToggleOverflow(object sender, RoutedEventArgs e)
		{
			this.toolbar.IsOverflowOpen = !toolbar.IsOverflowOpen;
			// Marking the event handled stops the click from routing further up.
			e.Handled = true;
		}

		public void Dispose()
		{
			// Disposes the view model this control took from DataContext.
			ViewModel?.Dispose();
		}

	}
}
