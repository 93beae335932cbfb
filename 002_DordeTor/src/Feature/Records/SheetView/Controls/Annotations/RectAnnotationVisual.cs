/*
 * Draws a shape annotation as a frame rectangle. For rectangle-type shapes it also adds size
 * readouts: a centred total-size label and, while editing, width and height rulers below and to
 * the right of the frame. ComputeMeasurementText builds the labels and caches them in fields that
 * Render only reads. They are rebuilt on Invalidate, when the zoom scale changes, and when the
 * shape reports a new DerivedSize. Ruler positions read the label heights cached by the previous
 * build. Link shapes keep zero inset and get a border only when they ask for one.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Media;
using DordeTor.Feature.Records.SheetView.Controls.ZoomableCanvas;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Utils.Extensions;
using Pen = System.Windows.Media.Pen;

namespace DordeTor.Feature.Records.SheetView.Controls.Annotations
{
    public class RectAnnotationVisual : ShapeTextAnnotationVisual
    {
        /// <summary>
        /// Multiplier on a label's height, used as the gap that pushes each ruler out from the
        /// frame edge.
        /// </summary>
        private const int TextTopSpacingPasses = 1;
        /// <summary>
        /// Tick length passed to LineVisual.RenderLine for both ruler lines.
        /// </summary>
        private static double TickSize => 9;

        private readonly Shape shape;
        private ComputedText measurementText;
        private ComputedText heightMeasurement;
        private ComputedText widthMeasurement;

        public RectAnnotationVisual(Shape shape) : base(shape)
        {
            this.shape = shape;
            // Fixed at construction. It decides the zero inset in MainShapeBoundingBoxRect and the
            // border and fill rules in ActivePen and ActiveBrush.
            IsLink = shape is Link;
            UpdateTooltip();
        }

        public override bool IsLink { get; }

        public override void WhenActivated(CompositeDisposable disposables)
        {
            base.WhenActivated(disposables);
            // The handler is removed when the activation's disposables are disposed, so size
            // changes rebuild labels only while the visual is active.
            shape.PropertyChanged += OnPropertyChanged;
            disposables.Add(() => shape.PropertyChanged -= OnPropertyChanged);
        }

        protected override Rect MainShapeBoundingBoxRect
        {
            get
            {
                // The full thickness is the inset on each side. A 100-wide frame with thickness 4
                // gives a 92-wide box at X=4.
                var inset = thickness;
                if (IsLink)
                {
                    // Links' fill region should read as entirely transparent, so
                    // we don't allow the Shape's thickness to affect its
                    // size.
                    inset = 0;
                }

                var width = shape.RawFrame.Width - inset * 2.0;
                var height = shape.RawFrame.Height - inset * 2.0;
                // Clamping keeps the box at least SheetVisual.MinSize even when twice the
                // thickness exceeds the frame. A 6-wide frame with thickness 4 would otherwise
                // give -2.
                width = DoubleExtensions.Clamp(width, SheetVisual.MinSize, double.MaxValue);
                height = DoubleExtensions.Clamp(height, SheetVisual.MinSize, double.MaxValue);

                return new Rect(inset, inset, width, height);
            }
        }

        public override bool NeedTransparentBrush => true;

        /// <summary>
        /// Non-link shapes always use the base pen. A Link uses it only when HasBorder is true;
        /// otherwise the frame is drawn without a stroke.
        /// </summary>
        public override Pen ActivePen => (shape as Link)?.HasBorder ?? true ? base.ActivePen : null;

        /// <summary>
        /// Only links and rectangle shapes get a fill. Other shape types return null, which Render
        /// replaces with a transparent brush.
        /// </summary>
        public override Brush ActiveBrush => IsLink || shape.ShapeType == ShapeType.Rectangle
            ? base.ActiveBrush
            : null;

        protected void ComputeMeasurementText()
        {
            if (shape.ShapeType != ShapeType.Rectangle)
            {
                return;
            }

            // Dividing by Scale keeps the label near 13.5 units on screen at any zoom, capped by
            // MaxTextSize. At Scale 2 the font is 6.75. An infinite result, as from a zero Scale,
            // falls back to MaxTextSize.
            var fontSize = Math.Min(MaxTextSize, 13.5 / Scale);
            var brush = (Annotation?.IsMasterAnnotation == true
                ? DrawingElements.MasterBrush
                : DrawingElements.Brush) ??
                  Brushes.Black;
            var text = new FormattedText(shape.DerivedSize?.DisplayString().ToString(true) ?? string.Empty,
                                         CultureInfo.CurrentUICulture, FlowDirection.LeftToRight,
                                         SheetVisual.AnnotationTypeface,
                                         Double.IsInfinity(fontSize) ? MaxTextSize : fontSize, brush);

            // Centres the label on the raw frame. For a 200x100 frame and a 40x12 label, the
            // origin is (100,50) and the text starts at (80,44).
            var origin = new Point(shape.RawFrame.Width / 2.0, shape.RawFrame.Height / 2.0);
            var textOrigin = origin;
            textOrigin.X -= text.Width / 2.0;
            textOrigin.Y -= text.Height / 2.0;
            
            measurementText = new ComputedText(text, textOrigin, origin, 0);

            // Same inset and clamping as MainShapeBoundingBoxRect, without the link exception. The
            // rulers span from thickness to width + thickness.
            var width = shape.RawFrame.Width - thickness * 2.0;
            var height = shape.RawFrame.Height - thickness * 2.0;
            width = DoubleExtensions.Clamp(width, SheetVisual.MinSize, double.MaxValue);
            height = DoubleExtensions.Clamp(height, SheetVisual.MinSize, double.MaxValue);
            
            widthMeasurement = LineVisual.ComputeTextOnLine(brush,
                new Point(thickness, WidthMeasurementTextY), 
                new Point(width+ thickness, WidthMeasurementTextY),
                7.0, Scale,
                shape.DerivedWidthSize?.DisplayString().ToString(true));
            
            heightMeasurement = LineVisual.ComputeTextOnLine(brush, 
                new Point(HeightMeasurementTextX, thickness),
                new Point(HeightMeasurementTextX, height + thickness),
                7.0, Scale,
                shape.DerivedHeightSize?.DisplayString().ToString(true));
            // Turns the height label so it reads along the vertical ruler.
            heightMeasurement.Angle = -90;
        }

        /// <summary>
        /// Y of the horizontal ruler: just past the frame's bottom edge, plus one height of the
        /// width label. With frame height 100 and thickness 4, the inner height is 92, the base Y
        /// is 100, and a 12-high label moves it to 112. The label read here is the one from the
        /// previous build; if none exists, nothing is added.
        /// </summary>
        private double WidthMeasurementTextY
        {
            get
            {
                var height = shape.RawFrame.Height - thickness * 2.0;
                height = DoubleExtensions.Clamp(height, SheetVisual.MinSize, double.MaxValue);
                var measurementY = height + 2.0 * thickness;

                return measurementY + (TextTopSpacingPasses * widthMeasurement?.Text.Height ?? 0.0);
            }
        }

        /// <summary>
        /// Mirror of WidthMeasurementTextY for the vertical ruler right of the frame, offset by the
        /// previously built height label's text height.
        /// </summary>
        private double HeightMeasurementTextX
        {
            get
            {
                var width = shape.RawFrame.Width - thickness * 2.0;
                width = DoubleExtensions.Clamp(width, SheetVisual.MinSize, double.MaxValue);
                var measurementX = width + 2.0 * thickness;

                return measurementX + (TextTopSpacingPasses * heightMeasurement?.Text.Height ?? 0.0);
            }
        }

        public override void Invalidate()
        {
            base.Invalidate();
            // Labels depend on frame size, thickness and Scale, so they are rebuilt after the base
            // invalidation.
            ComputeMeasurementText();
        }

        public override void Render(DrawingContext dc, bool isEditing)
        {
            // Base rendering runs first, then the frame rectangle is drawn on top. With a null
            // ActiveBrush the rectangle is still drawn, using a transparent fill.
            base.Render(dc, isEditing);

            var rect = MainShapeBoundingBoxRect;
            dc.DrawRectangle(ActiveBrush ?? Brushes.Transparent, ActivePen, rect);

            if (shape.ShapeType != ShapeType.Rectangle)
            {
                return;
            }

            if (measurementText != null)
            {
                dc.DrawText(measurementText.Text, measurementText.Origin);
            }

            // The ruler pen comes from DrawingElements.ChangePen(3), picking the master pen for
            // master annotations. The rulers use the labels cached by the last
            // ComputeMeasurementText.
            if (isEditing)
            {
                var measurementPen = Annotation?.IsMasterAnnotation == true
                    ? DrawingElements.ChangePen(3).MasterPen
                    : DrawingElements.ChangePen(3).Pen;
                LineVisual.RenderLine(dc, measurementPen,
                           new Point(thickness, WidthMeasurementTextY),
                           new Point(rect.Width + thickness, WidthMeasurementTextY),
                           TickSize,
                           widthMeasurement, 
                           LineType.Ruler, false, false);
                LineVisual.RenderLine(dc, measurementPen,
                           new Point(HeightMeasurementTextX, thickness),
                           new Point(HeightMeasurementTextX, rect.Height + thickness),
                           TickSize,
                           heightMeasurement,
                           LineType.Ruler, false, false);
            }
        }

        public override Size Measure(Size availableSize)
        {
            // Unlike the base, size is clamped to SheetVisual.MinSize rather than 0, matching the
            // minimum used for the frame box.
            Width = DoubleExtensions.Clamp(shape.RawFrame.Width, SheetVisual.MinSize, double.MaxValue);
            Height = DoubleExtensions.Clamp(shape.RawFrame.Height, SheetVisual.MinSize, double.MaxValue);

            return new Size(Width, Height);
        }

        public override void SetScale(double scale, bool invalidate = true)
        {
            // Scale is read before the base call updates it, so the comparison below shows whether
            // this call changed the zoom.
            double oldScale = Scale;
            
            base.SetScale(scale, invalidate: false);

            var scaleChanged = oldScale != Scale;
            // Only rectangle shapes have labels, and their font size depends on Scale, so the
            // rebuild is skipped when the scale is unchanged.
            if (scaleChanged && shape.ShapeType == ShapeType.Rectangle)
            {
                ComputeMeasurementText();
            }

            if (invalidate)
            {
                OnInvalidated();
            }
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            // Only DerivedSize triggers a rebuild, and ComputeMeasurementText rereads the width
            // and height sizes too. The rebuild is queued on the main thread, while the tooltip
            // update runs on the calling thread.
            if (args.PropertyName == nameof(shape.DerivedSize))
            {
                MainThreadServices.RunOnMainThread(ComputeMeasurementText);
                UpdateTooltip();
            }
        }
    }
}
