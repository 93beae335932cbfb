using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using MetadataExtractor;
using MetadataExtractor.Formats.QuickTime;

namespace DordeTor.Library.Utils.Video
{
    /// <summary>
    /// Videos of the photo log: an .mp4 is known by its extension, its frame size and recording date
    /// are read from the QuickTime headers, and its thumbnail is the frame image the Windows shell
    /// renders for the file.
    /// </summary>
    public static class VideoUtils
    {
        public static bool IsPathMP4(string path) =>
            string.Equals(Path.GetExtension(path), ".mp4", StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// The frame size is the largest track header size (audio tracks have none); a file whose
        /// headers can't be read keeps a 0x0 size and no date. Videos carry no location.
        /// </summary>
        public static IMediaInfo GetVideoInfo(string path)
        {
            var file = new FileInfo(path);
            int width = 0, height = 0;
            DateTime? created = null;
            try
            {
                using var stream = file.OpenRead();
                var directories = QuickTimeMetadataReader.ReadMetadata(stream);
                foreach (var track in directories.OfType<QuickTimeTrackHeaderDirectory>())
                {
                    if (track.TryGetInt32(QuickTimeTrackHeaderDirectory.TagWidth, out var trackWidth) &&
                        track.TryGetInt32(QuickTimeTrackHeaderDirectory.TagHeight, out var trackHeight) &&
                        trackWidth * trackHeight > width * height)
                    {
                        width = trackWidth;
                        height = trackHeight;
                    }
                }

                var movie = directories.OfType<QuickTimeMovieHeaderDirectory>().FirstOrDefault();
                if (movie != null && movie.TryGetDateTime(QuickTimeMovieHeaderDirectory.TagCreated, out var date))
                {
                    created = date;
                }
            }
            catch (Exception e) when (e is ImageProcessingException || e is IOException)
            {
                DordeTor.Utils.Loggers.Logger.LogWarning($"Could not read the video headers of {path}: {e.Message}");
            }

            return new ImageInfo(path, Path.GetFileNameWithoutExtension(path), file.Length, width, height,
                created, null, null, ImageType.Video);
        }

        /// <summary>
        /// Writes a JPEG whose longer side is maxSide, from the frame the shell's thumbnail handler
        /// gives for the video (not its icon).
        /// </summary>
        public static void CreateAndSaveVideoThumbnail(string videoPath, string thumbnailPath, int maxSide)
        {
            SHCreateItemFromParsingName(Path.GetFullPath(videoPath), IntPtr.Zero, typeof(IShellItemImageFactory).GUID, out var factory);
            try
            {
                Marshal.ThrowExceptionForHR(factory.GetImage(new NativeSize { Width = maxSide, Height = maxSide },
                    ThumbnailOptions.BiggerSizeOk | ThumbnailOptions.ThumbnailOnly, out var hBitmap));
                try
                {
                    using var frame = Image.FromHbitmap(hBitmap);
                    using var thumbnail = frame.ScaleTo(maxSide);
                    thumbnail.Save(thumbnailPath, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                finally
                {
                    DeleteObject(hBitmap);
                }
            }
            finally
            {
                Marshal.ReleaseComObject(factory);
            }
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct NativeSize
        {
            public int Width;
            public int Height;
        }

        [ComImport]
        [Guid("bcc18b79-ba16-442f-80c4-8a59c30c463b")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface IShellItemImageFactory
        {
            [PreserveSig]
            int GetImage(NativeSize size, ThumbnailOptions flags, out IntPtr phbm);
        }

        [DllImport("shell32.dll", CharSet = CharSet.Unicode, PreserveSig = false)]
        private static extern void SHCreateItemFromParsingName(string path, IntPtr bindContext,
            [MarshalAs(UnmanagedType.LPStruct)] Guid riid, out IShellItemImageFactory factory);

        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);
    }
}
