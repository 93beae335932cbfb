/*
 * Pointer tool that routes basic mouse input to SheetImage. A press hit-tests with radius 3 and
 * records the first hit as the pressed annotation, and mouse-up clears it. Moves without a drag
 * update the hovered annotation, clicks go to OnLeftClick, and ink strokes are ignored.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;

namespace DordeTor.Feature.Records.SheetView.MouseTools
{
    [MouseTool(MouseToolType.Pointer)]
    public class PointerSelectionMouseTool : MouseToolAV1
    {
        public override bool MouseDown(Point position)
        {
            // Screen position is converted to sheet viewer coordinates first; FirstOrDefault
            // leaves PressedAnnotation null when nothing is hit.
            var hitTestResult = SheetImage.PickAnnotation(SheetImage.ToSheetViewerCoordinates(position), 3);

            SheetImage.PressedAnnotation = hitTestResult.FirstOrDefault();

            return true;
        }

        public override bool MouseMove(Point position, bool dragging)
        {
            // While dragging, the hovered annotation is left unchanged and false is returned.
            if (dragging)
                return false;

            var annotation = SheetImage.GetAnnotationUnderMouse(SheetImage.ToSheetViewerCoordinates(position));
            SheetImage.HoveredAnnotation = annotation;

            return true;
        }

        public override bool MouseUp(Point position, double clickRadius)
        {
            SheetImage.PressedAnnotation = null;
            return false;
        }

        public override bool Click(Point position, double clickRadius)
        {
            // The click radius is truncated to an int, for example 3.8 becomes 3.
            SheetImage.OnLeftClick(SheetImage.ToSheetViewerCoordinates(position), (int)clickRadius);
            return true;
        }

        public override bool PreventDoubleClick()
        {
            // Double clicks are suppressed while SheetImage reports that it is cycling through
            // annotations.
            return SheetImage.CyclingThroughAnnotations();
        }

        public override void StrokeCollected(InkCanvasStrokeCollectedEventArgs e)
        {
        }
    }
}
