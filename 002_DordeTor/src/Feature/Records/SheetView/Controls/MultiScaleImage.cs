using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Media3D;
using System.Windows.Threading;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Feature.Records.SheetView.Controls.Helpers;
using DordeTor.Feature.Records.SheetView.Controls.ZoomableCanvas;
using DordeTor.Library;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Feature.Records.SheetView.Controls
{
	[TemplatePart(Name = "PART_ItemsControl", Type = typeof(ItemsControl))]
	public class MultiScaleImage : Control, INotifyPropertyChanged, IDisposable
	{
		public event PropertyChangedEventHandler PropertyChanged;

		public event EventHandler<DoubleClickEventArgs> DoubleClickEvent;

		public event EventHandler CanvasInitialized;

		public event EventHandler CanvasAnnotationsRealized;

		/// <summary>
		/// When we first open a PDF all of the annotations on all the visible pages of the PDF get a hit-test every 150ms.
		/// This caused performance issues for massive projects. Added this const to control when it does the test.
		/// It won't do the test until you zoom .25%
		/// </summary>
		public const int AnnotationBatchScaleLimit = 150;
		public const float DefaultMouseClickRadius = 3.0f;
		public const double MinScaleRelativeToMinSize = 1.0;
		public const double MaxScaleRelativeToMaxSize = 1.5;
		private const int Border = 20;
		private const int ScaleAnimationRelativeDuration = 300;
		private static readonly double[] zoomSteps;
		private ItemsControl _itemsControl;
		private ZoomableCanvas.ZoomableCanvas _zoomableCanvas;
		private readonly object annotationStackLock;
		private bool isFirstZoomableCanvasLoaded = true;

		// The state of the annotation selection stack
		private AnnotationHost[] annotationSelectionStack;
		int annotationSelectionStackIndex;

		private readonly DordeTorEvents events;
		private Point3DAnimation lastZoomAnimation;
		private readonly DispatcherTimer lastZoomAnimationTimer;
		private Point mouseDownPt;
		private Point previousClickPt;
		private DateTime previousClickTimestamp;
		private MultiScaleImageViewModel viewModel;

		private CompositeDisposable disposables = new CompositeDisposable();

		public static readonly DependencyProperty SourceProperty;

		private static readonly DependencyPropertyKey AspectRatioPropertyKey;
		public static readonly DependencyProperty AspectRatioProperty;

		static MultiScaleImage()
		{
			SourceProperty = DependencyProperty.Register("Source", typeof(ImageSpatialItemSourceBase),
				typeof(MultiScaleImage), new FrameworkPropertyMetadata(null, OnSourceChanged));
			AspectRatioPropertyKey = DependencyProperty.RegisterReadOnly("AspectRatio", typeof(double),
				typeof(MultiScaleImage), new FrameworkPropertyMetadata(1.0));
			AspectRatioProperty = AspectRatioPropertyKey.DependencyProperty;
			DefaultStyleKeyProperty.OverrideMetadata(typeof(MultiScaleImage),
				new FrameworkPropertyMetadata(typeof(MultiScaleImage)));

			var steps = new List<double>();
			// Counts down from 1.5 in steps of 0.1, so the values carry floating-point drift and
			// the loop stops once the value is no longer at least zero. After the reverse the
			// array is ascending and its last element is exactly 1.5.
			for (var i = MaxScaleRelativeToMaxSize; i >= 0; i -= 0.1)
			{
				steps.Add(i);
			}

			// Ascending order is needed because ZoomInStep takes the first step above the current
			// scale and ZoomOutStep takes the last step below it.
			steps.Reverse();
			zoomSteps = steps.ToArray();
		}

		public MultiScaleImage(DordeTorEvents events, Project project)
		{
			this.events = events;
			ViewModel = new MultiScaleImageViewModel(events, this, project);

			annotationStackLock = new object();
			lastZoomAnimationTimer = new DispatcherTimer(TimeSpan.FromMilliseconds(200),
				DispatcherPriority.Normal, LastAnimationTimerTick, Dispatcher.CurrentDispatcher);

			WhenActivatedExtensions.Add(disposables, () =>
			{
				lastZoomAnimationTimer.Stop();
			});

			var adornedElements = new List<AnnotationHost>();

			// Mouse moves are batched into frames of about 16.5 ms on the UI thread, and only the
			// last event of each batch is used, which limits pan work to roughly one update per
			// frame. Moves are ignored while in touch mode.
			this.Events()
				.MouseMove
				.Where(_ => !ViewModel.TouchMode)
				.Buffer(TimeSpan.FromMilliseconds(16.5),
					RxApp.MainThreadScheduler)
				.Where(group => group.Count > 0)
				.Subscribe(group => OnPreviewMouseMoves(group))
				.AddTo(disposables);

			// Touch deltas are batched per frame in the same way, but they are summed rather than
			// reduced to the last one.
			this.Events()
				.ManipulationDelta
				.Buffer(TimeSpan.FromMilliseconds(16.5),
					RxApp.MainThreadScheduler)
				.Where(group => group.Count > 0)
				.Subscribe(group => OnManipulationDeltas(group))
				.AddTo(disposables);

			ViewModel.SelectionManager.SelectionChangedObservable()
				.Subscribe(_ =>
				{
					var selected = ViewModel.SelectionManager.Selected.ToArray();

					// Adorners are removed for hosts that are no longer selected and added for
					// newly selected ones. Both run in chunks of 50 through the dispatcher, so
					// adornedElements is only touched on the UI thread.
					var toRemove = adornedElements.Except(selected)
						.ToArray();
					Dispatcher.ChunkDispatch(removed =>
					{
						var adornerLayer = AdornerLayer.GetAdornerLayer(removed);
						if (adornerLayer == null)
						{
							return;
						}

						var adorners = adornerLayer.GetAdorners(removed);
						if (adorners != null)
						{
							foreach (var adorner in adorners)
							{
								// Remove the adorner.
								adornerLayer.Remove(adorner);

								// Remove from the adornedElements
								adornedElements.Remove(removed);

								if (adorner is IDisposable disposable)
								{
									disposable.Dispose();
								}
							}
						}
					}, toRemove, 50);

					selected = selected.Except(adornedElements).ToArray();
					Dispatcher.ChunkDispatch(host =>
					{
						// Get the adorner layer for the host
						var adornerLayer = AdornerLayer.GetAdornerLayer(host);
						// A host with no adorner layer is not recorded, so it is tried again on
						// the next selection change.
						if (adornerLayer != null)
						{
							var adorner = new MoveResizeAdorner(this, host, ViewModel.SelectionManager);

							adorner.Visibility = Visibility.Visible;

							// Add the adorner
							adornerLayer.Add(adorner);

							adornedElements.Add(host);
						}
					}, selected, 50);
				})
				.AddTo(disposables);
		}

		public bool PanAndZoomDisabled { get; set; }

		public MultiScaleImageViewModel ViewModel
		{
			get => viewModel;
			set
			{
				viewModel = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Contains the scale factor based on the original size of the project when the viewer loads.
		/// It determines whether to compute the scale factor based on the height or width.
		/// </summary>
		public double OriginalScale { get; private set; }

		public ResizePositionBehavior ResizeBehavior { get; set; }

		public ZoomableCanvas.ZoomableCanvas ZoomableCanvas
		{
			get => _zoomableCanvas;
			set
			{
				_zoomableCanvas = value;
				OnPropertyChanged();
			}
		}

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			IsManipulationEnabled = true;

			// The template is wired only once. A later re-application keeps the existing
			// ItemsControl and its ZoomableCanvas panel.
			if (_itemsControl != null)
			{
				return;
			}

			_itemsControl = GetTemplateChild("PART_ItemsControl") as ItemsControl;
			if (_itemsControl == null)
			{
				return;
			}
			_itemsControl.ApplyTemplate();

			var canvasTemplate = new FrameworkElementFactory(typeof(ZoomableCanvas.ZoomableCanvas));
			canvasTemplate.AddHandler(LoadedEvent, new RoutedEventHandler(ZoomableCanvasLoaded));
			_itemsControl.ItemsPanel = new ItemsPanelTemplate(canvasTemplate);

			if (Source != null)
			{
				_itemsControl.ItemsSource = Source;
			}
		}

		void ZoomableCanvasLoaded(object sender, RoutedEventArgs e)
		{
			ZoomableCanvas = sender as ZoomableCanvas.ZoomableCanvas;
			if (ZoomableCanvas == null)
			{
				return;
			}
			// Events are hooked only on the first load. A later Loaded still updates the
			// ZoomableCanvas property but adds no duplicate handlers.
			if (!isFirstZoomableCanvasLoaded)
			{
				return;
			}

			ZoomableCanvas.AnnotationsRealized += ZoomableCanvas_AnnotationsRealized;
			WhenActivatedExtensions.Add(disposables, () =>
			{
				ZoomableCanvas.AnnotationsRealized -= ZoomableCanvas_AnnotationsRealized;
			});
			ZoomableCanvas.RealizationPriority = DispatcherPriority.Render;
			ZoomableCanvas.RealizationRate = 20;
			ZoomableCanvas.ExtentChanged += ZoomableCanvas_ExtentChanged;
			WhenActivatedExtensions.Add(disposables, () =>
			{
				ZoomableCanvas.ExtentChanged -= ZoomableCanvas_ExtentChanged;
			});

			InitializeCanvas();

			isFirstZoomableCanvasLoaded = false;
		}

		private double UpdateOriginalScale(out double widthScale, out double heightScale)
		{
			var targetHeight = ZoomableCanvas.ActualHeight;
			heightScale = targetHeight / ZoomableCanvas.Extent.Height;

			var targetWidth = ZoomableCanvas.ActualWidth;
			widthScale = targetWidth / ZoomableCanvas.Extent.Width;

			// The axis that fits more tightly, meaning the smaller scale, is chosen, and its fit
			// is recomputed with a 20 px border on each side. Example: a 1000x800 viewport and a
			// 2000x1000 extent give width scales of 0.5 against 0.8, so (1000 - 40) / 2000 = 0.48.
			// A zero extent gives infinity, which InitializeCanvas checks for.
			if (widthScale < heightScale)
			{
				widthScale = (ZoomableCanvas.ActualWidth - Border * 2) / ZoomableCanvas.Extent.Width;
				OriginalScale = widthScale;
				return OriginalScale;
			}

			heightScale = (ZoomableCanvas.ActualHeight - Border * 2) / ZoomableCanvas.Extent.Height;
			OriginalScale = heightScale;
			return OriginalScale;
		}

		public void WindowResized(Size oldSize, Size newSize)
		{
			if (Source == null || ZoomableCanvas == null)
			{
				return;
			}

			var scale = ZoomableCanvas.Scale;
			UpdateOriginalScale(out _, out _);

			// A window resize never leaves the view zoomed out below the new fit scale.
			if (scale <= OriginalScale)
			{
				scale = OriginalScale;
			}

			var newModelHeight = ZoomableCanvas.Extent.Height * scale;
			var newModelWidth = ZoomableCanvas.Extent.Width * scale;

			ResizeBehavior = ResizePositionBehavior.TopLeft;

			// If the whole sheet fits, it is re-centered by setting the logical offset to 0.5,
			// 0.5, and later resizes keep it centered. Otherwise they keep the top-left position.
			if (newModelWidth <= ZoomableCanvas.ActualWidth
				&& newModelHeight <= ZoomableCanvas.ActualHeight)
			{
				ZoomableCanvas.LogicalOffsetAndScale = new Point3D(.5, .5, scale);
				ResizeBehavior = ResizePositionBehavior.Center;
			}
		}

		#region INotifyPropertyChanged Implementation

		internal void OnPropertyChanged([CallerMemberName] string property = "")
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(property));
			}
		}

		#endregion

		#region Source

		public ImageSpatialItemSourceBase Source
		{
			get => (ImageSpatialItemSourceBase) GetValue(SourceProperty);
			set => SetValue(SourceProperty, value);
		}

		private static void OnSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var image = (MultiScaleImage) d;
			var newSource = image.Source;
			// The new value is read from Source and the previous one from e.OldValue.
			var oldSource = e.OldValue as ImageSpatialItemSourceBase;
			image.OnSourceChanged(oldSource, newSource);
		}

		#endregion

		#region Annotations

		public ContentPresenter AddAnnotation(ISheetVisual annotation)
		{
			if (!(Source is MultiScaleImageSpatialItemsSource source))
			{
				return null;
			}

			annotation.SetScale(ZoomableCanvas.Scale, true);
			source.AddAnnotation(annotation);

			return (ContentPresenter) _zoomableCanvas.AddAnnotation(Source.Count - 1);
		}

		public void RemoveVisual(ISheetVisual visual)
		{
			if (visual == null)
			{
				return;
			}

			// Deselect visual
			var view = ZoomableCanvas?.GetAllAnnotations()
				.SingleOrDefault(x => x.SheetVisual == visual);
			if (view != null)
			{
				ViewModel.SelectionManager.Deselect(new[] {view});
			}

			var source = Source as MultiScaleImageSpatialItemsSource;
			if (source != null)
			{
				source.RemoveAnnotation(visual);
			}
		}

		#endregion

		#region Source

		protected virtual void OnSourceChanged(ImageSpatialItemSourceBase oldSource, ImageSpatialItemSourceBase newSource)
		{
			// The canvas is re-initialized unless the new Source is non-null and equal to the old
			// one. A null Source still triggers the call, which then returns early.
			var needsToInit = true;
			if (newSource != null)
			{
				if (oldSource == newSource)
				{
					needsToInit = false;
				}
			}

			if (_itemsControl != null)
			{
				if (Source != _itemsControl.ItemsSource)
				{
					_itemsControl.ItemsSource = Source;
				}
			}

			if (ZoomableCanvas != null)
			{
				if (needsToInit)
				{
					InitializeCanvas();
				}
			}
		}

		#endregion

		#region AspectRatio

		public double AspectRatio => (double) GetValue(AspectRatioProperty);

		protected void SetAspectRatio(double value)
		{
			SetValue(AspectRatioPropertyKey, value);
		}

		#endregion

		#region Events handling

		Point? oldPosition;

		protected override void OnManipulationCompleted(ManipulationCompletedEventArgs e)
		{
			base.OnManipulationCompleted(e);

			if (ViewModel.ActiveTool == null || !ViewModel.ActiveTool.ManipulationCompleted())
			{
				PanAndZoomEnd();
			}
		}

		private void PanAndZoomEnd()
		{
			ViewModel.IsPanning = false;
			SetMouseCapture(null);
		}

		/// <summary>
		///     Constrains the offset to the same min and max values as <see cref="PanAndZoom" />.
		/// </summary>
		private Point CoerceUxOffset(double scale, Point offset)
		{
			// When the scaled sheet fits inside the control's width, the X offset is pinned so the
			// sheet stays centered. Example: an extent width of 1000 at scale 0.5 in an 800-wide
			// control with Left = 0 gives -(800 - 500) / 2 = -150.
			double maximumX;
			if (scale * ZoomableCanvas.Extent.Width <= ActualWidth)
			{
				// Can't scroll right
				maximumX = ZoomableCanvas.Extent.Left * scale -
				           (ActualWidth - ZoomableCanvas.Extent.Width * scale) /
				           2.0; // Left minimum extent of canvas after we zoom out
			}
			else
			{
				// Add a bit of a buffer so that we can access the right side prop bar.
				maximumX = offset.X.Clamp(
					ZoomableCanvas.Extent
						.Left * scale - Border,
					scale * ZoomableCanvas.Extent.Width - ActualWidth +
					Border); // Here we're subtracting the window width from the extent width to see how much farther to the right is out of bounds
			}

			double maximumY;
			if (scale * ZoomableCanvas.Extent.Height <= ActualHeight)
			{
				// Can't scroll down
				maximumY = ZoomableCanvas.Extent.Top * scale - (ActualHeight - scale * ZoomableCanvas.Extent.Height) /
				           2.0;
			}
			else
			{
				maximumY = offset.Y.Clamp(
					ZoomableCanvas.Extent.Top * scale - Border,
					scale * ZoomableCanvas.Extent.Height - ActualHeight + Border);
			}

			return new Point(maximumX, maximumY);
		}

		protected void OnPreviewMouseMoves(IList<MouseEventArgs> events)
		{
			var e = events.Last();

			var mousePos = e.GetPosition(this);
			// Middle-drag always pans. Left-drag pans only when there is no active tool or the
			// tool's MouseMove returns false.
			if (e.MiddleButton == MouseButtonState.Pressed && oldPosition.HasValue)
			{
				PanAndZoom(mousePos.X - oldPosition.Value.X, mousePos.Y - oldPosition.Value.Y, 1, mousePos);
			}
			else if (!(ViewModel.ActiveTool?.MouseMove(ToSheetCoordinates(mousePos),
				e.LeftButton == MouseButtonState.Pressed) ?? false) && e.LeftButton == MouseButtonState.Pressed &&
			         oldPosition.HasValue)
			{
				PanAndZoom(mousePos.X - oldPosition.Value.X, mousePos.Y - oldPosition.Value.Y, 1, mousePos);
			}

			// oldPosition is cleared when no button is held, so the first move after a press
			// produces no jump.
			if (e.LeftButton == MouseButtonState.Pressed || e.MiddleButton == MouseButtonState.Pressed)
			{
				oldPosition = mousePos;
			}
			else
			{
				oldPosition = null;
			}
		}

		public AnnotationHost GetAnnotationUnderMouse(Point position)
		{
			var annotationsUnderMouse = PickAnnotation(position).ToArray();

			// Once we've clicked, lock the state of what annotations were clicked out so that we don't have race conditions
			AnnotationHost annotationUnderMouse;
			lock (annotationStackLock)
			{
				// Check if the Hit-Tested annotations are the same as the last clicked
				if (annotationSelectionStack != null && annotationSelectionStack.SequenceEqual(annotationsUnderMouse))
				{
					// If the annotations are the same, cycle through them
					if (annotationSelectionStack.Length == 1)
					{
						// There's only one annotation, and we need to cycle between it
						// and the toolbar, so just re-select it
						annotationUnderMouse = annotationSelectionStack[0];
					}
					else if (annotationSelectionStack.Length > 1)
					{
						// Otherwise, select the next annotation
						// NOTE: We always use length - 1 b/c we need to cycle between the last annotation and the toolbar
						annotationUnderMouse = annotationSelectionStack[
							(annotationSelectionStackIndex + 1) % (annotationSelectionStack.Length - 1)];
					}
					else
					{
						// Otherwise, if there are no annotations clicked actions, 
						annotationUnderMouse = null;
					}
				}
				else
				{
					annotationUnderMouse = annotationsUnderMouse.Length == 0 ? null : annotationsUnderMouse[0];
				}
			}

			return annotationUnderMouse;
		}

		protected void OnManipulationDeltas(IList<ManipulationDeltaEventArgs> events)
		{
			var dx = events.Sum(x => x.DeltaManipulation.Translation.X);
			var dy = events.Sum(x => x.DeltaManipulation.Translation.Y);
			// Per-event scale factors are combined by summing their deviations from 1 rather than
			// multiplying them. Example: factors of 1.1 and 1.05 give 1.15 rather than 1.155,
			// which is close enough for small deltas.
			var scale = events.Sum(x => x.DeltaManipulation.Scale.X - 1.0) + 1.0;
			// The origin is taken from the first event in the buffered batch, and dx and dy are
			// the sums over the whole batch.
			var origin = events.First()
				.ManipulationOrigin;
			var translatedDelta = new Point(origin.X + dx, origin.Y + dy);
			if (ViewModel.ActiveTool?.MouseMove(TranslatePoint(translatedDelta, ZoomableCanvas), true) ?? false)
			{
				// An active tool was found and has finished.
				return;
			}

			PanAndZoom(dx, dy, scale, origin);
		}

		private void SetMouseCapture(IInputElement inputElement)
		{
			// Fix for a c++ exception that is causing sporadic crashes.
			if (ContextMenu?.IsOpen == true)
			{
				return;
			}

			Mouse.Capture(inputElement);
		}

		/// <summary>
		///     Executes a single panning and zooming iteration.
		///     This method is designed for use when dealing with high frequency mouse input since it correctly
		///     coerces, computes and sets the scale, offsets and scroll bar values.
		/// </summary>
		private void PanAndZoom(double translationX, double translationY, double relativeScale, Point origin)
		{
			if (PanAndZoomDisabled)
			{
				return;
			}
			ViewModel.IsPanning = true;
			SetMouseCapture(this);

			var scale = ZoomableCanvas.Scale;

			var currentOffset = ZoomableCanvas.Offset;
			var offset = new Point(currentOffset.X - translationX, currentOffset.Y - translationY);

			// Keep the previous offset when a move would push the view further out of bounds
			var maximumXandY = CoerceUxOffset(scale, new Point(offset.X, offset.Y));
			// A coerced value that differs from the proposed one means the move is out of bounds.
			// Such a move is dropped only when it pushes farther past the limit than the current
			// offset already is, so a view that is already out of bounds can still pan back in.
			if (maximumXandY.X != offset.X)
			{
				if (maximumXandY.X < offset.X && offset.X >= currentOffset.X)
				{
					offset.X = currentOffset.X;
				}
				else if (maximumXandY.X > offset.X && offset.X <= currentOffset.X)
				{
					offset.X = currentOffset.X;
				}
			}

			if (maximumXandY.Y != offset.Y)
			{
				if (maximumXandY.Y < offset.Y && offset.Y >= currentOffset.Y)
				{
					offset.Y = currentOffset.Y;
				}
				else if (maximumXandY.Y > offset.Y && offset.Y <= currentOffset.Y)
				{
					offset.Y = currentOffset.Y;
				}
			}

			// Reading LogicalOffsetAndScale and writing the same value straight back is kept as it
			// stands.
			var offsetAndScale = ZoomableCanvas.LogicalOffsetAndScale;
			ZoomableCanvas.LogicalOffsetAndScale = offsetAndScale;

			// A zero move at scale 1 produces no canvas update, which avoids redundant coercion
			// and adorner invalidation.
			if (relativeScale != 1 || translationX != 0 || translationY != 0)
			{
				var newOffset = new Point(offset.X, offset.Y);
				OffsetAndScaleCanvas(newOffset, relativeScale, origin);
			}
		}

		/// <summary>
		///     Zooms the view in by one step, keeping the current logical offset.
		/// </summary>
		public void ZoomInStep()
		{
			if (PanAndZoomDisabled)
			{
				return;
			}

			var offsetAndScale = ZoomableCanvas.LogicalOffsetAndScale;

			var scale = offsetAndScale.Z;

			// A scale at or above 1.5 has no larger step to move to. Array.Find returns 0 when no
			// step is larger, and the clamp below then raises that 0 to OriginalScale.
			if (scale >= zoomSteps.Last())
			{
				return;
			}

			// Example: with a scale of 0.55, this picks the first step above it, about 0.6, and
			// the clamp then keeps the result between OriginalScale and 1.5.
			scale = Array.Find(zoomSteps, step => scale < step);
			scale = scale.Clamp(OriginalScale, MaxScaleRelativeToMaxSize);
			ViewModel.IsZooming = true;
			ZoomableCanvas.LogicalOffsetAndScale = new Point3D(offsetAndScale.X, offsetAndScale.Y, scale);
			ViewModel.IsZooming = false;
		}

		/// <summary>
		///     Zooms the view out by one step, keeping the current logical offset.
		/// </summary>
		public void ZoomOutStep()
		{
			if (PanAndZoomDisabled)
			{
				return;
			}

			var offsetAndScale = ZoomableCanvas.LogicalOffsetAndScale;

			var scale = offsetAndScale.Z;

			// This is an exact comparison, so a scale only slightly above OriginalScale still goes
			// through the step lookup and the clamp, which lands it back on OriginalScale.
			if (scale == OriginalScale)
			{
				return;
			}

			// LastOrDefault returns 0 when no step is smaller, and the clamp then raises it to
			// OriginalScale, so zooming out never goes below the fit-to-view scale.
			scale = zoomSteps.LastOrDefault(step => step < scale);
			scale = scale.Clamp(OriginalScale, MaxScaleRelativeToMaxSize);
			ViewModel.IsZooming = true;
			ZoomableCanvas.LogicalOffsetAndScale = new Point3D(offsetAndScale.X, offsetAndScale.Y, scale);
			ViewModel.IsZooming = false;
		}

		protected override void OnManipulationInertiaStarting(ManipulationInertiaStartingEventArgs e)
		{
			base.OnManipulationInertiaStarting(e);

			e.TranslationBehavior = new InertiaTranslationBehavior
			{
				DesiredDeceleration = 0.0096
			};
			e.ExpansionBehavior = new InertiaExpansionBehavior
			{
				DesiredDeceleration = 0.000096
			};
			e.Handled = true;
		}

		protected override void OnPreviewMouseWheel(MouseWheelEventArgs e)
		{
			if (PanAndZoomDisabled)
			{
				return;
			}

			// Each wheel notch of 120 doubles or halves the relative scale. For example, a delta
			// of -240 gives 0.25, before OffsetAndScaleCanvas clamps it to the scale limits.
			var scale = Math.Pow(2.0, e.Delta / 120d);
			var origin = e.GetPosition(_itemsControl);

			var newOffsetX = ZoomableCanvas.Offset.X;
			var newOffsetY = ZoomableCanvas.Offset.Y;
			// When zooming out, the offset is first coerced into bounds. The origin is then
			// shifted by the same amount so the zoom stays anchored to the point under the cursor.
			if (scale < 1)
			{
				var reset = CoerceUxOffset(ZoomableCanvas.Scale, ZoomableCanvas.Offset);
				newOffsetX = reset.X;
				newOffsetY = reset.Y;
			}

			var newOffset = new Point(newOffsetX, newOffsetY);

			origin.X = origin.X + (ZoomableCanvas.Offset.X - newOffsetX);
			origin.Y = origin.Y + (ZoomableCanvas.Offset.Y - newOffsetY);

			OffsetAndScaleCanvas(newOffset, scale, origin, true);
			e.Handled = true;
		}

		#endregion

		public bool CyclingThroughAnnotations()
		{
			return annotationSelectionStack?.Length > 0;
		}

		public Point ToSheetCoordinates(Point point)
		{
			return TranslatePoint(point, ZoomableCanvas);
		}

		public Point ToSheetViewerCoordinates(Point point)
		{
			return ZoomableCanvas.TranslatePoint(point, this);
		}

		#region Hovering + Clicking

		AnnotationHost pressedAnnotation;

		public AnnotationHost PressedAnnotation
		{
			get => pressedAnnotation;
			set
			{
				if (pressedAnnotation != null && pressedAnnotation != value)
				{
					pressedAnnotation.PressedChanged(PressedState.NotPressed);
				}

				if (value != null)
				{
					value.PressedChanged(PressedState.Pressed);
				}

				pressedAnnotation = value;
			}
		}

		AnnotationHost hoveredAnnotation;

		public AnnotationHost HoveredAnnotation
		{
			get => hoveredAnnotation;
			set
			{
				if (hoveredAnnotation != null && hoveredAnnotation != value)
				{
					hoveredAnnotation.HoveredChanged(HoverState.NotHovered);
				}

				if (value != null)
				{
					value.HoveredChanged(HoverState.Hovered);
				}

				hoveredAnnotation = value;
			}
		}

		private bool DetectDoubleClick(Point currentTapPt, double tapProximity, object source)
		{
			if (ViewModel.ActiveTool?.PreventDoubleClick() ?? false)
			{
				return false;
			}

			// A second tap counts as a double tap only within the system double-click time and
			// when it is closer than tapProximity on both axes. The stored point and time are then
			// reset so a third tap starts a new pair.
			if (DateTime.UtcNow - previousClickTimestamp < TimeSpan.FromMilliseconds(NativeMethods.GetDoubleClickTime()) &&
				Math.Abs(previousClickPt.X - currentTapPt.X) < tapProximity &&
				Math.Abs(previousClickPt.Y - currentTapPt.Y) < tapProximity)
			{
				if (ViewModel.ActiveTool == null || !ViewModel.ActiveTool.DoubleClick(ToSheetCoordinates(currentTapPt)))
				{
					DoubleClickEvent?.Invoke(source, new DoubleClickEventArgs(currentTapPt));
				}

				previousClickPt = default(Point);
				previousClickTimestamp = default(DateTime);
				return true;
			}

			previousClickPt = currentTapPt;
			previousClickTimestamp = DateTime.UtcNow;
			return false;
		}

		protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
		{
			if (ViewModel.ActiveTool?.PreventDoubleClick() ?? false)
			{
				return;
			}

			var doubleClickPoint = e.GetPosition(_itemsControl);
			if (ViewModel.ActiveTool == null || !ViewModel.ActiveTool.DoubleClick(ToSheetCoordinates(doubleClickPoint)))
			{
				DoubleClickEvent?.Invoke(e.OriginalSource, new DoubleClickEventArgs(doubleClickPoint));
			}

			base.OnMouseDoubleClick(e);
		}

		protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
		{
			Focusable = true;
			Keyboard.Focus(this);

			ViewModel.TouchMode = false;
			OnClickDown(e.GetPosition(this));

			base.OnPreviewMouseLeftButtonDown(e);
		}

		protected override void OnPreviewTouchDown(TouchEventArgs e)
		{
			Focusable = true;
			Keyboard.Focus(this);

			ViewModel.TouchMode = !(e.Device is MouseTouchDevice);

			OnClickDown(e.GetTouchPoint(this)
				.Position);

			base.OnPreviewTouchDown(e);
		}

		private void OnClickDown(Point point)
		{
			mouseDownPt = point;
			ViewModel.ActiveTool?.MouseDown(ToSheetCoordinates(point));
		}

		private void OnClickUp(Point upPoint, double clickProximity)
		{
			if (ViewModel.ActiveTool?.MouseUp(ToSheetCoordinates(upPoint), clickProximity) ?? false)
			{
				return;
			}

			// A release counts as a click only if it lands within clickProximity of the press on
			// both axes and the active tool did not consume MouseUp.
			if (Math.Abs(mouseDownPt.X - upPoint.X) < clickProximity && Math.Abs(mouseDownPt.Y - upPoint.Y) < clickProximity)
			{
				ViewModel.ActiveTool?.Click(ToSheetCoordinates(upPoint), clickProximity);
			}
		}

		public void SelectAnnotations(Rect selection)
		{
			var adds = PickAnnotations(selection, true);
			if (adds.Length > 0)
			{
				if (ViewModel.SelectionManager.ControlKeyPressed)
				{
					ViewModel.SelectionManager.AdjustSelection(AdditionMethod.Or, adds);
				}
				else
				{
					ViewModel.SelectionManager.SetSelection(adds);
				}

				events.AnnotationsSelected.Fire(new AnnotationsSelectedEventArgs(adds.Length,
					SelectionSource.Lasso));
			}
		}

		public AnnotationHost[] PickAnnotations(Geometry selection, bool ignoreAutoLinks = false)
		{
			var visualsCovered = new List<DependencyObject>();
			// Hit test.
			VisualTreeHelper.HitTest(ZoomableCanvas, SkipBimObjects,
				ht =>
				{
					visualsCovered.Add(ht.VisualHit);
					return HitTestResultBehavior.Continue;
				},
				new GeometryHitTestParameters(selection));

			IEnumerable<AnnotationHost> annotations = visualsCovered.Select(x => x as AnnotationHost)
				.Where(x => x != null);
			if (ignoreAutoLinks)
			{
				annotations = annotations.FilterAutoHyperlinks();
			}

			return annotations.ToArray();
		}

		public AnnotationHost[] PickAnnotations(Point point, int radius = (int) DefaultMouseClickRadius,
			bool ignoreAutoLinks = false)
		{
			var visualsClicked = new List<DependencyObject>();
			// Set up a callback to receive the hit test result enumeration.
			VisualTreeHelper.HitTest(ZoomableCanvas, SkipBimObjects,
				ht =>
				{
					// Add the hit test result to the list that will be processed after the enumeration.
					visualsClicked.Add(ht.VisualHit);
					// Set the behavior to return visuals at all z-order levels.
					return HitTestResultBehavior.Continue;
				},
				new GeometryHitTestParameters(new EllipseGeometry(point, radius, radius)));

			IEnumerable<AnnotationHost> annotations = visualsClicked.Select(x => x as AnnotationHost)
				.Where(x => x != null);
			if (ignoreAutoLinks)
			{
				annotations = annotations.FilterAutoHyperlinks();
			}

			return annotations.ToArray();
		}

		protected AnnotationHost[] PickAnnotations(Rect selection, bool ignoreAutoLinks)
		{
			return PickAnnotations(new RectangleGeometry(selection), ignoreAutoLinks);
		}

		public Stack<AnnotationHost> PickAnnotation(Point pt, int radius = (int) DefaultMouseClickRadius)
		{
			return PickVisual(x => x?.SheetVisual != null, pt, radius);
		}

		public Stack<AnnotationHost> PickVisual(Func<AnnotationHost, bool> selector, Point pt,
			int radius = (int) DefaultMouseClickRadius)
		{
			var visualsClicked = new List<DependencyObject>();
			// Unlike the PickAnnotations overloads, this hit-tests from the control itself rather
			// than from ZoomableCanvas, so the point is in MultiScaleImage coordinates.
			VisualTreeHelper.HitTest(this, SkipBimObjects,
				ht =>
				{
					visualsClicked.Add(ht.VisualHit);
					return HitTestResultBehavior.Continue;
				},
				new GeometryHitTestParameters(new EllipseGeometry(pt, radius, radius)));

			var clicked = visualsClicked.Select(x => x as AnnotationHost)
				.Where(selector)
				.ToArray();
			switch (clicked.Length)
			{
				// Zero or one hit skips the sorting. Hosts without a SheetVisual have already been
				// filtered out by the selector.
				case 0: return new Stack<AnnotationHost>();
				case 1: return new Stack<AnnotationHost>(new[] {clicked.First()});
			}

			// Hosts are ordered by the distance from the pick point to the host's center, with
			// SheetVisual.Left and Top plus half the rendered size giving that center. Ties go to
			// the most recently created annotation first.
			var distances =
				clicked.Select(x => new
					{
						center = new Point(x.SheetVisual.Left + x.ActualWidth / 2, x.SheetVisual.Top + x.ActualHeight / 2),
						annotationHost = x
					})
					.OrderBy(x => Math.Sqrt(Math.Pow(pt.X - x.center.X, 2) + Math.Pow(pt.Y - x.center.Y, 2)))
					.ThenByDescending(x => x.annotationHost.Annotation?.Annotation.CreatedDate)
					.Select(x => x.annotationHost)
					.ToArray();

			// We order by the distance between the point and the annotation center and then stack the ones that contain other annotations
			var stack = new Stack<AnnotationHost>();
			var boundsArray = new Rect[distances.Length];
			for (var i = 0; i < distances.Length; i++)
			{
				var host = distances[i];
				boundsArray[i] = new Rect(host.SheetVisual.Left, host.SheetVisual.Top, host.ActualWidth, host.ActualHeight);
			}

			// The loop runs from the farthest host back to the nearest. A host whose bounds
			// contain another host's bounds, other than identical bounds, is pushed first and so
			// ends up deeper in the stack.
			for (var i = distances.Length - 1; i >= 0; i--)
			{
				var afterBounds = boundsArray[i];
				for (var j = 0; j < distances.Length; j++)
				{
					var beforeBounds = boundsArray[j];
					if (afterBounds == beforeBounds)
					{
						continue;
					}

					if (!afterBounds.Contains(beforeBounds))
					{
						continue;
					}

					stack.Push(distances[i]);
					break;
				}
			}

			// The remaining hosts are pushed from farthest to nearest, so the nearest
			// non-container ends up on top. Stack.ToArray then lists them top first, and that is
			// the order click cycling walks through.
			for (var i = distances.Length - 1; i >= 0; i--)
			{
				var annotationHost = distances[i];
				if (!stack.Contains(annotationHost))
				{
					stack.Push(annotationHost);
				}
			}

			return stack;
		}

		protected override void OnPreviewMouseUp(MouseButtonEventArgs e)
		{
			if (e.ChangedButton == MouseButton.Middle && ViewModel.IsPanning)
			{
				PanAndZoomEnd();
			}

			base.OnPreviewMouseUp(e);
		}

		protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
		{
			var upPoint = e.GetPosition(this);

			if (ViewModel.IsPanning)
			{
				PanAndZoomEnd();
			}

			OnClickUp(upPoint, DefaultMouseClickRadius);

			ViewModel.ActiveTool?.ManipulationCompleted();

			base.OnPreviewMouseLeftButtonUp(e);
		}

		/// <summary>
		///     Show context menu on mouse right click.  WPF has certain bindings called
		///     StylusSystemGesture.  SystemGesture.tap + 2 triggers the right click event on mouse of any type including a
		///     Stylus.  The initial event is a StylusDown.  If the StylusDown was not on a stylus.inair, the containing
		///     control will capture the mouse exclusively and not allow any other controls to trigger.
		///     Contextuallabels are now in stackpanel which captures the mouse.  A stylus-down event occurs before the
		///     rightclick.  The containing control(s) are capturing mouse, therefore there is no handler that natively
		///     rises the contextmenu event necessary to display the ContextMenu.  The code snippet below explicitly
		///     handles the StylusDown followed by the SystemGesture and subsequently shows the ContextMenu.  There
		///     are no other known workarounds by the WPF community.
		/// </summary>
		protected override void OnStylusSystemGesture(StylusSystemGestureEventArgs e)
		{
			if (e.SystemGesture == SystemGesture.RightTap && ContextMenu != null)
			{
				ContextMenu.IsOpen = true;
			}

			base.OnStylusSystemGesture(e);
		}

		protected override void OnPreviewTouchUp(TouchEventArgs e)
		{
			var upPoint = e.GetTouchPoint(this);
			// The touch click radius is at least 30 or the contact size if larger. A double tap
			// allows 1.5 times that distance.
			var edge = Math.Max(30, Math.Max(upPoint.Size.Width, upPoint.Size.Height));

			const double DoubleTapRatio = 1.5;

			// Mouse-promoted touch never goes through double-tap detection, because TouchMode is
			// false for it.
			var doubleClicked = ViewModel.TouchMode && DetectDoubleClick(upPoint.Position, DoubleTapRatio * edge, e.OriginalSource);
			if (!doubleClicked)
			{
				OnClickUp(upPoint.Position, edge);
			}

			base.OnPreviewTouchUp(e);
		}

		#endregion

		public virtual void OnLeftClick(Point location, int clickArea = (int) DefaultMouseClickRadius)
		{
			if ((Source as MultiScaleImageSpatialItemsSource)?.BimModeEnabled == true)
			{
				var visualsClicked = new List<BimGeometryVisual>();
				VisualTreeHelper.HitTest(this, null,
					ht =>
					{
						if (ht.VisualHit is BimGeometryVisual host)
						{
							visualsClicked.Add(host);
						}

						return HitTestResultBehavior.Continue;
					},
					new GeometryHitTestParameters(new EllipseGeometry(location, clickArea, clickArea)));

				viewModel.BimObjectSelectionManager.SetCandidateSelection(visualsClicked.ToArray(),
					location, BimCandidateSelectionChangedReason.Click);

				return;
			}

			var annotationsClicked = PickAnnotation(location, clickArea).ToArray();

			// Once we've clicked, lock the state of what annotations were clicked out so that we don't have race conditions
			AnnotationHost annotation;
			lock (annotationStackLock)
			{
				// Check if the Hit-Tested annotations are the same as the last clicked
				if (annotationSelectionStack != null && annotationSelectionStack.SequenceEqual(annotationsClicked))
				{
					// If the annotations are the same, cycle through them
					annotationSelectionStackIndex++;
					// Wrap around to start
					if (annotationSelectionStackIndex >= annotationSelectionStack.Length)
					{
						annotationSelectionStackIndex = 0;
					}
				}
				else
				{
					annotationSelectionStackIndex = 0;
					// A different hit set restarts the cycle at its first host. An empty hit set
					// is stored as well, so the next empty click counts as a repeat.
					annotationSelectionStack = annotationsClicked;
				}

				// With a single hit, every repeated click returns that same host.
				if (annotationSelectionStack.Length == 1)
				{
					// There's only one annotation, and we need to cycle between it
					// and the toolbar, so just re-select it
					annotation = annotationSelectionStack[0];
				}
				else if (annotationSelectionStack.Length > 1)
				{
					// Otherwise, select the next annotation
					annotation = annotationSelectionStack[annotationSelectionStackIndex];
				}
				else
				{
					// Otherwise, if there are no annotations clicked actions, 
					annotation = null;
				}
			}

			// Deselect all other annotations
			if (annotation != null)
			{
				annotation.OnClick();

				if (ViewModel.SelectionManager.ControlKeyPressed)
				{
					ViewModel.SelectionManager.AdjustSelection(AdditionMethod.Xor, new[] {annotation});
				}
				else
				{
					ViewModel.SelectionManager.SetSelection(new[] {annotation});
				}

				var selectedCount = ViewModel.SelectionManager.Selected.Count;
				// Telemetry
				if (selectedCount > 0)
				{
					events.AnnotationsSelected.Fire(new AnnotationsSelectedEventArgs(selectedCount, SelectionSource.Normal));
				}
			}

			// If cntrl is unpressed or no annotation was clicked, deselect
			else if (!ViewModel.SelectionManager.ControlKeyPressed)
			{
				ViewModel.SelectionManager.DeselectAll();
			}
		}

		#region OnApplyTemplate

		private void InitializeCanvas()
		{
			if (Source == null || ZoomableCanvas == null)
			{
				return;
			}

			// The tile level is chosen from the canvas size before the scale is set, so
			// InvalidateSource works with the matching level.
			var level = Source.RenderTileSource.GetLevel(ZoomableCanvas.ActualWidth,
				ZoomableCanvas.ActualHeight);
			Source.CurrentLevel = level;
			UpdateOriginalScale(out _, out _);
			SetAspectRatio(Source.Extent.Width / Source.Extent.Height);

			// When the extent is zero, OriginalScale is infinite and the canvas keeps its current
			// offset and scale.
			if (!double.IsInfinity(OriginalScale))
			{
				ZoomableCanvas.LogicalOffsetAndScale = new Point3D(.5, .5, OriginalScale);
			}

			(Source as MultiScaleImageSpatialItemsSource)?.InvalidateSource();

			CanvasInitialized?.Invoke(ZoomableCanvas, EventArgs.Empty);
		}

		void ZoomableCanvas_ExtentChanged(object sender, ExtentChangedEventArgs e)
		{
			var newExtent = e.NewValue;
			if (newExtent.IsEmpty)
			{
				return;
			}

			UpdateOriginalScale(out _, out _);

			// The logical offset is converted using the old extent, so the same relative spot
			// stays in view after the extent changes.
			var offset = ZoomableCanvas.ConvertLogicalOffsetToOffset(ZoomableCanvas.LogicalOffsetAndScale, e.OldValue);
			ZoomableCanvas.OffsetAndScale = new Point3D(offset.X, offset.Y, ZoomableCanvas.Scale);
		}
		#endregion

		protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
		{
			base.OnRenderSizeChanged(sizeInfo);

			if (Source == null || ZoomableCanvas == null)
			{
				return;
			}

			UpdateOriginalScale(out var widthScale, out var heightScale);

			switch (ResizeBehavior)
			{
				case ResizePositionBehavior.TopLeft:
					// In TopLeft mode the previous size is passed so the same relative position is
					// kept after the resize.
					Point offset = ZoomableCanvas.ConvertLogicalOffsetToOffset(ZoomableCanvas.LogicalOffsetAndScale, oldSize: sizeInfo.PreviousSize);
					ZoomableCanvas.OffsetAndScale = new Point3D(offset.X, offset.Y, ZoomableCanvas.Scale);
					break;
				default:
					var scale = ZoomableCanvas.LogicalOffsetAndScale.Z;
					if (scale <= OriginalScale)
					{
						scale = OriginalScale;
					}
					ZoomableCanvas.LogicalOffsetAndScale = new Point3D(ZoomableCanvas.LogicalOffsetAndScale.X,
						ZoomableCanvas.LogicalOffsetAndScale.Y, scale);
					break;
			}
		}

		public void ComputeTargetAndRelativeScale(double currentScale, ref double relativeScale, out double targetScale)
		{
			// The clamping matches OffsetAndScaleCanvas, so targetScale stays between
			// OriginalScale and max(1.5, 1.5 * OriginalScale).
			relativeScale =
				relativeScale.Clamp(1.0 * OriginalScale / currentScale,
					Math.Max(MaxScaleRelativeToMaxSize, MaxScaleRelativeToMaxSize * OriginalScale) / currentScale);
			targetScale = currentScale * relativeScale;
		}

		private void OffsetAndScaleCanvasWithTargetOffset(double newRelativeScale, Point targetOffset,
			bool animate)
		{
			var currentScale = ZoomableCanvas.Scale;
			// A non-positive current scale would make the clamp bounds divide by zero or flip
			// sign.
			if (currentScale <= 0)
			{
				return;
			}

			var relativeScale = newRelativeScale;
			ComputeTargetAndRelativeScale(currentScale, ref relativeScale, out var targetScale);
			targetOffset = ZoomableCanvas.GetCoercedOffset(targetOffset, targetScale);
			var targetLogicalOffset = ZoomableCanvas.ConvertOffsetToLogicalOffset(targetOffset, targetScale);
			var offsetAndScale = new Point3D(targetLogicalOffset.X, targetLogicalOffset.Y, targetScale);
			OffsetAndScaleCanvasTo(offsetAndScale, animate);
		}

		private void OffsetAndScaleCanvasTo(Point3D logicalOffsetAndScale, bool animate)
		{
			var currentScale = ZoomableCanvas.Scale;
			var targetScale = logicalOffsetAndScale.Z;
			// A negative target is ignored, but a target of zero is still applied.
			if (targetScale < 0)
			{
				return;
			}

			if (Source != null && logicalOffsetAndScale != ZoomableCanvas.LogicalOffsetAndScale)
			{
				if (animate)
				{
					var updateScaleAnimation = false;
					ViewModel.IsZooming = true;

					// If we get a ton of scroll inputs, we don't need to recompute the stage of 
					// the previous animation, we can just redirect the last animation again
					if (lastZoomAnimation != null)
					{
						// if we're animatingclose enough
						if (lastZoomAnimation.To.Value == logicalOffsetAndScale)
						{
							updateScaleAnimation = true;
						}
						else
						{
							lastZoomAnimation.Completed -= LastAnimation_Completed;
							lastZoomAnimationTimer.Stop();
						}
					}

					if (!updateScaleAnimation)
					{
						// This 150ms determination was decided empirically, and is probably not scientific at all
						const int ScaleAnimationRelativeDuration = 150;
						// The duration grows with the zoom ratio in either direction. Example: a
						// 2x zoom in or out takes 300 ms, and a 1.5x zoom takes 225 ms.
						var divisor = targetScale / currentScale;
						if (divisor < 1)
						{
							divisor = 1 / divisor;
						}
						var timeSpan = TimeSpan.FromMilliseconds(divisor * ScaleAnimationRelativeDuration);
						var easeFunc = new QuadraticEase();
						lastZoomAnimation = new Point3DAnimation(logicalOffsetAndScale, timeSpan)
						{
							EasingFunction = easeFunc
						};
						lastZoomAnimation.Completed += LastAnimation_Completed;
						lastZoomAnimationTimer.Stop();
						// The timer is restarted so its 200 ms ticks can clear IsZooming once the
						// canvas has no running animations, even if Completed never fires.
						lastZoomAnimationTimer.Start();
						ZoomableCanvas.BeginAnimation(
							DordeTor.Feature.Records.SheetView.Controls.ZoomableCanvas.ZoomableCanvas.LogicalOffsetAndScaleProperty,
							lastZoomAnimation,
							HandoffBehavior.Compose);
					}
				}
				else
				{
					ViewModel.IsZooming = true;
					ZoomableCanvas.LogicalOffsetAndScale = logicalOffsetAndScale;
					ViewModel.IsZooming = false;
				}
			}

			// Adorners are invalidated even when the target equals the current state or Source is
			// null.
			ViewModel.SelectionManager.InvalidateAdorners();
		}

		/// <summary>
		///     Moves the viewport to the specified relative displacement. Scales the viewport (Zoom) by the specified relative
		///     amount.
		/// </summary>
		public void OffsetAndScaleCanvas(Point offset, double newRelativeScale, Point center,
			bool animate = false)
		{
			if (Source != null)
			{
				var currentScale = ZoomableCanvas.Scale;
				if (currentScale <= 0)
				{
					return;
				}

				// The relative scale is clamped so the final scale stays between OriginalScale and
				// max(1.5, 1.5 * OriginalScale). Example: at a current scale of 0.5 with
				// OriginalScale = 0.2, the range is 0.4 to 3.
				var relativeScale =
					newRelativeScale.Clamp(1.0 * OriginalScale / currentScale,
						Math.Max(MaxScaleRelativeToMaxSize, MaxScaleRelativeToMaxSize * OriginalScale) / currentScale);
				var newCenterVec = (Vector) center;
				// This keeps the screen point under center fixed: newOffset = (offset + center) *
				// k - center. Only the clamped k is used here, while the unclamped value is passed
				// on and clamped again inside.
				var newOffset = (Point) ((Vector) (offset + newCenterVec) * relativeScale - newCenterVec);
				OffsetAndScaleCanvasWithTargetOffset(newRelativeScale, newOffset, animate);
			}
		}

		public static void GetSideVisibilities(Rect annotationRect, Rect viewboxRect, out bool leftPartiallyVisible,
			out bool rightPartiallyVisible,
			out bool topPartiallyVisible, out bool bottomPartiallyVisible)
		{
			var leftSideShown = true;
			var rightSideShown = true;
			var topSideShown = true;
			var bottomSideShown = true;

			// if the annotation and the view box will be overlapping, we want to consider them as if the left and right sides are shown
			// and the top and bottom sides are NOT shown, as this is what the focusing view will do in this scenario.
			var contradictsLeftRightVisibility = false;
			var contradictsTopBottomVisibility = false;
			// Scenario described above.
			if (annotationRect.Left < viewboxRect.Left && annotationRect.Right > viewboxRect.Right)
			{
				contradictsLeftRightVisibility = true;
			}

			// Scenario described above
			if (annotationRect.Top < viewboxRect.Top && annotationRect.Bottom > viewboxRect.Bottom)
			{
				contradictsTopBottomVisibility = true;
			}

			if (annotationRect.Left < viewboxRect.Left || annotationRect.Left > viewboxRect.Right)
			{
				leftSideShown = false;
			}

			if (annotationRect.Right < viewboxRect.Left || annotationRect.Right > viewboxRect.Right)
			{
				rightSideShown = false;
			}

			if (annotationRect.Top < viewboxRect.Top || annotationRect.Top > viewboxRect.Bottom)
			{
				topSideShown = false;
			}

			if (annotationRect.Bottom < viewboxRect.Top || annotationRect.Bottom > viewboxRect.Bottom)
			{
				bottomSideShown = false;
			}

			// A side counts as partially visible when its edge lies in the viewbox and at least
			// one adjacent edge does too. An annotation spanning the viewbox on one axis counts as
			// showing the edges on the other axis.
			leftPartiallyVisible = leftSideShown && (topSideShown || bottomSideShown || contradictsTopBottomVisibility);
			rightPartiallyVisible = rightSideShown && (topSideShown || bottomSideShown || contradictsTopBottomVisibility);
			topPartiallyVisible = topSideShown && (leftSideShown || rightSideShown || contradictsLeftRightVisibility);
			bottomPartiallyVisible = bottomSideShown && (leftSideShown || rightSideShown || contradictsLeftRightVisibility);
		}

		/// <summary>
		///     Chooses a new Offset (Position) and scale if needed, to focus the view into an annotation with the appropriate
		///     padding around it.
		/// </summary>
		/// <param name="annotationRect">The view of the annotation we are trying to focus around, in <see cref="Sheet" /> coordinates.</param>
		/// <param name="padding">A Thickness object between 0 and 1 which is the "padding" percentage around the annotation we want.</param>
		public void FocusView(Rect annotationRect, Thickness padding)
		{
			var offset = ZoomableCanvas.Offset;
			var scale = ZoomableCanvas.Scale;

			// Padding is added on the left and top and removed from the width and height, so the
			// box is shifted rather than shrunk inward on every side.
			var viewBoxRect =
				new Rect(ZoomableCanvas.ActualViewbox.X - padding.Left, ZoomableCanvas.ActualViewbox.Y - padding.Top,
					ZoomableCanvas.ActualViewbox.Width - (padding.Left + padding.Right),
					ZoomableCanvas.ActualViewbox.Height - (padding.Top + padding.Bottom));

			GetSideVisibilities(annotationRect, viewBoxRect, out var leftShown, out var rightShown, out var topShown,
				out var bottomShown);

			// The view moves only when the annotation is entirely outside the padded viewbox with
			// no visible side.
			if (viewBoxRect.Contains(annotationRect))
			{
				return;
			}

			if (leftShown || rightShown || topShown || bottomShown)
			{
				return;
			}

			// If the annotation is fully out of the frame only horizontally, we'll scroll it in horizontally
			if (!(leftShown || rightShown))
			{
				// If Annotation is out of frame to the right, we have to scroll to the left
				if (annotationRect.Left - viewBoxRect.Left > 0)
				{
					// The code takes the larger of two offsets, one that aligns the right edge and
					// one that puts the left edge at 1.2 viewbox widths, to bring an annotation on
					// the right into view.
					var max = (annotationRect.Right - viewBoxRect.Width) * ZoomableCanvas.Scale;
					var min = (annotationRect.Left - 1.2 * viewBoxRect.Width) * ZoomableCanvas.Scale;
					offset.X = Math.Max(max, min);
				}
				// If Annotation is out of frame to the left, we'll scroll right.
				else
				{
					// For an annotation on the left, the smaller of two offsets is used: one
					// aligns its left edge and the other leaves 20% of the width past its right
					// edge.
					var max = annotationRect.Left * ZoomableCanvas.Scale;
					var min = (annotationRect.Right - 0.2 * viewBoxRect.Width) * ZoomableCanvas.Scale;
					offset.X = Math.Min(max, min);
				}

				GetSideVisibilities(annotationRect,
					new Rect(offset.X / scale, offset.Y / scale, viewBoxRect.Width, viewBoxRect.Height), out leftShown, out rightShown, out topShown,
					out bottomShown);
			}

			// Same for vertical, but make sure that if we are showing vertical that we don't move the view box
			if (!(topShown || bottomShown))
			{
				if (annotationRect.Top - viewBoxRect.Y < 0)
				{
					var max = annotationRect.Top * ZoomableCanvas.Scale;
					var min = (annotationRect.Bottom - 0.2 * viewBoxRect.Height) * ZoomableCanvas.Scale;
					offset.Y = Math.Min(max, min);
				}

				// If Annotation is out of frame below, we'll scroll down.
				else
				{
					var max = (annotationRect.Bottom - viewBoxRect.Height) * ZoomableCanvas.Scale;
					var min = (annotationRect.Top - 1.2 * viewBoxRect.Height) * ZoomableCanvas.Scale;
					offset.Y = Math.Max(max, min);
				}
			}

			var newCoercedOffset = ZoomableCanvas.GetCoercedOffset(offset, scale);
			// A relative scale of 1 keeps the current zoom, and the move is applied without
			// animation.
			OffsetAndScaleCanvasWithTargetOffset(1, newCoercedOffset, false);
		}

		/// <summary>
		///     Focus the viewer into an arbitrary box
		/// </summary>
		public void FocusView(Rect desiredFocus)
		{
			// A zero-sized box would give an infinite scale, so it throws instead.
			if (desiredFocus.Width == 0 || desiredFocus.Height == 0)
			{
				throw new ArgumentException(string.Format(
					"Unexpected width or height in desiredFocus, unable to focus MultiScaleImage at width {0} and height {1}",
					desiredFocus.Width, desiredFocus.Height));
			}

			var renderSize = ZoomableCanvas.RenderSize;
			// The scale is set so the whole box fits, and its top-left is placed at the canvas
			// origin without going through the min and max clamps.
			var scale = Math.Min(renderSize.Width / desiredFocus.Width, renderSize.Height / desiredFocus.Height);
			ZoomableCanvas.OffsetAndScale = new Point3D(desiredFocus.X * scale, desiredFocus.Y * scale, scale);
		}
		
		private void LastAnimation_Completed(object sender, EventArgs e)
		{
			lastZoomAnimationTimer.Stop();
			ViewModel.IsZooming = false;
		}

		void LastAnimationTimerTick(object sender, EventArgs args)
		{
			// The timer ticks every 200 ms until the canvas has no animated properties, and then
			// clears IsZooming.
			if (ZoomableCanvas != null)
			{
				// Occasionally, the zooming overlay gets stuck on so the following _slimy_ hack is in place
				// Whenever we are no longer animating, but the IsZooming event hasn't been switched off yet, switch it off
				if (!ZoomableCanvas.HasAnimatedProperties)
				{
					ViewModel.IsZooming = false;
					lastZoomAnimationTimer.Stop();
				}
			}
		}
		
		/// <summary>
		/// Used as the filter in all pick methods so that BIM geometry never counts as a markup
		/// hit. OnLeftClick passes a null filter when BIM mode is on, so that path reaches BIM
		/// visuals.
		/// </summary>
		private static HitTestFilterBehavior SkipBimObjects(DependencyObject obj)
		{
			// Skip BIM object collections together with everything beneath them
			return obj is BimObjectCollectionHost ? HitTestFilterBehavior.ContinueSkipSelfAndChildren : HitTestFilterBehavior.Continue;
		}
		#region IDisposable Support
		public void Dispose()
		{
			disposables.Dispose();
		}
		#endregion

		private void ZoomableCanvas_AnnotationsRealized(object sender, EventArgs e)
		{
			CanvasAnnotationsRealized?.Invoke(sender, e);
		}
	}
}
