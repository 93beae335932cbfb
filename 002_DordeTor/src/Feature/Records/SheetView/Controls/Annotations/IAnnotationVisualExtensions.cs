/*
 * Chooses which pen or brush an annotation visual draws with, based on its master flag, its
 * interaction state and whether it needs transparent variants. Each method checks the states in
 * one order: selected, then pressed, then hovered, then the default, so the first state that is
 * true wins. A selected visual mostly gets the same item as an idle one.
 */
using System.Windows.Media;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using static DordeTor.Ui.DordeTorColors;

namespace DordeTor.Feature.Records.SheetView.Controls.Annotations
{
    public static class IAnnotationVisualExtensions
    {
        /// <summary>
        /// Returns null when there are no drawing elements. Otherwise NeedTransparentPen and
        /// IsMasterAnnotation pick one of four pen families. For example, a master visual that
        /// needs a transparent pen and is both selected and hovered gets TransparentMasterPen.
        /// </summary>
        public static Pen? ActivePen(this IAnnotationVisual visual, DordeTorDrawingElements drawingElements)
        {
            if (drawingElements == null)
                return null;

            var isMaster = visual.Annotation.IsMasterAnnotation;

            if (visual.NeedTransparentPen)
            {
                if (isMaster)
                {
                    if (visual.IsSelected)
                        return drawingElements.TransparentMasterPen;
                    if (visual.IsPressed)
                        return drawingElements.TransparentPressedMasterPen;
                    if (visual.IsHovered)
                        return drawingElements.TransparentHoveredMasterPen;

                    return drawingElements.TransparentMasterPen;
                }

                if (visual.IsSelected)
                    return drawingElements.TransparentPen;
                if (visual.IsPressed)
                    return drawingElements.TransparentPressedPen;
                if (visual.IsHovered)
                    return drawingElements.TransparentHoveredPen;

                return drawingElements.TransparentPen;
            }

            if (isMaster)
            {
                if (visual.IsSelected)
                    return drawingElements.MasterPen;
                if (visual.IsPressed)
                    return drawingElements.PressedMasterPen;
                if (visual.IsHovered)
                    return drawingElements.HoveredMasterPen;

                return drawingElements.MasterPen;
            }

            if (visual.IsSelected)
                return drawingElements.Pen;
            if (visual.IsPressed)
                return drawingElements.PressedPen;
            if (visual.IsHovered)
                return drawingElements.HoveredPen;

            return drawingElements.Pen;
        }

        /// <summary>
        /// Has no transparent variants and returns null without drawing elements; a master visual
        /// uses the master brushes and any other visual uses the plain ones.
        /// </summary>
        public static Brush? ActiveTextBrush(this IAnnotationVisual visual, DordeTorDrawingElements drawingElements)
        {
            if (drawingElements == null)
                return null;

            var isMaster = visual.Annotation.IsMasterAnnotation;

            if (isMaster && visual.IsSelected)
                return drawingElements.MasterBrush;
            if (isMaster && visual.IsPressed)
                return drawingElements.PressedMasterBrush;
            if (isMaster && visual.IsHovered)
                return drawingElements.HoveredMasterBrush;
            if (isMaster)
                return drawingElements.MasterBrush;

            if (visual.IsSelected)
                return drawingElements.Brush;
            if (visual.IsPressed)
                return drawingElements.PressedBrush;
            if (visual.IsHovered)
                return drawingElements.HoveredBrush;

            return drawingElements.Brush;
        }

        /// <summary>
        /// Unlike the other two methods, this one never returns null: with no drawing elements it
        /// falls back to Brushes.Red.
        /// </summary>
        public static Brush ActiveBrush(this IAnnotationVisual visual, DordeTorDrawingElements drawingElements)
        {
            if (drawingElements == null)
                return Brushes.Red;

            var isMaster = visual.Annotation.IsMasterAnnotation;

            // A selected master visual that needs transparency gets TransparentBrush, while the
            // pressed, hovered and idle master cases use master-specific transparent brushes.
            if (isMaster && visual.IsSelected && visual.NeedTransparentBrush)
                return drawingElements.TransparentBrush;
            if (isMaster && visual.IsPressed && visual.NeedTransparentBrush)
                return drawingElements.PressedTransparentMasterBrush;
            if (isMaster && visual.IsHovered && visual.NeedTransparentBrush)
                return drawingElements.HoveredTransparentMasterBrush;
            if (isMaster && visual.NeedTransparentBrush)
                return drawingElements.MasterTransparentBrush;
            if (isMaster && visual.IsSelected)
                return drawingElements.MasterBrush;
            if (isMaster && visual.IsPressed)
                return drawingElements.PressedMasterBrush;
            if (isMaster && visual.IsHovered)
                return drawingElements.HoveredMasterBrush;
            if (isMaster)
                return drawingElements.MasterBrush;

            // For visuals that are not master, selected and idle both map to TransparentBrush when
            // transparency is needed, and to Brush when it is not.
            if (visual.IsSelected && visual.NeedTransparentBrush)
                return drawingElements.TransparentBrush;
            if (visual.IsPressed && visual.NeedTransparentBrush)
                return drawingElements.PressedTransparentBrush;
            if (visual.IsHovered && visual.NeedTransparentBrush)
                return drawingElements.HoveredTransparentBrush;
            if (visual.NeedTransparentBrush)
                return drawingElements.TransparentBrush;
            if (visual.IsSelected)
                return drawingElements.Brush;
            if (visual.IsPressed)
                return drawingElements.PressedBrush;
            if (visual.IsHovered)
                return drawingElements.HoveredBrush;

            return drawingElements.Brush;
        }
    }
}
