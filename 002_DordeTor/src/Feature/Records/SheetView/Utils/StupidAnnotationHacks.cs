/*
 * Derives an initial zoom from the viewer's current canvas scale and the sheet width: scale 0.5 on
 * a 6000-wide sheet gives 0.5 * 6000 / 3000 = 1.0.
 */
using System.Reactive.Linq;
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Library.DataModels;
using DordeTor.Utils.Loggers;
using System.Reactive.Subjects;
using System.Windows;

namespace DordeTor.Feature.Records.SheetView.Utils
{
    public class StupidAnnotationHacks
    {
        public static double GetInitialZoom(MultiScaleImage scaleImage, Sheet sheet)
        {
            return scaleImage.ZoomableCanvas.Scale * sheet.Width / 3000.0;
        }
    }
}
