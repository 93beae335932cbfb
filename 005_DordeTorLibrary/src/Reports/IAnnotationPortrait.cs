/*
 * Renders an annotation image at a given width and height as a byte array.
 */
using DordeTor.Library.Feature.Records.SheetView.Resources;

namespace DordeTor.Library.Reports
{
    public interface IAnnotationPortrait
    {
        IPortraitService PortraitService { get; }

        byte[] Generate(int width, int height);
    }
}
