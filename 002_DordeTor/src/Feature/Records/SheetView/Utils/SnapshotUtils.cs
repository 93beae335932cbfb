/*
 * Renders a sheet together with its markups into a JPEG stream, either at a given scale and crop
 * or matching what a MultiScaleImage viewer currently shows, and captures any UI element as PNG.
 * Viewer state is read through the element's Dispatcher, so the viewer-based helpers can be called
 * off the UI thread.
 */
using System;
using System.IO;
using System.Linq;
using DordeTor.Feature.Records.Markups;
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Feature.Records.SheetView.Controls.ZoomableCanvas;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Primitives;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using System.Windows;
using System.Windows.Threading;

namespace DordeTor.Feature.Records.SheetView.Utils
{
    public static class SnapshotUtils
    {
        public static MemoryStream SaveSheetToStream(Sheet sheet, double scale = 1.0, RectangleD cropArea = default(RectangleD), ISheetViewerFilters filters = null)
        {
            // Annotations are loaded without interaction and filtered by filters; every one that
            // is IDisposable is disposed when the using block ends, after RenderSheet has returned
            // the stream.
            var annotations = SheetMarkups.LoadAnnotationsNonInteractive(sheet, filters);
            // ReSharper disable once AccessToDisposedClosure
            using (new ActionDisposable(() => annotations.OfType<IDisposable>().DisposeAll()))
            {
                return SheetPrinting.RenderSheet(sheet, annotations, ImageFormat.Jpg, cropArea, 1, scale);
            }
        }

        public static MemoryStream SaveSheetToStream(Sheet sheet, MultiScaleImage sheetImage, ISheetViewerFilters filters = null)
        {
            // The scale is read on the UI thread and passed on, so the image matches the viewer's
            // current zoom and crops to its visible viewbox.
            var viewportScale = sheetImage.Dispatcher.Invoke(() => sheetImage.ZoomableCanvas.Scale);
            return SaveSheetToStream(sheet, viewportScale, GetViewportRect(sheetImage), filters);
        }

        public static MemoryStream SaveSheetVisualToStream(UIElement element)
        {
            return ImageService.SaveVisualToPngStream(element);
        }

        public static RectangleD GetViewportRect(this MultiScaleImage sheetImage)
        {
            // Invoke blocks until the read completes; Background priority runs it after
            // higher-priority queued work such as layout and rendering.
            return sheetImage.Dispatcher.Invoke(() => sheetImage.ZoomableCanvas.ActualViewbox.ToRectangleD(), DispatcherPriority.Background);
        }
    }
}
