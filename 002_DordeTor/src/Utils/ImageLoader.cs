/*
 * Loads images as frozen WPF BitmapSources from file paths, file URIs, streams and pack resources.
 * File-based loads read the EXIF orientation through GetExifRotationFlip and
 * MapRotateFlipTypeToRotateAndFlip. The decoder applies the rotation, and a TransformedBitmap adds
 * any mirror afterwards. LoadPanoImage places a cropped panorama inside a canvas of its full EXIF
 * size. Load failures are logged, and the path-based loader returns null instead of throwing.
 */
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Exif;
using DordeTor.Utils.Loggers;
using RotateFlipType = System.Drawing.RotateFlipType;

namespace DordeTor.Utils
{
    public static class ImageLoader
    {
        // URIs passed in to this function must be file URIs, i.e. begin with "file://"
        public static BitmapSource LoadImage(System.Uri uri)
        {
            // Only handle local disk images for now
            if (!uri.IsFile)
            {
                throw new System.NotSupportedException("Only file URIs are supported");
            }

            // Delegates to the path overload, so a missing or unreadable file gives null rather
            // than an exception.
            return LoadImage(uri.LocalPath);
        }

        // Using this to load used to produce a leak problem.
        // implementation here now similar however changes since it does not use UriSource as uri here mapped to Stream
        public static BitmapSource LoadImageFromStream(Stream stream, string localPath = null, bool includeColorProfile = false)
        {
            var image = new BitmapImage();

            image.BeginInit();

            // omit color profile
            if (!includeColorProfile)
            {
                image.CreateOptions |= BitmapCreateOptions.IgnoreColorProfile;
            }

            // OnLoad decodes every pixel during EndInit. This lets the caller close the stream
            // right after this method returns, as LoadImage does.
            image.CacheOption = BitmapCacheOption.OnLoad;
            image.StreamSource = stream;

            var flip = FlipType.None;
            if (localPath != null)
            {
                // handle veritcal/horizontal flipping and EXIF rotation
                try
                {
                    var exifTuple = GetExifRotationAndFlip(localPath);
                    var rotation = exifTuple.rotate;
                    flip = exifTuple.flipType;

                    // BitmapImage accepts Rotation only between BeginInit and EndInit, so the
                    // rotation must be set before EndInit.
                    image.Rotation = rotation;
                }
                catch (System.Exception)
                {
                    // fallback: no rotation
                }
            }

            image.EndInit();
            // Freezing makes the bitmap immutable, so it can be used from threads other than the
            // one that loaded it.
            image.Freeze();

            // BitmapImage has no mirror option, so a flip wraps the already-rotated image in a
            // TransformedBitmap with a negative scale. For Rotate90FlipX the image is first turned
            // 90 degrees and then mirrored left to right.
            switch (flip)
            {
                case FlipType.Horizontal:
                    var horizontalScale = new ScaleTransform(-1, 1);
                    var transformed = new TransformedBitmap();
                    transformed.BeginInit();
                    transformed.Source = image;
                    transformed.Transform = horizontalScale;
                    transformed.EndInit();
                    transformed.Freeze();

                    return transformed;

                case FlipType.Vertical:
                    var verticalScale = new ScaleTransform(1, -1);
                    var vertTransformed = new TransformedBitmap();

                    vertTransformed.BeginInit();
                    vertTransformed.Source = image;
                    vertTransformed.Transform = verticalScale;
                    vertTransformed.EndInit();
                    vertTransformed.Freeze();

                    return vertTransformed;

                default:
                    return image;
            }
        }

        /// <summary>
        /// The default prefix resolves packPath inside this application's own resources. For
        /// example, "Images/a.png" becomes the prefix followed by that relative path.
        /// </summary>
        public static BitmapSource LoadPackImage(string packPath, string prefix = "pack://application:,,,/DordeTor;component/")
        {
            var uri = new System.Uri(prefix + packPath);

            var image = new BitmapImage();

            image.BeginInit();

            image.CacheOption = BitmapCacheOption.OnLoad;

            image.UriSource = uri;

            image.EndInit();

            image.Freeze();

            return image;
        }

        /// <summary>
        /// Returns the full-size panorama canvas with its EXIF pixel info. If anything fails, such
        /// as missing pano metadata, a null image or an out-of-range write, it falls back to the
        /// plain image with null panoInfo.
        /// </summary>
        public static (BitmapSource image, ImageExifData.PanoPhotoPixelInfo panoInfo) LoadPanoImage(string localPath)
        {
            try
            {
                var panoInfo = ImageExifData.GetPanoPhotoPixelInfo(localPath);

                // load image at full width and the height of the cropped dimensions
                var image = LoadImage(localPath, includeColorProfile: true);

                // draw into final scene
                var scene = new WriteableBitmap(
                    panoInfo.FullPanoWidthPixels,
                    panoInfo.FullPanoHeightPixels,
                    image.DpiX,
                    image.DpiY,
                    image.Format,
                    image.Palette);

                // The row size in bytes is width times bytes per pixel. A 4000-pixel-wide 32-bit
                // image gives a stride of 16000 bytes.
                var stride = image.PixelWidth * (image.Format.BitsPerPixel / 8);
                var pixels = new byte[image.PixelHeight * stride];
                image.CopyPixels(pixels, stride, 0);

                // The cropped pixels are copied to the canvas at the crop's left and top offsets.
                // The rest of the canvas keeps its initial zeroed pixels.
                scene.WritePixels(
                    new Int32Rect(0, 0, image.PixelWidth, image.PixelHeight),
                    pixels,
                    stride,
                    panoInfo.CroppedAreaLeftPixels,
                    panoInfo.CroppedAreaTopPixels);

                scene.Freeze();

                return (scene, panoInfo);
            }
            catch
            {
                // fallback case
            }

            return (image: LoadImage(localPath, includeColorProfile: true), panoInfo: null);
        }

        public static BitmapSource LoadImage(string localPath, bool includeColorProfile = false)
        {
            try
            {
                BitmapSource source;
                // The stream is disposed after LoadImageFromStream returns. This works only
                // because that method decodes with OnLoad.
                using (FileStream fileStream = File.OpenRead(localPath))
                {
                    source = LoadImageFromStream(fileStream, localPath, includeColorProfile);
                    fileStream.Close();
                }

                return source;
            }
            catch (FileNotFoundException e)
            {
                Logger.LogError("LoadingImage failed - file not found", e);
            }
            catch (FileFormatException e)
            {
                Logger.LogError("LoadingImage failed - image corrupt", e);
            }
            catch (DirectoryNotFoundException e)
            {
                Logger.LogError("LoadingImage failed - directory not found", e);
            }
            catch (System.Exception e)
            {
                e.ReportAsWarning("Failed to load image from path {0}", localPath);
            }

            // Reached after any caught failure. Each exception type is logged differently, but the
            // caller always gets null.
            return null;
        }

        public static (Rotation rotate, FlipType flipType) GetExifRotationAndFlip(string imageUrl)
        {
            return MapRotateFlipTypeToRotateAndFlip(GetExifRotationFlip(imageUrl));
        }

        /// <summary>
        /// Covers all eight distinct RotateFlipType values. System.Drawing aliases the other names,
        /// so Rotate180FlipX, returned for orientation 4, equals RotateNoneFlipY and gives a
        /// vertical flip. Only values outside that enum's range reach the exception.
        /// </summary>
        public static (Rotation rotate, FlipType flipType) MapRotateFlipTypeToRotateAndFlip(RotateFlipType rotateFlipType)
        {
            switch (rotateFlipType)
            {
                case RotateFlipType.RotateNoneFlipNone: return (Rotation.Rotate0, FlipType.None);
                case RotateFlipType.Rotate90FlipNone: return (Rotation.Rotate90, FlipType.None);
                case RotateFlipType.Rotate180FlipNone: return (Rotation.Rotate180, FlipType.None);
                case RotateFlipType.Rotate270FlipNone: return (Rotation.Rotate270, FlipType.None);

                case RotateFlipType.RotateNoneFlipX: return (Rotation.Rotate0, FlipType.Horizontal);
                case RotateFlipType.Rotate90FlipX: return (Rotation.Rotate90, FlipType.Horizontal);

                case RotateFlipType.RotateNoneFlipY: return (Rotation.Rotate0, FlipType.Vertical);
                case RotateFlipType.Rotate90FlipY: return (Rotation.Rotate90, FlipType.Vertical);
                default:
                    throw new System.ArgumentException("Not a valid RotateFlipType");
            }
        }

        public static System.Drawing.RotateFlipType GetExifRotationFlip(string imageUrl, bool inverse = false)
        {
            // Maps EXIF orientation 1 to 8. Orientation 1, a missing tag or any other value gives
            // no rotation and no flip. The inverse flag swaps 90 and 270 degrees, but only for
            // orientations 6 and 8.
            switch (ImageExifData.GetOrientation(imageUrl))
            {
                // flip horizontal
                case 2: return System.Drawing.RotateFlipType.RotateNoneFlipX;
                // rotate 180
                case 3: return System.Drawing.RotateFlipType.Rotate180FlipNone;
                // rotate 180 flip horizontal
                case 4: return System.Drawing.RotateFlipType.Rotate180FlipX;

                // transpose - rotate 90, flip horizontal
                case 5: return System.Drawing.RotateFlipType.Rotate90FlipX;
                // rotate 90
                case 6: return inverse ? System.Drawing.RotateFlipType.Rotate270FlipNone : System.Drawing.RotateFlipType.Rotate90FlipNone;
                // transverse
                case 7: return System.Drawing.RotateFlipType.Rotate90FlipY;
                // rotate 270
                case 8: return inverse ? System.Drawing.RotateFlipType.Rotate90FlipNone : System.Drawing.RotateFlipType.Rotate270FlipNone;
            }

            return System.Drawing.RotateFlipType.RotateNoneFlipNone;
        }
    }
}
