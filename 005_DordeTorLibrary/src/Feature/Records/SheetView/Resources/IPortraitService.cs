/*
 * Renders an annotation, or a placeholder, to a byte array at 800 by 600 unless other sizes are
 * passed.
 */
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Feature.Records.SheetView.Resources
{
    public interface IPortraitService
    {
        public byte[] GenerateAnnotationPortrait(Annotation annotation, double width = 800, double height = 600);

        public byte[] GetPlaceholderAnnotationPortrait(double width = 800, double height = 600);
    }
}
