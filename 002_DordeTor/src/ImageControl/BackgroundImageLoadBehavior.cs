using DordeTor.Utils;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace DordeTor.ImageControl
{
    /// <summary>
    /// Attached Url property for Image and ImageBrush that loads the bitmap in the background
    /// through serial loaders, one per target kind.
    /// </summary>
    public static class BackgroundImageLoadBehavior
    {
        private static SerialResourceLoader<Image, BitmapSource, string> imageResourceLoader = SerialResourceLoader.Create<Image, BitmapSource, string>(new SerialImageResourceType());
        private static SerialResourceLoader<ImageBrush, BitmapSource, string> imageBrushResouceLoader = SerialResourceLoader.Create<ImageBrush, BitmapSource, string>(new SerialImageBrushResourceType());

        /// <summary>
        /// Defaults to null, so a target with no Url set never starts a load.
        /// </summary>
        public static readonly DependencyProperty UrlProperty =
            DependencyProperty.RegisterAttached("Url", typeof(string),
                typeof(BackgroundImageLoadBehavior), new UIPropertyMetadata(null, OnUrlPropertyChanged));

        public static string GetUrl(DependencyObject obj)
        {
            return (string)obj.GetValue(UrlProperty);
        }

        public static void SetUrl(DependencyObject obj, string value)
        {
            obj.SetValue(UrlProperty, value);
        }

        private static void OnUrlPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            // A null or non-string new value is treated as an empty Url: the image is cleared and
            // nothing is loaded.
            var newUrl = e.NewValue as string;

            if (obj is System.Windows.Controls.Image image)
            {
                image.Source = null;    // Set the source to null while the new image is loaded, since displaying an old image is a bad user experience.
                if (!string.IsNullOrWhiteSpace(newUrl))
                {
                    // Only add the resource load if it is actually valid.
                    imageResourceLoader.LoadNextResource(image, newUrl);
                }
            }
            else if (obj is System.Windows.Media.ImageBrush imageBrush)
            {
                imageBrush.ImageSource = null;  // Set the source to null while the new image is loaded, since displaying an old image is a bad user experience.
                if (!string.IsNullOrWhiteSpace(newUrl))
                {
                    // Only add the resource load if it is actually valid.
                    imageBrushResouceLoader.LoadNextResource(imageBrush, newUrl);
                }
            }
            else
            {
                // Attaching Url to any other element kind throws when the value changes.
                throw new ArgumentException($"DependencyObject {obj?.GetType()} is not an Image or ImageBrush ");
            }
        }
    }
}
