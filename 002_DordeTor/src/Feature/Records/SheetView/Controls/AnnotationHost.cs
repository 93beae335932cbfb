/*
 * Hosts one sheet visual as a WPF element with no child visuals. The element draws, measures and
 * hit-tests by handing those jobs to that visual. Setting SheetVisual subscribes to the visual's
 * Invalidated event and its IsVisible changes inside a WhenActivated block. Loaded and Unloaded
 * drive the Activator, so those subscriptions live only while the host is in the tree.
 * Invalidations are run on the main thread and cause a remeasure and a redraw. Hover, selection,
 * press, click, move and resize calls are passed on to the visual or its annotation interface.
 */
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Feature.Records.SheetView.Screens;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Ui;
using DordeTor.Utils.Extensions;

using ReactiveUI;

namespace DordeTor.Feature.Records.SheetView.Controls
{
	/// <summary>
	/// Annotations are derived from FrameworkElement (but are not UserControls)
	/// in order to be logical children of the AnnotationHost. Since they are
	/// FrameworkElements subclasses, these classes must implement the Lifecycle
	/// steps (Measure, Layout, Render), HitTest, and may implement the
	/// VisualChildrenCount and GetVisualChild from VisualCollection.
	/// </summary>
	public class AnnotationHost : FrameworkElement, IActivatableView
	{
		/// <summary>
		/// Changes to this property go through OnSheetVisualChanged, which subscribes the host to
		/// the new visual.
		/// </summary>
		public static readonly DependencyProperty SheetVisualProperty = DependencyProperty.Register(
		"SheetVisual",
		typeof(object),
		typeof(AnnotationHost),
		new FrameworkPropertyMetadata(null, OnSheetVisualChanged));

		public ViewModelActivator Activator { get; } = new ViewModelActivator();

		/// <summary>
		/// Holds the activation subscription for the current SheetVisual. Assigning a new one
		/// disposes the previous one, so the host is subscribed only through the latest visual.
		/// </summary>
		private readonly SerialDisposable _sheetVisualActivation = new SerialDisposable();

		/// <summary>
		/// When true, OnRender asks the visual to draw in its adorner-hidden form even when no
		/// move/resize adorner is attached.
		/// </summary>
		public bool IsNewAnnotation { get; set; }

		public AnnotationHost()
		{
			IsHitTestVisible = true;
			IsNewAnnotation = false;
			// Loaded and Unloaded activate and deactivate the Activator, which starts and ends the
			// WhenActivated block set up for the current visual.
			Loaded += AnnotationHost_Loaded;
			Unloaded += AnnotationHost_Unloaded;
		}

		private void AnnotationHost_Loaded(object sender, RoutedEventArgs e)
		{
			Activator.Activate();
		}

		private void AnnotationHost_Unloaded(object sender, RoutedEventArgs e)
		{
			Activator.Deactivate();
		}

		/// <summary>
		/// Walks the ancestors on every access and is null when the host is not inside a
		/// SheetViewer.
		/// </summary>
		public SheetViewer Window => this.FindAncestorOrSelf<SheetViewer>();

		/// <summary>
		/// Null when the current SheetVisual does not implement IAnnotationVisual; Move and
		/// ChangeSize then do nothing and hit testing falls back to the base test.
		/// </summary>
		public IAnnotationVisual Annotation => SheetVisual as IAnnotationVisual;

		public SheetVisual SheetVisual
		{
			get => (SheetVisual) GetValue(SheetVisualProperty);
			set => SetValue(SheetVisualProperty, value);
		}

		private static void OnSheetVisualChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var host = (AnnotationHost)d;
			SheetVisual oldValue = (SheetVisual)e.OldValue;
			SheetVisual newValue = (SheetVisual)e.NewValue;
			// A null new value leaves the previous subscription in place; only a different,
			// non-null visual is subscribed.
			if (oldValue != newValue && newValue != null)
			{
				// The block runs on each activation and its disposables are released on
				// deactivation, so the handlers are detached and attached again as the host leaves
				// and rejoins the tree.
				host._sheetVisualActivation.Disposable = host.WhenActivated(disposables =>
				{
					newValue.Invalidated += host.Visual_Invalidated;
					disposables.Add(() => newValue.Invalidated -= host.Visual_Invalidated);
					// WhenAnyValue emits the current value on subscription, so a visual that is
					// already hidden deselects the host at once.
					newValue.WhenAnyValue(x => x.IsVisible)
						.Subscribe(host.IsVisible_Changed)
						.AddTo(disposables);
					newValue.WhenActivated(disposables);
				});
				// Requests a redraw at once rather than waiting for the visual's first Invalidated
				// event.
				host.RenderVisual();
			}
		}

		protected override void OnRender(DrawingContext drawingContext)
		{
			if (SheetVisual.IsVisible)
			{
				// GetAdornerLayer returns null when no ancestor provides an adorner layer, and
				// GetAdorners returns null when this element has none; both cases count as having
				// no adorner.
				AdornerLayer adornerLayer = AdornerLayer.GetAdornerLayer(this);

				Adorner[] adorners = adornerLayer?.GetAdorners(this);

				bool hideForShowAdorner = IsNewAnnotation || (adorners?.OfType<MoveResizeAdorner>().Any() ?? false);
				SheetVisual.Render(drawingContext, hideForShowAdorner);
			}
		}

		public virtual void Move(IChangeTrackingTransaction tx, double x, double y)
		{
			Annotation?.Move(tx, x, y);
		}

		public virtual void ChangeSize(ChangeTrackingTransaction tx, double deltaX, double deltaY, double deltaHorizontal, double deltaVertical)
		{
			Annotation?.ChangeSize(tx, deltaX, deltaY, deltaHorizontal, deltaVertical);
		}

		public virtual void HoveredChanged(HoverState state)
		{
			SheetVisual?.HoveredChanged(state);
		}

		public virtual void SelectedChanged(SelectionState state)
		{
			SheetVisual?.SelectedChanged(state);
		}

		public virtual void PressedChanged(PressedState state)
		{
			SheetVisual?.PressedChanged(state);
		}

		public virtual void OnClick()
		{
			SheetVisual?.OnClick();
		}

		protected override Size MeasureOverride(Size availableSize)
		{
			// WPF rejects an infinite size returned from MeasureOverride, so that case falls back
			// to the base implementation, which reports a zero size.
			var wantedSize = SheetVisual.Measure(availableSize);
			if (double.IsInfinity(wantedSize.Width) || double.IsInfinity(wantedSize.Height))
			{
				return base.MeasureOverride(availableSize);
			}
			return wantedSize;
		}

		private void RenderVisual()
		{
			InvalidateVisual();
		}

		private void Visual_Invalidated(object sender, EventArgs e)
		{
			// WPF invalidation must run on the element's dispatcher thread; measure and render are
			// both invalidated because the visual's size and its drawing can both have changed.
			MainThreadServices.RunOnMainThread(() =>
			{
				InvalidateMeasure();
				InvalidateVisual();
			});
		}

		private void IsVisible_Changed(bool isVisible)
		{
			if (!isVisible)
			{
				// If any link in the chain is null, nothing is deselected.
				Window?.SheetImage?.ViewModel?.SelectionManager?.Deselect(this);
			}
		}

		#region visual children

		/// <summary>
		/// The host draws only through OnRender and owns no child visuals.
		/// </summary>
		protected override int VisualChildrenCount => 0;

		protected override Visual GetVisualChild(int index)
		{
			return null;
		}

		#endregion

		#region hittest

		protected override GeometryHitTestResult HitTestCore(GeometryHitTestParameters hitTestParameters)
		{
			// Falls back to the base bounds test when there is no annotation interface or when it
			// returns null.
			return Annotation?.HitTestCore(this, hitTestParameters) ?? base.HitTestCore(hitTestParameters);
		}

		protected override HitTestResult HitTestCore(PointHitTestParameters hitTestParameters)
		{
			return Annotation?.HitTestCore(this, hitTestParameters) ?? base.HitTestCore(hitTestParameters);
		}
		#endregion
	}
}
