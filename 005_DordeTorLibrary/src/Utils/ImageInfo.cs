/*
 * Holds a media file's path, title, byte size, pixel dimensions, capture time, location and image
 * type; the last three may be null.
 */
using System;

namespace DordeTor.Library.Utils
{
    public class ImageInfo : IMediaInfo
    {
        public string FilePath { get; }

        public ImageType ImageType { get; }
        public string Title { get; }

        public long Size { get; }
        public int Width { get; }
        public int Height { get; }
        public DateTime? DateTaken { get; }
        public double? Latitude { get; }
        public double? Longitude { get; }

        /// <summary>
        /// This is the only settable property, so it can be assigned after the object is built.
        /// </summary>
        public string RequestedGuid { get; set; }

        /// <summary>
        /// The imageType parameter comes last here, although ImageType is declared second.
        /// </summary>
        public ImageInfo(string filePath, string title, long size, int width, int height,
            DateTime? dateTaken, double? latitude, double? longitude, ImageType imageType)
        {
            FilePath = filePath;
            Title = title;
            Size = size;
            Width = width;
            Height = height;
            DateTaken = dateTaken;
            Latitude = latitude;
            Longitude = longitude;
            ImageType = imageType;
        }
    }
}
