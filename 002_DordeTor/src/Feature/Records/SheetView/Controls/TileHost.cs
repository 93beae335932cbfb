/*
 * Draws one image tile as a single DrawingVisual child, sized to the source's width and height
 * times Scale. Any change to Source, OverlaySource, OverlayMode or Scale redraws the tile, but
 * only while Source is set and Scale is positive. Without an overlay it draws the image. With one
 * it draws a white surface and applies an image-compare shader, chosen by OverlayMode, that
 * receives both images as brushes. The result is cached as a bitmap at the inverse of Scale.
 */
using DordeTor.Feature.Records.SheetView.SheetCompare;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace DordeTor.Feature.Records.SheetView.Controls {
	public class TileHost : FrameworkElement {
		/// <summary>
		/// All four properties share RefreshTile, so a change to any of them rebuilds the whole
		/// visual.
		/// </summary>
		public static readonly DependencyProperty SourceProperty = DependencyProperty.Register(
			"Source",
			typeof(ImageSource),
			typeof(TileHost),
			new FrameworkPropertyMetadata(default(ImageSource), RefreshTile));

		public static readonly DependencyProperty OverlaySourceProperty = DependencyProperty.Register(
			"OverlaySource",
			typeof(ImageSource),
			typeof(TileHost),
			new FrameworkPropertyMetadata(default(ImageSource), RefreshTile));

		public static readonly DependencyProperty OverlayModeProperty = DependencyProperty.Register(
			"OverlayMode",
			typeof(SheetOverlayMode),
			typeof(TileHost),
			new FrameworkPropertyMetadata(default(SheetOverlayMode), RefreshTile));

		public static readonly DependencyProperty ScaleProperty = DependencyProperty.Register(
			"Scale",
			typeof(double),
			typeof(TileHost),
			new FrameworkPropertyMetadata(1.0, RefreshTile));

		private DrawingVisual visual;

		public TileHost() {
			// IsHitTestVisible false lets input reach the elements beneath the tile.
			RenderOptions.SetEdgeMode(this, EdgeMode.Aliased);
			IsHitTestVisible = false;
		}

		/// <summary>
		/// Setting Source with the default Scale of 1.0 already renders once, and setting a
		/// different Scale renders again.
		/// </summary>
		public TileHost(ImageSource source, double scale) : this() {
			Source = source;
			Scale = scale;
		}

		public ImageSource Source {
			get { return (ImageSource)GetValue(SourceProperty); }
			set { SetValue(SourceProperty, value); }
		}

		public ImageSource OverlaySource {
			get { return (ImageSource)GetValue(OverlaySourceProperty); }
			set { SetValue(OverlaySourceProperty, value); }
		}

		public SheetOverlayMode OverlayMode {
			get { return (SheetOverlayMode)GetValue(OverlayModeProperty); }
			set { SetValue(OverlayModeProperty, value); }
		}

		public double Scale {
			get { return (double)GetValue(ScaleProperty); }
			set { SetValue(ScaleProperty, value); }
		}

		private static void RefreshTile(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			// A zero or negative Scale is skipped, which also keeps 1.0 / Scale below from
			// dividing by zero.
			if (d is TileHost tileHost && (tileHost.Source != null) && (tileHost.Scale > 0.0)) {
				tileHost.RenderTile();
			}
		}

		private void RenderTile() {
			// The old visual is removed before the new one is added, so there is at most one
			// child, as VisualChildrenCount reports.
			if (visual != null) {
				RemoveVisualChild(visual);
			}
			visual = new DrawingVisual();
			AddVisualChild(visual);
			// Example: a source 256 wide at Scale 2 gives a Width of 512.
			Width = Source.Width * Scale;
			Height = Source.Height * Scale;
			var context = visual.RenderOpen();
			if (OverlaySource == null) {
				context.DrawImage(Source, new Rect(new Point(0, 0), new Size(Width, Height)));
			} else {
				// Only a white surface of the tile's size is drawn here; the images reach the
				// effect through its brush properties.
				context.DrawRectangle(Brushes.White, null, new Rect(new Point(0, 0), new Size(Width, Height)));
			}

			context.Close();
			if (OverlaySource != null) {
				Effect = GetEffectFromMode();
			} else {
				Effect = null;
			}

			// Example: at Scale 4 the tile is cached at 0.25, so the cache has the source's own
			// size and not the enlarged one.
			CacheMode = new BitmapCache(1.0 / Scale);
		}

		private Effect GetEffectFromMode() {
			// BaseColorized and OverlayColorized get their own shaders; every other mode,
			// including the default, gets ImageCompareShader.
			if (OverlayMode == SheetOverlayMode.BaseColorized) {
				return new ImageCompareRedGrayShader() {
					BaseImage = new ImageBrush(Source),
					OverlayImage = new ImageBrush(OverlaySource)
				};
			} else if (OverlayMode == SheetOverlayMode.OverlayColorized) {
				return new ImageCompareBlueGrayShader() {
					BaseImage = new ImageBrush(Source),
					OverlayImage = new ImageBrush(OverlaySource)
				};
			} else {
				return new ImageCompareShader() {
					BaseImage = new ImageBrush(Source),
					OverlayImage = new ImageBrush(OverlaySource)
				};
			}
		}

		protected override int VisualChildrenCount {
			get {
				if (visual != null) {
					return 1;
				} else {
					return 0;
				}
			}
		}

		/// <summary>
		/// There is at most one child, so index is not consulted.
		/// </summary>
		protected override Visual GetVisualChild(int index) {
			return visual;
		}
	}
}
