using System.Windows.Media;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using static DordeTor.Ui.DordeTorColors;

namespace DordeTor.Feature.Records.SheetView.Controls.Annotations
{
    public static class IAnnotationVisualExtensions
    {
        /// <summary>
        /// Picks the pen from three things: transparent or not, master or not, then the interaction
        /// state. Selected wins over pressed, and pressed wins over hovered. Returns null when no
        /// drawing elements are set.
        /// </summary>
        public static Pen? ActivePen(this IAnnotationVisual visual, DordeTorDrawingElements DrawingElements)
        {
            if (DrawingElements == null)
                return null;

            var isMaster = visual.Annotation.IsMasterAnnotation;

            if (visual.NeedTransparentPen)
            {
                // For master annotations, selected and idle both use the plain master pen.
                if (isMaster)
                {
                    if (visual.IsSelected)
                        return DrawingElements.TransparentMasterPen;
                    if (visual.IsPressed)
                        return DrawingElements.TransparentPressedMasterPen;
                    if (visual.IsHovered)
                        return DrawingElements.TransparentHoveredMasterPen;

                    return DrawingElements.TransparentMasterPen;
                }

                if (visual.IsSelected)
                    return DrawingElements.TransparentPen;
                if (visual.IsPressed)
                    return DrawingElements.TransparentPressedPen;
                if (visual.IsHovered)
                    return DrawingElements.TransparentHoveredPen;

                return DrawingElements.TransparentPen;
            }

            if (isMaster)
            {
                if (visual.IsSelected)
                    return DrawingElements.MasterPen;
                if (visual.IsPressed)
                    return DrawingElements.PressedMasterPen;
                if (visual.IsHovered)
                    return DrawingElements.HoveredMasterPen;

                return DrawingElements.MasterPen;
            }

            if (visual.IsSelected)
                return DrawingElements.Pen;
            if (visual.IsPressed)
                return DrawingElements.PressedPen;
            if (visual.IsHovered)
                return DrawingElements.HoveredPen;

            return DrawingElements.Pen;
        }

        /// <summary>
        /// Same order of precedence as the pen, without the transparent variants.
        /// </summary>
        public static Brush? ActiveTextBrush(this IAnnotationVisual visual, DordeTorDrawingElements DrawingElements)
        {
            if (DrawingElements == null)
                return null;

            var isMaster = visual.Annotation.IsMasterAnnotation;

            if (isMaster && visual.IsSelected)
                return DrawingElements.MasterBrush;
            if (isMaster && visual.IsPressed)
                return DrawingElements.PressedMasterBrush;
            if (isMaster && visual.IsHovered)
                return DrawingElements.HoveredMasterBrush;
            if (isMaster)
                return DrawingElements.MasterBrush;

            if (visual.IsSelected)
                return DrawingElements.Brush;
            if (visual.IsPressed)
                return DrawingElements.PressedBrush;
            if (visual.IsHovered)
                return DrawingElements.HoveredBrush;

            return DrawingElements.Brush;
        }

        /// <summary>
        /// Red when no drawing elements are set, so a missing style is easy to see. Master wins
        /// first, then transparency, then state.
        /// </summary>
        public static Brush ActiveBrush(this IAnnotationVisual visual, DordeTorDrawingElements DrawingElements)
        {
            if (DrawingElements == null)
                return Brushes.Red;

            var isMaster = visual.Annotation.IsMasterAnnotation;

            // A selected master with transparency returns the non-master TransparentBrush, not a
            // master variant.
            if (isMaster && visual.IsSelected && visual.NeedTransparentBrush)
                return DrawingElements.TransparentBrush;
            if (isMaster && visual.IsPressed && visual.NeedTransparentBrush)
                return DrawingElements.PressedTransparentMasterBrush;
            if (isMaster && visual.IsHovered && visual.NeedTransparentBrush)
                return DrawingElements.HoveredTransparentMasterBrush;
            if (isMaster && visual.NeedTransparentBrush)
                return DrawingElements.MasterTransparentBrush;
            if (isMaster && visual.IsSelected)
                return DrawingElements.MasterBrush;
            if (isMaster && visual.IsPressed)
                return DrawingElements.PressedMasterBrush;
            if (isMaster && visual.IsHovered)
                return DrawingElements.HoveredMasterBrush;
            if (isMaster)
                return DrawingElements.MasterBrush;

            if (visual.IsSelected && visual.NeedTransparentBrush)
                return DrawingElements.TransparentBrush;
            if (visual.IsPressed && visual.NeedTransparentBrush)
                return DrawingElements.PressedTransparentBrush;
            if (visual.IsHovered && visual.NeedTransparentBrush)
                return DrawingElements.HoveredTransparentBrush;
            if (visual.NeedTransparentBrush)
                return DrawingElements.TransparentBrush;
            if (visual.IsSelected)
                return DrawingElements.Brush;
            if (visual.IsPressed)
                return DrawingElements.PressedBrush;
            if (visual.IsHovered)
                return DrawingElements.HoveredBrush;

            return DrawingElements.Brush;
        }
    }
}
