/*
 * Resizes images into new Bitmaps and identifies an image's format from its first bytes. ScaleTo
 * picks target dimensions and hands them to Resize, which draws the source into a fresh bitmap at
 * the same resolution. GetImageExtension reads four bytes from a file and matches them against the
 * static signature arrays in turn, returning the first match's format string.
 */
using DordeTor.Utils;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Utils
{
    public static class ImageUtils
    {
        /// <summary>
        /// Fits the longer side to maxSide and scales the other side by the same ratio, truncating.
        /// For example, 4000x3000 with maxSide 1000 gives ratio 0.25 and a 1000x750 result. A
        /// square image takes the else branch, and smaller images are enlarged.
        /// </summary>
        public static Bitmap ScaleTo(this Image image, int maxSide)
        {
            double ratio;
            int newWidth = image.Width;
            int newHeight = image.Height;

            if (image.Width > image.Height)
            {
                newWidth = maxSide;
                ratio = (double)newWidth / image.Width;
                newHeight = (int)(ratio * image.Height);
            }
            else
            {
                newHeight = maxSide;
                ratio = (double)newHeight / image.Height;
                newWidth = (int)(ratio * image.Width);
            }

            return image.Resize(newWidth, newHeight);
        }

        /// <summary>
        /// Resizes an image.
        /// </summary>
        /// <param name="image">The image to resize.</param>
        /// <param name="width">The desired width.</param>
        /// <param name="height">The desired height.</param>
        /// <returns>The resized image.</returns>
        public static Bitmap Resize(this Image image, int width, int height)
        {
            // The caller owns and must dispose the returned bitmap; the Graphics that draws into
            // it is disposed here.
            var drawRectangle = new Rectangle(0,0,width,height);
            var destinationImage = new Bitmap(width, height);
            // The source's DPI is copied so the result carries the same resolution metadata rather
            // than the Bitmap default.
            destinationImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);
            using (var graphics = Graphics.FromImage(destinationImage))
            {
                // SourceCopy overwrites destination pixels instead of blending with them. The
                // remaining settings choose the highest-quality interpolation, smoothing and pixel
                // offset.
                graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                using (var wrapMode = new ImageAttributes())
                {
                    // Mirroring pixels past the source edges keeps bicubic sampling near the
                    // border from pulling in empty pixels, which would leave a faint halo along
                    // the edges.
                    wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    graphics.DrawImage(image, drawRectangle, 0,0 , image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
                }
            }

            return destinationImage;
        }

        /// <summary>
        /// These are the leading-byte signatures checked by GetImageExtension; jpg and tiff each
        /// have two accepted arrays that map to the same format.
        /// </summary>
        static byte[] bmp = Encoding.ASCII.GetBytes("BM");
        static byte[] gif = Encoding.ASCII.GetBytes("GIF");
        static byte[] png = new byte[] { 137, 80, 78, 71 };
        public static byte[] tiff = new byte[] { 73, 73, 42 };
        public static byte[] tiff2 = new byte[] { 77, 77, 42 };
        static byte[] jpg = new byte[] { 255, 216, 255, 224 };
        public static byte[] jpg2 = new byte[] { 255, 216, 255, 225 };

        /// <summary>
        /// Takes the first few bytes of an image and determines its format
        /// </summary>
        /// <param name="filePath">A file path to get the image file extension from</param>
        /// <returns>A string from ImageFormat, or "photo" if the format is unknown</returns>
        public static string GetImageExtension(string filePath)
        {
            // Four bytes cover the longest signature array.
            int byteCount = 4;
            var imageBytes = new byte[byteCount];
            using (var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                reader.Read(imageBytes, 0, byteCount);
            }

            return GetImageExtension(imageBytes);
        }

        /// <summary>
        /// Gets the image extension, based on parsing the bytes
        /// </summary>
        /// <param name="bytes">Bytes to parse</param>
        /// <returns>A string from ImageFormat, or "photo" if the format is unknown</returns>
        public static string GetImageExtension(byte[] bytes)
        {
            // Take yields fewer bytes when the input is shorter than a signature, so SequenceEqual
            // fails and short input falls through to "photo".
            if (jpg.SequenceEqual(bytes.Take(jpg.Length)))
            {
                return ImageFormat.Jpg.ToEnumMemberString();
            }

            if (jpg2.SequenceEqual(bytes.Take(jpg2.Length)))
            {
                return ImageFormat.Jpg.ToEnumMemberString();
            }

            if (png.SequenceEqual(bytes.Take(png.Length)))
            {
                return ImageFormat.Png.ToEnumMemberString();
            }

            if (gif.SequenceEqual(bytes.Take(gif.Length)))
            {
                return ImageFormat.Gif.ToEnumMemberString();
            }

            if (bmp.SequenceEqual(bytes.Take(bmp.Length)))
            {
                return ImageFormat.Bmp.ToEnumMemberString();
            }

            if (tiff.SequenceEqual(bytes.Take(tiff.Length)))
            {
                return ImageFormat.Tiff.ToEnumMemberString();
            }

            if (tiff2.SequenceEqual(bytes.Take(tiff2.Length)))
            {
                return ImageFormat.Tiff.ToEnumMemberString();
            }

            // An unknown signature gets this fixed name instead of a format member string.
            return "photo";
        }
    }
}
