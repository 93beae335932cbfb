/*
 * Image helpers: read an image's info, write a thumbnail to an output path (JPEG unless another
 * format is given), turn a file or bytes into JPEG bytes, resize bytes, supply a placeholder, and
 * force an orientation on a stream.
 */
using System.IO;
using DordeTor.Library.Utils;
using DordeTor.Utils.Collections;

namespace DordeTor.Library.Feature.Collaboration.Photos
{
    public interface IImageService
    {
       ImageInfo GetImageInfo(string file);
       void CreateThumbnail(ImageInfo photo, string output, int maxSide, ImageFormat imageFormat = ImageFormat.Jpg);
        byte[] GetImageAsJpegBytes(string filePath);
       byte[] GetImageAsJpegBytes(byte[] imageAsBytes);
        byte[] ResizeImageByteArray(byte[] imageAsBytes, int maxSide);
        byte[] GetImagePlaceholder();
        byte[] ForceImageOrientation(MemoryStream memoryStream, ImageOrientation orientation);
    }
}
