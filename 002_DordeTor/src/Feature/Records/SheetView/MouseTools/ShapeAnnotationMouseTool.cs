/*
 * Creates shape, link, rectangle, area, arrow and line annotations from a mouse drag, choosing a
 * generator from the toolbar's active tool, shape and colour. SizableAnnotationMouseTool handles
 * the drag and calls InitializeAnnotation to build the annotation. It calls SetAnnotationFrame on
 * mouse-up, just before committing the transaction. Line annotations take their end points from
 * the drag, and a drag no longer than a click becomes a default diagonal line. Every other
 * annotation uses the inherited frame logic.
 */
using System;
using System.Windows;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.DataModels.ProjectObjectGenerators;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Primitives;
using DordeTor.Ui.Utils;
using DordeTor.Library.Utils;

namespace DordeTor.Feature.Records.SheetView.MouseTools
{
    [MouseTool(MouseToolType.Shape, MouseToolType.HyperLink, MouseToolType.CustomRectangle, MouseToolType.MeasureRectangleArea, MouseToolType.Arrow)]
    public class ShapeAnnotationMouseTool : SizableAnnotationMouseTool
    {
        protected override void SetAnnotationFrame(IChangeTrackingTransaction tx, Annotation annotation, IAnnotationVisual visual, Size sheetSize, double originalScale)
        {
            // Drag tolerance at the sheet's original scale. Movement within it on both axes counts
            // as a click rather than a drag.
            var clickDistance = ClickRadius(originalScale);
            if (visual is LineAnnotationVisual line) {
                // Click case: a zero-length line would be invisible, so a fixed-length diagonal
                // line is drawn instead.
                if (Math.Abs(InitialSheetCoordinates.X - FinalSheetCoordinates.X) <= clickDistance && Math.Abs(InitialSheetCoordinates.Y - FinalSheetCoordinates.Y) <= clickDistance) {
                    // One tenth of the visible viewbox width, so the line keeps the same screen
                    // length at any zoom. Example: for a viewbox 500 wide and a click at
                    // (200,100), the start is (250,150) and the end is the click point (200,100).
                    var offset = 0.1 * SheetImage.ZoomableCanvas.ActualViewbox.Width;
                    line.SetStartAndEndPoints(tx, new PointD(FinalSheetCoordinates.X + offset, FinalSheetCoordinates.Y + offset), new PointD(FinalSheetCoordinates.X, FinalSheetCoordinates.Y));
                } else {
                    // Real drag: the line runs from the press point to the release point.
                    line.SetStartAndEndPoints(tx, new PointD(InitialSheetCoordinates.X, InitialSheetCoordinates.Y), new PointD(FinalSheetCoordinates.X, FinalSheetCoordinates.Y));
                }
            }

            // The frame of a line is the bounding box of its two end points, padded by Buffer on
            // every side. Example: start (10,40), end (30,20) and Buffer 5 give the frame
            // (5,15,30,30).
            if (annotation is Line lineAnnotation) {
                tx.Set(annotation, x => x.RawFrame, new RectangleD(Math.Min(lineAnnotation.Start.X, lineAnnotation.End.X) - visual.Buffer, Math.Min(lineAnnotation.Start.Y, lineAnnotation.End.Y) - visual.Buffer, Math.Abs(lineAnnotation.End.X - lineAnnotation.Start.X) + 2 * visual.Buffer, Math.Abs(lineAnnotation.End.Y - lineAnnotation.Start.Y) + 2 * visual.Buffer));
            } else {
                base.SetAnnotationFrame(tx, annotation, visual, sheetSize, originalScale);
            }
        }

        /// <summary>
        /// Picks a generator by toolbar state. Every generator gets the active colour and the
        /// initial zoom, and writes into the drag's transaction.
        /// </summary>
        protected override Annotation InitializeAnnotation(IChangeTrackingTransaction tx, Sheet sheet, double initialZoom)
        {
            var activeTool = Toolbar.ActiveTool;
            var activeToolShape = Toolbar.ActiveToolShape;
            switch (activeTool) {
                case MouseToolType.CustomRectangle:
                case MouseToolType.MeasureRectangleArea:
                    // Both rectangle tools use the same shape generator; only the measuring tool
                    // marks the result as an area rectangle.
                    return new ShapeGenerator {
                        ShapeType = activeTool == MouseToolType.MeasureRectangleArea ? ShapeType.AreaRectangle : ShapeType.Rectangle,
                        Color = Toolbar.ActiveColor.ToDordeTorColor(),
                        InitialZoom = initialZoom
                    }.GenerateAnnotation(tx, sheet);
                case MouseToolType.HyperLink:
                    // The link's shape comes from the active tool shape.
                    return new LinkGenerator {
                        ShapeType = activeToolShape.GetLinkShapeType(),
                        Color = Toolbar.ActiveColor.ToDordeTorColor(),
                        InitialZoom = initialZoom
                    }.GenerateAnnotation(tx, sheet);
                case MouseToolType.MeasureRuler:
                case MouseToolType.Arrow:
                    // Arrow gives an arrow line and MeasureRuler gives a ruler. Neither is a
                    // calibration line.
                    return new LineGenerator {
                        LineType = activeTool == MouseToolType.Arrow ? LineType.Arrow : LineType.Ruler,
                        IsCalibration = false,
                        Color = Toolbar.ActiveColor.ToDordeTorColor(),
                        InitialZoom = initialZoom
                    }.GenerateAnnotation(tx, sheet);
                case MouseToolType.Shape:
                    // With the line shape selected, the Shape tool makes a Line rather than a
                    // shape, so SetAnnotationFrame treats it as a line.
                    if (activeToolShape == MouseToolShape.ShapeLine) {
                        return new LineGenerator {
                            LineType = LineType.Line,
                            IsCalibration = false,
                            Color = Toolbar.ActiveColor.ToDordeTorColor(),
                            InitialZoom = initialZoom
                        }.GenerateAnnotation(tx, sheet);
                    }
                    return new ShapeGenerator {
                        ShapeType = activeToolShape.GetShapeType(),
                        Color = Toolbar.ActiveColor.ToDordeTorColor(),
                        InitialZoom = initialZoom
                    }.GenerateAnnotation(tx, sheet);
                // Reached only for a tool listed in no case above; the attribute on this class
                // limits it to the handled tools.
                default:
                    throw new ArgumentOutOfRangeException(nameof(activeToolShape), $"Unexpected tool shape: {activeToolShape}");
            }
        }
    }
}
