/*
 * Draws a highlighter stroke as an unfilled pen path, using a stroke thickness set at creation and
 * scaled by the initial zoom. NeedTransparentPen makes the pen lookup use the transparent pen
 * family. Changing the scale only stores it and does not rebuild or redraw anything.
 */
using System.Windows;
using System.Windows.Media;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using static DordeTor.Ui.DordeTorColors;
using DordeTor.Ui.Utils;
using DordeTor.Utils.Color;

namespace DordeTor.Feature.Records.SheetView.Controls.Annotations
{
    public class HighlighterAnnotationVisual : PenAnnotationVisual
    {
        public HighlighterAnnotationVisual(DordeTor.Library.DataModels.Annotations.Pen penAnnotation) : base(penAnnotation)
        {
            thickness = Annotation.HighlighterStrokeThickness / penAnnotation.InitialZoom;
        }
        
        public override bool NeedTransparentBrush => true;

        public override void Render(DrawingContext dc, bool isEditing)
        {            
            // Only the stroke is drawn; the brush is null, so nothing is filled.
            dc.DrawGeometry(null, ActivePen, penGeometry);
        }

        public override void SetScale(double scale, bool invalidate = true)
        {
            // Ignores invalidate and leaves the pen thickness unchanged.
            Scale = scale;
        }

        public override bool NeedTransparentPen => true;

        public override void SetColor(DordeTor.Utils.Color.Color stroke, bool invalidate = true)
        {
            // Rebuilds the drawing elements from the stroke colour, with 0.5 and round caps and
            // joins. ChangePen then applies the fixed highlighter thickness, and the position is
            // refreshed before the optional redraw.
            DrawingElements = new DordeTorDrawingElements(stroke.ToSystemColor(), 0.5, PenLineCap.Round, 
                PenLineCap.Round, PenLineJoin.Round);
            DrawingElements = DrawingElements.ChangePen(thickness);
            UpdateTopLeft();

            if (invalidate)
                OnInvalidated();
        }
    }
}
