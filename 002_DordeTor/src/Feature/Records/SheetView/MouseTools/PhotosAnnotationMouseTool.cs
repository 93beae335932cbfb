/*
 * Camera tool that places photo annotations with a default size of 200. A PhotosGenerator, given
 * the toolbar's active color and the initial zoom, creates the annotation for the sheet inside the
 * supplied transaction.
 */
using System.Windows;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.ProjectObjectGenerators;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Ui.Utils;

namespace DordeTor.Feature.Records.SheetView.MouseTools
{
    [MouseTool(MouseToolType.Camera)]
    public class PhotosAnnotationMouseTool : AnnotationMouseTool
    {
        protected override double CalculateDefaultSize() => 200;

        protected override Annotation InitializeAnnotation(IChangeTrackingTransaction tx, Sheet sheet, double initialZoom)
        {
            var photoGenerator = new PhotosGenerator
            {
                Color = Toolbar.ActiveColor.ToDordeTorColor(),
                InitialZoom = initialZoom
            };
            return photoGenerator.GenerateAnnotation(tx, sheet);
        }
    }
}
