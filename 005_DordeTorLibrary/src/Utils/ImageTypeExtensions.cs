/*
 * Translates the local ImageType into the foundation model's PhotoImageType.
 */
using System;
using DordeTor.Foundation.Models;

namespace DordeTor.Library.Utils
{
    public static class ImageTypeExtensions
    {
        public static PhotoImageType ToPhotoImageType(this ImageType imageType)
        {
            switch (imageType)
            {
                // None has no counterpart and is treated as Normal. Any value not listed throws
                // ArgumentOutOfRangeException carrying that value.
                case ImageType.None:
                case ImageType.Normal:
                    return PhotoImageType.Normal;

                case ImageType.Photosphere:
                    return PhotoImageType.Photosphere;

                case ImageType.Infrared:
                    return PhotoImageType.Infrared;

                case ImageType.Video:
                    return PhotoImageType.Video;

                default:
                    throw new ArgumentOutOfRangeException(nameof(imageType), imageType, null);
            }
        }
    }
}
