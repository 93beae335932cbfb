using System.IO;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Feature.Records.SheetView.Converters;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Feature.Records.SheetView.Resources;
using DordeTor.Library.Primitives;
using DordeTor.Utils;
using ImageType = DordeTor.Library.Utils.ImageType;

namespace DordeTor.Feature.Records.SheetView.Services
{
    public class PortraitService : IPortraitService
    {
        public byte[] GenerateAnnotationPortrait(Annotation annotation, double width = 800, double height = 500)  // Sheet portrait not to be confused with image PNG file format
        {
            // The visual is rendered onto this sheet, so the portrait shows the markup in its
            // original surroundings.
            var sheet = annotation.Sheet;// original sheet that contain annotation
            var converter = new AnnotationConverter(null);//  Create sheet controls from annotation underline context
            annotation.Accept(converter);
            // The converter adds one visual per accepted annotation; only the first is used and it
            // is removed so the converter no longer holds it.
            var visual = converter.Visuals[0];// get visual annotation output back.
            converter.Visuals.RemoveAt(0);
            var center = annotation.RawFrame.GetCenter();// region around the annotation
            // The region is centred on the annotation. For example, a centre of (1000, 400) with
            // 800 x 500 gives a region starting at (600, 150) that is 800 wide and 500 high.
            var renderRegion = new RectangleD(center.X - width / 2, center.Y - height / 2, width, height);//  Create render portrait region
            // The stream is disposed on leaving the block, after ToArray has copied its bytes.
            using (MemoryStream stream = SheetPrinting.RenderSheet(sheet, new IAnnotationVisual[] { visual }, ImageFormat.Png, renderRegion, 1, .2))// get sheet drawing copy
            {
                return stream.ToArray();
            }
        }

        public byte[] GetPlaceholderAnnotationPortrait(double width = 800, double height = 600)
        {
            return ImageService.GetImagePlaceholderResource();
        }
    }
}
