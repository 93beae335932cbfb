/*
 * Handles the calibration ruler, the plain ruler and the angular measurement tools. It creates
 * each annotation with a generator chosen from the toolbar's active tool: a ruler line for the two
 * ruler tools and an ellipse for the angular one. Mouse-up only advances the state machine. When
 * creation finishes in calibration mode, a dialog asks for the real length. A missing or zero
 * length removes the dragged visual and rolls back the transaction; a valid length is stored on
 * the line before the base class completes creation. In every case the state machine is reset
 * afterwards.
 */
using System.Windows;
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.DataModels.ProjectObjectGenerators;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Ui.Utils;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace DordeTor.Feature.Records.SheetView.MouseTools
{
    /// <summary>
    /// Lists the three toolbar tool types this class serves; they match the cases handled in
    /// InitializeAnnotation.
    /// </summary>
    [MouseTool(MouseToolType.MeasureCalibration, MouseToolType.MeasureRuler, MouseToolType.MeasurementLineAngular)]
    public class MeasurementLineMouseTool : ShapeAnnotationMouseTool
    {
        /// <summary>
        /// Lets the base class build the annotation and its visual, then calls SetupRuler only on
        /// measurement annotations. Any other annotation type passes through unchanged.
        /// </summary>
        protected override void CreateAnnotation(IChangeTrackingTransaction tx, double origionalScale, out Library.DataModels.Annotation annotation, out IAnnotationVisual visual)
        {
            base.CreateAnnotation(tx, origionalScale, out annotation, out visual);

            if (annotation is MeasurementAnnotation measurement)
            {
                measurement.SetupRuler();
            }
        }

        public override bool MouseUp(Point position, double clickRadius)
        {
            // The click radius is ignored. The release is always reported as handled, and the
            // state machine decides what the event means.
            state.MoveNext(ToolEvent.MouseUp, position);
            return true;
        }

        protected override async Task CreateAnnotation()
        {
            if (Toolbar.ActiveTool == MouseToolType.MeasureCalibration)
            {
                // Mouse capture is released before the dialog is awaited, so the sheet no longer
                // holds the pointer while the dialog is open.
                ReleaseMouseCapture();
                Events.Dialogs.RulerCalibration.Shown.Fire(area: ApplicationArea.SheetView);

                var calibration = await this.GetMeasurementCalibrationDialog();

                // True when the dialog returns null, the parsed length is null, or the length is
                // zero. Null gives null != false, which is true, so a dismissed dialog cancels. A
                // length of 5 gives false != false, which is false, so it commits.
                if (calibration?.ParsedLength?.IsZero != false)
                {
                    if (dragCreateAnnotation is not null)
                    {
                        // Gets the sheet host of the in-progress drag visual so that its
                        // annotation can be removed from the view on the dispatcher thread.
                        var host = await View.AddVisualToSheet(dragCreateAnnotation);
                        await Dispatcher.InvokeAsync(() => View.RemoveVisual(host.Annotation));
                    }

                    // Discards every change recorded on tx during this creation, so a cancelled
                    // calibration leaves nothing in the project.
                    tx.Rollback();

                    Events.Dialogs.RulerCalibration.Cancelled.Fire(ApplicationArea.SheetView);
                }
                else
                {
                    // The cast throws InvalidCastException unless the annotation created in
                    // calibration mode is a RulerCalibration.
                    var line = (RulerCalibration)dragCreateAnnotation!.Annotation;
                    // The length and flag are written through tx, so they are tracked with the
                    // annotation's other creation changes before the base class finishes.
                    tx.Set(line, x => x.Size, calibration.ParsedLength);
                    tx.Set(line, x => x.IsCalibration, true);

                    await base.CreateAnnotation();

                    Events.Dialogs.RulerCalibration.Committed.Fire(
                        ApplicationArea.SheetView,
                        calibration.RulerCalibrationLengthUnit);
                }
            }
            else
            {
                await base.CreateAnnotation();
            }

            // Runs after both branches, including cancel, so the tool is always ready for a fresh
            // drag.
            state.MoveNext(ToolEvent.Reset);
        }

        /// <summary>
        /// Calibration and ruler share the same ruler-line generator and differ only in
        /// IsCalibration. The angular tool gets an ellipse shape, and any other active tool throws.
        /// </summary>
        protected override Library.DataModels.Annotation InitializeAnnotation(IChangeTrackingTransaction tx, Sheet sheet, double initialZoom)
        {
            switch (Toolbar.ActiveTool)
            {
                case MouseToolType.MeasureCalibration:
                case MouseToolType.MeasureRuler:
                    return new LineGenerator
                    {
                        LineType = LineType.Ruler,
                        IsCalibration = Toolbar.ActiveTool == MouseToolType.MeasureCalibration,
                        Color = Toolbar.ActiveColor.ToDordeTorColor(),
                        InitialZoom = initialZoom
                    }.GenerateAnnotation(tx, sheet);
                case MouseToolType.MeasurementLineAngular:
                    return new ShapeGenerator
                    {
                        ShapeType = ShapeType.Ellipse,
                        Color = Toolbar.ActiveColor.ToDordeTorColor(),
                        InitialZoom = initialZoom
                    }.GenerateAnnotation(tx, sheet);
                default:
                    throw new System.ArgumentOutOfRangeException(nameof(Toolbar.ActiveTool), $"Did not create annotation: {Toolbar.ActiveTool}");
            }
        }
    }
}
