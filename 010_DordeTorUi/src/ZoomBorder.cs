/*
 * Lets its content be zoomed, panned and rotated with the mouse wheel, double click, left-button
 * drag, touch manipulation and two zoom commands. When the template is applied, the content gets a
 * RotateTransform as its layout transform and a scale-then-translate group as its render
 * transform. Later operations read these back by type. Zoom keeps the focus point in place while
 * changing scale between MinimumScale and 5. Both zooming and panning pass the translation through
 * CoerceUxOffset, which centres content no larger than the view and otherwise clamps it so the
 * view stays covered.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DordeTor.Utils;
using ReactiveUI;

namespace DordeTor.Ui
{
    /// <summary>
    /// Control for determining and managing zoom levels
    /// </summary>
    public class ZoomBorder : ContentControl
    {
        /// <summary>
        /// Default lower zoom bound, slightly below scale 1.
        /// </summary>
        private static readonly double defaultMinScale = 0.95;

        public static readonly DependencyProperty MinimumScaleProperty =
            DependencyProperty.Register(nameof(MinimumScale), typeof(double), typeof(ZoomBorder), new UIPropertyMetadata(defaultMinScale));

        /// <summary>
        /// Content element that carries the transforms; null until OnApplyTemplate finds content,
        /// and the input handlers return early while it is null.
        /// </summary>
        private FrameworkElement child = null;
        /// <summary>
        /// Translation and pointer position saved at left-button down; a drag is measured relative
        /// to both.
        /// </summary>
        private Point mouseDownOffsets;
        private Point mouseDownPoint;

        /// <summary>
        /// Initializes a new instance of the <see cref="ZoomBorder"/> class.
        /// </summary>
        public ZoomBorder()
        {
            // ClipToBounds hides the parts of enlarged content outside the control;
            // IsManipulationEnabled lets touch gestures reach OnManipulationDelta.
            this.IsTabStop = false;
            this.ClipToBounds = true;
            this.IsManipulationEnabled = true;
            // The commands add or subtract a fixed 0.5 to the scale, e.g. 1.0 to 1.5, around the
            // child point under the control's centre.
            this.ZoomIn = ReactiveCommandEx.Create(() => Zoom(CenterOfControlInChildCoordinates, 0.5));
            this.ZoomOut = ReactiveCommandEx.Create(() => Zoom(CenterOfControlInChildCoordinates, -0.5));
        }

        /// <summary>
        /// Gets the command that zooms in around the center of the control
        /// </summary>
        public ReactiveCommand<Unit, Unit> ZoomIn { get; }

        /// <summary>
        /// Gets the command that zooms out around the center of the control
        /// </summary>
        public ReactiveCommand<Unit, Unit> ZoomOut { get; }

        /// <summary>
        /// Gets the current zoom scale
        /// </summary>
        public double Scale => this.GetScaleTransform(this.child).ScaleX;


        /// <summary>
        /// Gets or sets the zoom scale at which the images hits a minimum scale and stops zooming
        /// </summary>
        public double MinimumScale
        {
            get
            {
                return (double)GetValue(MinimumScaleProperty);
            }
            set
            {
                SetValue(MinimumScaleProperty, value);
            }
        }

        /// <summary>
        /// Gets a value indicating if the <see cref="RotateTransform"/> is oriented /
        /// rotated from base orientation (0, 180, 360)
        /// </summary>
        public bool IsOrientationRotated => !(this.GetRotateTransform(this.child).Angle % 180.0 == 0);

        /// <summary>
        /// Gets the actual width of the child, taking orientation into account
        /// </summary>
        public double ChildActualWidth
        {
            get
            {
                // A layout rotation of 90 or 270 degrees swaps width and height.
                double actualWidth = this.child.ActualWidth;
                if (this.IsOrientationRotated)
                {
                    actualWidth = this.child.ActualHeight;
                }

                return actualWidth;
            }
        }

        /// <summary>
        /// Gets the actual height of the child, taking orientation into account
        /// </summary>
        public double ChildActualHeight
        {
            get
            {
                double actualHeight = this.child.ActualHeight;
                if (this.IsOrientationRotated)
                {
                    actualHeight = this.child.ActualWidth;
                }

                return actualHeight;
            }
        }

        /// <summary>
        /// Calculates the center of the clipping rectangle in Child coordinates
        /// </summary>
        public Point CenterOfControlInChildCoordinates
        {
            get
            {
                // Going through screen coordinates accounts for every transform between the
                // control and the child.
                var point = this.PointToScreen(new Point(this.ActualWidth / 2.0, this.ActualHeight / 2.0));
                var result = this.child.PointFromScreen(point);

                if (this.IsOrientationRotated)
                {
                    // Under a quarter-turn rotation the axes are swapped to match the swapped
                    // width and height.
                    result = new Point(result.Y, result.X);
                }

                return result;
            }
        }


        /// <inheritdoc />
        public override void OnApplyTemplate()
        {
            void Initialize(FrameworkElement element)
            {
                this.child = element;
                if (this.child == null)
                {
                    return;
                }

                RotateTransform rotation = new RotateTransform(0, 0.5, 0.5);
                this.child.LayoutTransform = rotation;
                // Scale comes before translate, so a child point p is drawn at p * scale +
                // translate; Zoom and CoerceUxOffset rely on this formula.
                var group = new TransformGroup();
                var scale = new ScaleTransform();
                var translate = new TranslateTransform();
                group.Children.Add(scale);
                group.Children.Add(translate);
                this.child.RenderTransform = group;
                // Origin (0,0) keeps that formula free of a centre offset.
                this.child.RenderTransformOrigin = new Point(0, 0);
                // Handlers are attached to this control, so input anywhere on it drives panning
                // and zooming.
                this.MouseWheel += this.child_MouseWheel;
                this.MouseLeftButtonDown += this.child_MouseLeftButtonDown;
                this.MouseLeftButtonUp += this.child_MouseLeftButtonUp;
                this.MouseMove += this.child_MouseMove;
            }

            base.OnApplyTemplate();
            // Initialization only runs for content other than the current child, so reapplying the
            // template with the same content adds no second set of handlers; the content must be a
            // FrameworkElement or the cast throws.
            if (this.Content != null && this.Content != this.child)
            {
                Initialize((FrameworkElement)this.Content);
            }
        }

        /// <summary>
        /// These casts depend on the transforms set up in Initialize and throw if the child's
        /// transforms have been replaced.
        /// </summary>
        private RotateTransform GetRotateTransform(FrameworkElement element)
        {
            return (RotateTransform)element.LayoutTransform;
        }

        private TranslateTransform GetTranslateTransform(UIElement element)
        {
            return (TranslateTransform)((TransformGroup)element.RenderTransform)
                .Children.First(tr => tr is TranslateTransform);
        }

        private ScaleTransform GetScaleTransform(UIElement element)
        {
            return (ScaleTransform)((TransformGroup)element.RenderTransform)
                .Children.First(tr => tr is ScaleTransform);
        }

        /// <inheritdoc/>
        protected override void OnManipulationDelta(ManipulationDeltaEventArgs e)
        {
            base.OnManipulationDelta(e);
            // Pinch scale arrives as a per-event multiplier, but Zoom adds to the scale, so a
            // factor of 1.1 becomes +0.1.
            var scale = e.DeltaManipulation.Scale.X;
            if (scale != 1.0)
            {
                this.Zoom(e.ManipulationOrigin, scale - 1.0);
            }

            // A move along either axis pans, so a purely horizontal or purely vertical drag is
            // applied.
            if (e.DeltaManipulation.Translation.X != 0.0 || e.DeltaManipulation.Translation.Y != 0.0)
            {
                var st = this.GetTranslateTransform(this.child);
                // The translation is negated because Move subtracts its vector from the origin, so
                // the content follows the finger.
                this.Move(
                    new Point(st.X, st.Y),
                    new Vector(-e.DeltaManipulation.Translation.X, -e.DeltaManipulation.Translation.Y));
            }

            e.Handled = true;
        }

        /// <inheritdoc/>
        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (this.child == null)
            {
                return;
            }

            // Double click zooms in by 0.5 around the clicked point in child coordinates.
            this.Zoom(e.GetPosition(this.child), 0.5);
        }

        /// <summary>
        /// Sets rotation angle to set degrees
        /// </summary>
        /// <param name="angle">The rotation angle</param>
        public void SetRotation(double angle)
        {
            if (this.child == null)
            {
                return;
            }

            // Reset clears zoom, pan and angle first, so each new rotation starts at scale 1 with
            // no offset.
            this.Reset();
            var rotateTransform = this.GetRotateTransform(this.child);
            rotateTransform.Angle = angle;
        }

        /// <summary>
        /// Resets image zoom
        /// </summary>
        public void Reset()
        {
            if (this.child == null)
            {
                return;
            }

            this.mouseDownOffsets = new Point(0, 0);
            this.mouseDownPoint = new Point(0, 0);
            var scaleTransform = this.GetScaleTransform(this.child);
            scaleTransform.ScaleX = 1.0;
            scaleTransform.ScaleY = 1.0;
            var translateTransform = this.GetTranslateTransform(this.child);
            translateTransform.X = 0.0;
            translateTransform.Y = 0.0;
            var rotateTransform = this.GetRotateTransform(this.child);
            rotateTransform.Angle = 0.0;
            this.InvalidateVisual();
        }

        private void child_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (this.child == null)
            {
                return;
            }

            // One wheel notch (Delta 120) up gives 2^1 - 1 = +1.0, one notch down gives 2^-1 - 1 =
            // -0.5. From scale 1, that is 2.0, or 0.5 before the minimum clamp raises it to 0.95.
            var zoom = Math.Pow(2.0, e.Delta / 120.0);
            zoom -= 1;
            var position = e.GetPosition(this.child);
            this.Zoom(position, zoom);
        }

        private void Zoom(Point focus, double zoom)
        {
            var scale = this.GetScaleTransform(this.child);
            var translate = this.GetTranslateTransform(this.child);
            // For example, scale 4.5 with zoom +1 becomes zoom 0.5 so the scale lands on 5;
            // already at a limit, zoom becomes 0 and the method returns unchanged.
            if (scale.ScaleX + zoom > 5.0)
            {
                zoom = 5.0 - scale.ScaleX;
            }

            if (scale.ScaleX + zoom < this.MinimumScale)
            {
                zoom = this.MinimumScale - scale.ScaleX;
            }

            if (zoom == 0.0)
            {
                return;
            }

            // ux, uy give the focus point's current drawn position; the new translation keeps it
            // there. For example, focus 100 at scale 1 with translate 0 gives ux 100, and at scale
            // 2 the translate becomes 100 - 200 = -100, before coercion.
            var ux = (focus.X * scale.ScaleX) + translate.X;
            var uy = (focus.Y * scale.ScaleY) + translate.Y;

            scale.ScaleX += zoom;
            scale.ScaleY += zoom;
            var shift = this.CoerceUxOffset(
                scale.ScaleX,
                new Point(ux - (focus.X * scale.ScaleX), uy - (focus.Y * scale.ScaleY)));
            translate.X = shift.X;
            translate.Y = shift.Y;
        }

        private void child_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (this.child != null)
            {
                var translate = this.GetTranslateTransform(this.child);
                // Measured relative to this control, because the child's own coordinates shift as
                // it is translated.
                this.mouseDownPoint = e.GetPosition(this);
                this.mouseDownOffsets = new Point(translate.X, translate.Y);
                // Capture keeps mouse moves arriving during the drag, and child.IsMouseCaptured is
                // what marks a drag as active in child_MouseMove.
                this.child.CaptureMouse();
            }

            e.Handled = true;
        }

        private void child_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (this.child != null)
            {
                this.child.ReleaseMouseCapture();
            }

            e.Handled = true;
        }

        private void child_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.child != null && this.child.IsMouseCaptured)
            {
                // Start minus current position; Move subtracts this, so dragging right by 30
                // raises translate X by 30 from its value at button down.
                Vector translate = this.mouseDownPoint - e.GetPosition(this);
                this.Move(this.mouseDownOffsets, translate);
            }

            e.Handled = true;
        }

        private void Move(Point origin, Vector v)
        {
            var translate = this.GetTranslateTransform(this.child);
            // Uses the current scale, so panning keeps the clamp range of the present zoom level.
            Point min = this.CoerceUxOffset(this.Scale, new Point(origin.X - v.X, origin.Y - v.Y));
            translate.X = min.X;
            translate.Y = min.Y;
        }

        private Point CoerceUxOffset(double scale, Point offset)
        {
            // The scaled desired size is compared with the child's laid-out size, with width and
            // height swapped under rotation.
            double maxWidth = this.child.DesiredSize.Width * scale;
            double maxHeight = this.child.DesiredSize.Height * scale;
            double actualWidth = this.ChildActualWidth;
            double actualHeight = this.ChildActualHeight;
            double uxX;
            double uxY;
            // Content no wider than the view is centred whatever offset is asked for: width 200 at
            // scale 1 in 300 gives (300 - 200) / 2 = 50.
            if (maxWidth <= actualWidth)
            {
                var max = actualWidth - maxWidth;
                var min = 0.0;
                uxX = (min + max) / 2.0;
            }
            else
            {
                // Wider content is clamped to the range from actualWidth - maxWidth up to 0: with
                // 300 and 600 that is -300 to 0, so -400 becomes -300 and +20 becomes 0.
                double max = actualWidth - maxWidth;
                double min = 0.0;
                if (offset.X < max)
                {
                    uxX = max;
                }
                else if (offset.X > min)
                {
                    uxX = min;
                }
                else
                {
                    uxX = offset.X;
                }
            }

            // The vertical axis follows the same centring and clamping rule using heights.
            if (maxHeight <= actualHeight)
            {
                var max = actualHeight - maxHeight;
                var min = 0.0;
                uxY = (min + max) / 2.0;
            }
            else
            {
                double max = actualHeight - maxHeight;
                double min = 0.0;
                if (offset.Y < max)
                {
                    uxY = max;
                }
                else if (offset.Y > min)
                {
                    uxY = min;
                }
                else
                {
                    uxY = offset.Y;
                }
            }

            return new Point(uxX, uxY);
        }
    }
}
