/*
 * Paints a screen's background with an image loaded from a file path, scaled to fill the area
 * while keeping its aspect ratio.
 */
namespace DordeTor.Windows {
    using System;
    using System.Windows.Media;
    using DordeTor.Utils;
    using DordeTor.Utils.Extensions;

    public class ImageScreenBackground : IScreenBackground {
        public string FilePath { get; }

        public ImageScreenBackground(string filePath) {
            this.FilePath = filePath;
        }

        /// <summary>
        /// Each call loads the image again and returns a new brush; the path is first made
        /// URI-compatible.
        /// </summary>
        public Brush Get() => new ImageBrush {
            ImageSource = ImageLoader.LoadImage(new Uri(this.FilePath.SanatizePathToUriCompatableString())),
            Stretch     = Stretch.UniformToFill,
        };
    }
}
