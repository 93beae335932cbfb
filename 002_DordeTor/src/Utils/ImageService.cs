/*
 * Turns photos and rendered WPF elements into image data. It reads size, format and EXIF data from
 * photo files and writes resized, EXIF-oriented thumbnails. It renders UI elements or drawing
 * visuals into PNG or JPEG files and streams, and converts, resizes or reorients image byte
 * arrays. WPF imaging classes handle metadata, thumbnails and rendering, while System.Drawing
 * handles the byte-array resize, reorientation and overlay work. Two embedded assets are read once
 * into static byte arrays and re-encoded as JPEG whenever a placeholder or broken-image picture is
 * needed, including when a requested file or folder is missing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Resources;
using System.Drawing.Imaging;
using DordeTor.Library;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Collaboration.Photos;
using DordeTor.Library.Primitives;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Exif;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Utils
{
    /// <summary>
    /// Helpful methods for saving and converting WPF images elements.
    ///
    /// The saving methods use BitmapEncoders to save a rendered dump of a visual element. BitmapEncoders require
    /// a seekable stream. The thumbnail generation methods use images from file.
    /// </summary>
    public class ImageService : IImageService
    {
        /// <summary>
        /// Raw bytes of the embedded broken-image asset, filled once by the static constructor and
        /// re-encoded on each request by GetBrokenImageResource.
        /// </summary>
        private static readonly byte[] brokenImageResourceAsBytes;
        /// <summary>
        /// Raw bytes of the embedded placeholder asset, handed out as JPEG through
        /// GetImagePlaceholderResource.
        /// </summary>
        private static readonly byte[] imagePlaceholderResourceAsBytes;

        /// <summary>
        /// Copies both pack resources into memory once, before the type is first used, so later
        /// calls only re-encode the stored bytes and never reopen the resource streams.
        /// </summary>
        static ImageService()
        {
            StreamResourceInfo brokenImageResource = Application.GetResourceStream(new Uri("pack://application:,,,/DordeTor;component/Assets/broken-image.png"));
            StreamResourceInfo imagePlaceholderResource = Application.GetResourceStream(new Uri("pack://application:,,,/DordeTor;component/Assets/image-placeholder.png"));

            using (var ms = new MemoryStream())
            {
                brokenImageResource.Stream.CopyTo(ms);
                brokenImageResourceAsBytes = ms.ToArray();
            }

            using (var ms = new MemoryStream())
            {
                imagePlaceholderResource.Stream.CopyTo(ms);
                imagePlaceholderResourceAsBytes = ms.ToArray();
            }
        }

        /// <summary>
        /// Round-trips a GDI+ image into a WPF BitmapImage by encoding it as BMP into memory and
        /// decoding it from there.
        /// </summary>
        public static BitmapImage BitmapToImageSource(System.Drawing.Image bitmap)
        {
            using (MemoryStream memory = new MemoryStream())
            {
                bitmap.Save(memory, System.Drawing.Imaging.ImageFormat.Bmp);
                // Save leaves the position at the end of the stream, so it is rewound for the
                // decoder to read from the first byte.
                memory.Position = 0;
                BitmapImage bitmapimage = new BitmapImage();
                bitmapimage.BeginInit();
                bitmapimage.StreamSource = memory;
                // OnLoad makes EndInit read the whole stream, so the image stays valid after the
                // using block disposes the stream.
                bitmapimage.CacheOption = BitmapCacheOption.OnLoad;
                bitmapimage.EndInit();
                // Freezing makes the result read-only and usable from threads other than the one
                // that created it.
                bitmapimage.Freeze();

                return bitmapimage;
            }
        }

        /// <summary>
        /// Returns null when the file cannot be decoded or its metadata format is not PNG or JPEG.
        /// Otherwise it collects byte size, pixel dimensions, date taken, GPS position and whether
        /// the image is a 360 photo.
        /// </summary>
        public ImageInfo GetImageInfo(string file)
        {
            var fi = new FileInfo(file);
            var name = Path.GetFileNameWithoutExtension(file);

            // The name was taken from the original argument above; from here on, the sanitized
            // full path is used both as the decode URI and as the path stored in the result.
            file = fi.FullName.SanatizePathToUriCompatableString();
            var size = fi.Length;
            BitmapFrame pic;
            try
            {
                pic = BitmapFrame.Create(new Uri(file), BitmapCreateOptions.None,
                    BitmapCacheOption.None);
            }
            catch (Exception e)
            {
                // Load failures are logged as a warning and reach the caller only as a null
                // result.
                e.ReportAsWarning("Failed to load photo " + file);
                return null;
            }

            double width = pic.PixelWidth;
            double height = pic.PixelHeight;

            var metadata = pic.Metadata as BitmapMetadata;
            // A frame without BitmapMetadata has no format and returns null.
            var format = metadata?.Format?.ToLower();
            // The format is lowercased first, so values such as JPG or Jpeg also pass.
            if (format != "png" && format != "jpg" && format != "jpeg")
            {
                return null;
            }

            var photoTaken = ImageExifData.GetDateTaken(file);
            // Only latitude and longitude are kept; the other two tuple items are discarded.
            var (latitude, longitude, _, _) = ImageExifData.GetGPSCoordinates(file);
            var type = ImageExifData.Is360Photo(file) ? ImageType.Photosphere : ImageType.Normal;
            // NaN coordinates mean there is no GPS data and become null; the pixel sizes are cast
            // back to int.
            return new ImageInfo(file, name, size, (int)width, (int)height, photoTaken, latitude.IsNaN() ? default(double?) : latitude, longitude.IsNaN() ? default(double?) : longitude, type);
        }

        /// <summary>
        /// Writes a thumbnail whose longer side is maxSide, with EXIF rotation and flip applied, as
        /// JPEG or PNG at output. Any failure is logged as a warning and not rethrown.
        /// </summary>
        public void CreateThumbnail(ImageInfo image, string output, int maxSide, DordeTor.Library.ImageFormat imageFormat = DordeTor.Library.ImageFormat.Jpg)
        {
            try
            {
                int width = image.Width;
                int height = image.Height;

                // Worked example: a 4000x3000 photo with maxSide 400 takes this branch, giving
                // width 400 and height 400 / 4000 * 3000 = 300. A square or portrait photo fixes
                // the height to maxSide instead.
                if (width > height)
                {
                    width = maxSide;
                    // The cast truncates, so a 3000x2001 photo at maxSide 400 gets height 266.8,
                    // which becomes 266.
                    height = (int)((double)width / image.Width * image.Height);
                }
                else
                {
                    height = maxSide;
                    width = (int)((double)height / image.Height * image.Width);
                }

                // Rotation and flip come from the file's EXIF data; rotation is applied while
                // decoding and the flip afterwards by a transform.
                var (rotation, flip) = ImageLoader.GetExifRotationAndFlip(image.FilePath);

                BitmapSource bitmapSource;
                BitmapImage temporaryImageSource = new BitmapImage();
                temporaryImageSource.BeginInit();
                temporaryImageSource.UriSource = new Uri(image.FilePath);
                // Setting both decode sizes makes the decoder scale to exactly these dimensions.
                temporaryImageSource.DecodePixelWidth = width;
                temporaryImageSource.DecodePixelHeight = height;
                temporaryImageSource.Rotation = rotation;
                temporaryImageSource.EndInit();

                BitmapEncoder bitmapEncoder;
                // Any flip value other than Horizontal or None goes to the default branch, which
                // mirrors vertically with a Y scale of -1.
                switch (flip)
                {
                    default:
                        Transform transform = new ScaleTransform(1, -1);

                        TransformedBitmap flippedBitmap = new TransformedBitmap();
                        flippedBitmap.BeginInit();
                        flippedBitmap.Source = temporaryImageSource;
                        flippedBitmap.Transform = transform;
                        flippedBitmap.EndInit();
                        bitmapSource = flippedBitmap;
                        break;

                    case FlipType.Horizontal:
                        // An X scale of -1 mirrors the image left to right.
                        transform = new ScaleTransform(-1, 1);

                        flippedBitmap = new TransformedBitmap();
                        flippedBitmap.BeginInit();
                        flippedBitmap.Source = temporaryImageSource;
                        flippedBitmap.Transform = transform;
                        flippedBitmap.EndInit();
                        bitmapSource = flippedBitmap;
                        break;
                    case FlipType.None:
                        bitmapSource = temporaryImageSource;
                        break;
                }

                // Only Jpg and Png have encoders here; any other value throws, and the catch below
                // turns that into a logged warning.
                switch (imageFormat)
                {
                    case DordeTor.Library.ImageFormat.Jpg:
                        bitmapEncoder = new JpegBitmapEncoder();
                        break;
                    case DordeTor.Library.ImageFormat.Png:
                        bitmapEncoder = new PngBitmapEncoder();
                        break;
                    default:
                        throw new ArgumentException($"Unknown ImageFormat, expected JPG or PNG, received {nameof(imageFormat)}: {imageFormat}");
                }

                bitmapEncoder.Frames.Add(BitmapFrame.Create(bitmapSource));
                // Creates the output folder if it is missing; FileMode.Create then overwrites any
                // existing file at output.
                Directory.CreateDirectory(Path.GetDirectoryName(output));
                using (FileStream fs = new FileStream(output, FileMode.Create))
                    bitmapEncoder.Save(fs);
            }
            catch (Exception e)
            {
                e.ReportAsWarning($"Failed to created thumbnail for {image.FilePath} -> {output} px:{maxSide}");
            }
        }

        /// <summary>
        /// Renders the element at scale 1 into fileName, opening the file with OpenOrCreate.
        /// </summary>
        public static void SaveVisual(System.Windows.UIElement source, string fileName, BitmapEncoder encoder)
        {
            using (var stream = File.Open(fileName, FileMode.OpenOrCreate))
            {
                SaveVisualToStream(source, stream, encoder);
            }
        }

        /// <summary>
        /// Replaces any existing file through FileMode.Create with the element rendered at the
        /// given scale.
        /// </summary>
        public static void SaveVisualToFile(System.Windows.UIElement source, string fileName, BitmapEncoder encoder, double scale = 1)
        {
            using (var stream = File.Open(fileName, FileMode.Create))
            {
                SaveVisualToStream(source, stream, encoder, scale);
            }
        }

        /// <summary>
        /// Renders a drawing visual into a bitmap of the given size at 96 DPI, where one
        /// device-independent unit is one pixel. The bitmap is added as a frame to the encoder and
        /// saved; fractional sizes are truncated.
        /// </summary>
        public static void SaveVisualToStream(DrawingVisual source, SizeD size, Stream outputStream, BitmapEncoder encoder)
        {
            var rtb = new RenderTargetBitmap((int)size.Width, (int)size.Height, 96, 96, PixelFormats.Pbgra32);
            rtb.Render(source);

            encoder.Frames.Add(BitmapFrame.Create(rtb));
            encoder.Save(outputStream);
        }

        /// <summary>
        /// The bitmap size is RenderSize times scale, truncated: a 200.6 by 100 element at scale 2
        /// gives 401 by 200 pixels. RenderSize stays zero until the element has been laid out.
        /// </summary>
        public static void SaveVisualToStream(System.Windows.UIElement source, Stream outputStream, BitmapEncoder encoder, double scale = 1)
        {
            var height = source.RenderSize.Height * scale;
            var width = source.RenderSize.Width * scale;
            var rtb = new RenderTargetBitmap((int)width, (int)height, 96, 96, PixelFormats.Pbgra32);
            // At scale 1 the element is rendered directly; otherwise a scaled drawing of it is
            // rendered, with no transparency replacement brush.
            rtb.Render(scale == 1 ? (Visual)source : ScaleAndReplaceTransparancy(source, scale));

            encoder.Frames.Add(BitmapFrame.Create(rtb));
            encoder.Save(outputStream);
        }

        /// <summary>
        /// Builds a DrawingVisual that paints the element through a VisualBrush, scaled by scale
        /// and optionally drawn over a solid background brush.
        /// </summary>
        public static DrawingVisual ScaleAndReplaceTransparancy(System.Windows.UIElement source, double scale = 1, System.Windows.Media.Brush transparencyReplacement = null)
        {
            var brush = new VisualBrush(source);
            var drawingVisual = new DrawingVisual();
            
            using (var dc = drawingVisual.RenderOpen())
            {
                // The transform is pushed first so that both rectangles below are scaled, which
                // makes a RenderSize rectangle fill a bitmap of RenderSize * scale.
                dc.PushTransform(new ScaleTransform(scale, scale));

                if (transparencyReplacement != null)
                {
                    // This is drawn before the element, so it shows through wherever the element
                    // is transparent.
                    dc.DrawRectangle(transparencyReplacement, null,
                        new Rect(new System.Windows.Point(0, 0), source.RenderSize));
                }
                
                dc.DrawRectangle(brush, null, new Rect(new System.Windows.Point(0, 0), source.RenderSize));
            }

            return drawingVisual;
        }

        public static void SaveVisualToPngStream(SizeD size, DrawingVisual visual, Stream stream)
        {
            SaveVisualToStream(visual, size, stream, new PngBitmapEncoder());
        }

        public static void SaveVisualToPngFile(System.Windows.UIElement source, string filename, double scale = 1)
        {
            SaveVisualToFile(source, filename, new PngBitmapEncoder(), scale);
        }

        /// <summary>
        /// Returns an open stream rewound to the start; the caller owns it and must dispose it.
        /// </summary>
        public static MemoryStream SaveVisualToPngStream(System.Windows.UIElement source, double scale = 1)
        {
            var ms = new MemoryStream();
            SaveVisualToStream(source, ms, new PngBitmapEncoder(), scale);
            ms.Seek(0, SeekOrigin.Begin);

            return ms;
        }

        public static void SaveVisualToJpgFile(System.Windows.UIElement source, string filename, int quality = 85)
        {
            // Renders at scale 1; quality is the JPEG QualityLevel, 85 by default.
            SaveVisualToFile(source, filename, new JpegBitmapEncoder { QualityLevel = quality });
        }

        /// <summary>
        /// creates a 1 bit bitmap source
        /// https://stackoverflow.com/questions/15536061/creating-a-bitmapsource-from-a-byte-array
        /// </summary>
        public static BitmapSource EmptyBitmapSource(SizeD imageSize)
        {
            var stride = (((int)imageSize.Width * 32 + 31) & ~31) / 8;
            // The buffer is zero-filled, so every pixel takes palette index 0, which is white.
            var pixels = new byte[(int) imageSize.Height * stride];

            var colorWhite = new System.Collections.Generic.List<System.Windows.Media.Color>
            {
                Colors.White
            };
            var bitmapPalette = new BitmapPalette(colorWhite);

            return BitmapSource.Create((int)imageSize.Width, (int)imageSize.Height, 96, 96, PixelFormats.Indexed1,
                bitmapPalette, pixels, stride);
        }

        /// <summary>
        /// Returns input unchanged when its pixel size already matches. Otherwise it draws input at
        /// the top-left of a white canvas of the target size, clipped to that size, so smaller
        /// images are padded with white on the right and bottom and larger ones are cropped.
        /// </summary>
        public static BitmapSource FixImageSize(BitmapSource input, SizeD size)
        {
            if (input.PixelWidth == (int)size.Width && input.PixelHeight == (int)size.Height)
                return input;

            // For example, a 100x80 input with a 120x80 target becomes 120x80 with a 20-pixel
            // white strip on the right.
            var rect = new Rect(0, 0, size.Width, size.Height);

            DrawingVisual drawingVisual = new DrawingVisual();
            using (DrawingContext context = drawingVisual.RenderOpen())
            {
                context.PushClip(new RectangleGeometry(rect));
                context.DrawRectangle(System.Windows.Media.Brushes.White, null, rect);
                context.DrawImage(input, new Rect(0, 0, input.Width, input.Height));
                context.Close();
            }

            RenderTargetBitmap renderTargetBitmap = new RenderTargetBitmap((int)size.Width, (int)size.Height, 96, 96, PixelFormats.Pbgra32);
            renderTargetBitmap.Render(drawingVisual);
            // Frozen so the result can be shared across threads.
            renderTargetBitmap.Freeze();

            return renderTargetBitmap;
        }

        /// <summary>
        /// Returns the file's bytes unchanged when GDI+ reports JPEG; otherwise it re-encodes them
        /// as JPEG at quality 75. A missing file or folder yields the broken-image JPEG instead,
        /// while other errors, such as an undecodable file, propagate.
        /// </summary>
        public byte[] GetImageAsJpegBytes(string filePath)
        {
            try
            {
                var inFile = File.ReadAllBytes(filePath);
                using var inImage = System.Drawing.Image.FromFile(filePath);
                if (inImage.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Jpeg))
                {
                    return File.ReadAllBytes(filePath);
                }
                return ConvertToBytesJpegBytes(inFile);
            }
            catch (FileNotFoundException e)
            {
                Logger.LogWarning($"Unable to find a file at {filePath}", e);
                return GetBrokenImageResource();
            }
            catch (DirectoryNotFoundException e)
            {
                Logger.LogWarning($"Unable to find a directory within {filePath}", e);
                return GetBrokenImageResource();
            }
        }

        /// <summary>
        /// Makes the same JPEG check for in-memory data, but has no catch, so undecodable data
        /// throws to the caller.
        /// </summary>
        public byte[] GetImageAsJpegBytes(byte[] byteArray)
        {
            using var inStream = new MemoryStream(byteArray);
            using var inImage = System.Drawing.Image.FromStream(inStream);
            if (inImage.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Jpeg))
            {
                return byteArray;
            }
            return ConvertToBytesJpegBytes(byteArray);
        }

        public byte[] GetImagePlaceholder() => GetImagePlaceholderResource();

        /// <summary>
        /// Each call re-encodes the stored bytes, so every caller gets a new array.
        /// </summary>
        public static byte[] GetImagePlaceholderResource() => ConvertToBytesJpegBytes(imagePlaceholderResourceAsBytes);

        public static byte[] GetBrokenImageResource() => ConvertToBytesJpegBytes(brokenImageResourceAsBytes);

        /// <summary>
        /// Decodes the first frame of any format WPF can read and re-encodes it as JPEG at quality
        /// 75.
        /// </summary>
        public static byte[] ConvertToBytesJpegBytes(byte[] imageIn)
        {
            var jpgEncoder = new JpegBitmapEncoder();
            jpgEncoder.Frames.Add(BitmapFrame.Create(new MemoryStream(imageIn)));
            jpgEncoder.QualityLevel = 75;

            using var ms = new MemoryStream();
            jpgEncoder.Save(ms);
            return ms.ToArray();
        }

        /// <summary>
        /// Scales the image so that its longer side is maxSide, keeping the aspect ratio, and
        /// returns it as quality-90 JPEG. On any failure it logs a warning and returns the input
        /// array unchanged.
        /// </summary>
        public byte[] ResizeImageByteArray(byte[] imageAsBytes, int maxSide)
        {
            try
            {
                using var inStream = new MemoryStream(imageAsBytes);
                using var inImage = System.Drawing.Image.FromStream(inStream);
                
                var width = inImage.Width;
                var height = inImage.Height;

                // Worked example: a 3000x4000 portrait with maxSide 1000 goes to the else branch,
                // giving height 1000 and width 1000 / 4000 * 3000 = 750.
                if (width > height)
                {
                    width = maxSide;
                    height = (int)((double)width / inImage.Width * inImage.Height);
                }
                else
                {
                    height = maxSide;
                    width = (int)((double)height / inImage.Height * inImage.Width);
                }

                var destinationRectangle = new Rectangle(0, 0, width, height);
                var destinationImage = new Bitmap(width, height);

                // Copies the source DPI so the output keeps the same resolution metadata.
                destinationImage.SetResolution(inImage.HorizontalResolution, inImage.VerticalResolution);

                using (var graphics = Graphics.FromImage(destinationImage))
                {
                    // SourceCopy writes source pixels, alpha included, without blending them onto
                    // the blank bitmap.
                    graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                    graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    using (var wrapMode = new ImageAttributes())
                    {
                        // Mirrored tiling makes the resampler read reflected pixels beyond the
                        // image edges instead of transparent ones, which keeps the border from
                        // fading.
                        wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);

                        graphics.DrawImage(inImage, destinationRectangle, 0, 0, inImage.Width, inImage.Height,
                            GraphicsUnit.Pixel, wrapMode);
                    }
                }

                using var outStream = new MemoryStream();
                const long quality = 90L;
                var encoderParameters = new EncoderParameters(1){Param = { [0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality) }};
                // Encodes through the GDI+ JPEG codec, found by MIME type, with the quality
                // parameter set.
                destinationImage.Save(outStream, GetImageCodeInfo("image/jpeg"), encoderParameters);

                return outStream.ToArray();
            }
            catch (Exception e)
            {
                e.ReportAsWarning($"Failed to resize byte array, using original. px:{maxSide}" );
                return imageAsBytes;
            }
        }

        /// <summary>
        /// Finds the installed GDI+ encoder for a MIME type, compared case-insensitively, and
        /// returns null when there is none.
        /// </summary>
        public static ImageCodecInfo GetImageCodeInfo(string mimeType)
        {
            var imageEncoders = ImageCodecInfo.GetImageEncoders();

            foreach (ImageCodecInfo info in imageEncoders)
            {
                if (info.MimeType.Equals(mimeType, StringComparison.OrdinalIgnoreCase))
                {
                    return info;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Rotates the image a quarter turn when its shape does not match the requested
        /// orientation, then re-encodes it in its original format. Example: an 800x600 image with
        /// Portrait is rotated to 600x800; a square image is never rotated.
        /// </summary>
        public byte[] ForceImageOrientation(MemoryStream memoryStream, ImageOrientation orientation)
        {
            using var inImage = System.Drawing.Image.FromStream(memoryStream);
            var imgFormat = inImage.RawFormat;

            if ((orientation == ImageOrientation.Landscape && inImage.Width < inImage.Height) ||
                (orientation == ImageOrientation.Portrait && inImage.Height < inImage.Width))
            {
                // Rotate270FlipNone turns the image 90 degrees counterclockwise.
                inImage.RotateFlip(RotateFlipType.Rotate270FlipNone);
            }

            using var outStream = new MemoryStream();
            inImage.Save(outStream, imgFormat);

            return outStream.ToArray();
        }

        /// <summary>
        /// Draws overlayImage over baseImage, after rotating and flipping the overlay by the base
        /// image's EXIF orientation, and saves the result to the sanitized combinedPath.
        /// </summary>
        public static void SuperimposeImage(string baseImage, string overlayImage, string combinedPath)
        {
            var rotateFlip = ImageLoader.GetExifRotationFlip(baseImage, true);
            using (var image = System.Drawing.Image.FromFile(baseImage))
            {
                using (var newImage = System.Drawing.Image.FromFile(overlayImage))
                {
                    using (var g = Graphics.FromImage(image))
                    {
                        newImage.RotateFlip(rotateFlip);
                        // The destination rectangle is the base image's full size, so the overlay
                        // is stretched to fit whatever its own size is.
                        g.DrawImage(newImage,
                            new Rectangle(0, 0, image.Width, image.Height));

                        image.Save(combinedPath.SanatizePathToUriCompatableString());
                    }
                }
            }
        }
    }
}
