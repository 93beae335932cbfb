/*
 * Draws a round handle at one polygon vertex that keeps a constant screen radius and calls back on
 * click. Both the click action and the hover highlight depend on the canClick delegate, which is
 * checked each time rather than cached. Invalidate recomputes the radius from Scale and places the
 * handle so its circle is centred on the vertex.
 */
using System;
using System.Windows;
using System.Windows.Media;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Primitives;
using DordeTor.Localization;
using DordeTor.Ui;
using Brushes = System.Windows.Media.Brushes;

namespace DordeTor.Feature.Records.SheetView.Controls.Annotations
{
    public class PolygonVertexVisual : SheetVisual
    {
        private readonly Brush activeBrush;
        private readonly Func<bool> canClick;
        private PointD location;
        private readonly Action onClick;
        private double radius;
        private Brush standardBorderBrush;

        public PolygonVertexVisual(PointD location, Func<bool> canClick, Action onClick) : base()
        {
            standardBorderBrush = (Brush)Application.Current.FindResource("BlackBrush");
            activeBrush = (Brush) Application.Current.FindResource("Green400Brush");
            this.location = location;
            this.onClick = onClick;
            this.canClick = canClick;
            Invalidate();
        }

        /// <summary>
        /// Stacks just below int.MaxValue, so the handle draws above ordinary visuals.
        /// </summary>
        public override int ZIndex => int.MaxValue - 1;

        public override void Invalidate()
        {
            if (Scale > 0)
            {
                // A radius of 10 screen units: at Scale 2 the radius is 5, and a vertex at (50,50)
                // gives Top and Left of 45. A non-positive Scale falls back to 10 to avoid
                // dividing by zero.
                radius = 10.0 / Scale;
            }
            else
            {
                radius = 10.0;
            }

            Top = location.Y - radius;
            Left = location.X - radius;
            OnInvalidated();
        }

        public override void Render(DrawingContext dc, bool isEditing)
        {
            Brush fillBrush = Brushes.White;
            Pen pen;
            // When clicking is allowed, a press fills the circle green and a hover only turns the
            // border green; otherwise a black border is drawn. The stroke width is divided by
            // Scale so it stays the same on screen.
            if (IsPressed && canClick())
            {
                pen = new Pen(activeBrush, 5.0 / Scale);
                fillBrush = activeBrush;
            }
            else if (IsHovered && canClick())
            {
                pen = new Pen(activeBrush, 5.0 / Scale);
            }
            else
            {
                pen = new Pen(Brushes.Black, 5.0 / Scale);
            }

            // The circle is centred at (radius, radius) in local space, which lands on the vertex
            // because of the Top and Left offset set in Invalidate.
            dc.DrawEllipse(fillBrush, pen, new Point(radius, radius), radius, radius);
        }

        public override void SetScale(double scale, bool invalidate = true)
        {
            base.SetScale(scale, invalidate);
            Invalidate();
        }

        public override void HoveredChanged(HoverState state)
        {
            // The tooltip appears only while clicking the vertex would do something.
            if (canClick())
            {
                ToolTip = Localization.Resources.PolygonCreateButtonText;
            }
            else
            {
                ToolTip = null;
            }

            base.HoveredChanged(state);
            OnInvalidated();
        }

        public override void OnClick()
        {
            base.OnClick();

            if (canClick())
            {
                onClick();
            }
        }
    }
}
