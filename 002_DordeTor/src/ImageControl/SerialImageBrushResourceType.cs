/*
 * Loads bitmaps from file paths and places them on an ImageBrush. CreateResource reads the file
 * with retries on IOException and returns a shared broken-image placeholder when loading fails.
 * AssignResource writes the bitmap into the source property behind the brush's ImageSource binding
 * when it can. Otherwise it sets ImageSource directly. The two Invoke helpers let a caller load
 * off the UI thread and assign on the brush's dispatcher.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using DordeTor.Library.Exceptions;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;

namespace DordeTor.ImageControl
{
    public class SerialImageBrushResourceType : ISerialResourceType<ImageBrush, BitmapSource, string>
    {
        private readonly BitmapImage brokenImage;

        public SerialImageBrushResourceType()
        {
            brokenImage = new BitmapImage(new Uri("pack://application:,,,/DordeTor;component/Assets/broken-image.png"));
            // Frozen so the placeholder can be returned from a background thread and shared by
            // many brushes.
            brokenImage.Freeze();
        }

        public BitmapSource CreateResource(string url)
        {
            Argument.NotNull(url, nameof(url));

            try
            {
                // Only IOExceptions trigger another attempt; any other exception leaves the retry
                // at once for the catch blocks below.
                return Try.Retry(() =>
                {
                    using (FileStream stream = new FileStream(url, FileMode.Open, FileAccess.Read))
                    {
                        return ImageLoader.LoadImageFromStream(stream, url);
                    }
                }, ex => ex is IOException);
            }
            catch (ArgumentException)
            {
                // An ArgumentException from the loader is treated as a 360 photo opened in this
                // viewer and answered with the placeholder.
                Logger.LogWarning("Attempted to view a 360 photo within the a non-360 viewer.");
                return brokenImage;
            }
            catch (Exception e)
            {
                e.ReportAsWarning($"Unable to create URI from string: {url}");
                return brokenImage;
            }
        }

        public void AssignResource(ImageBrush imageBrush, BitmapSource bitmap)
        {
            bool imageAssigned = false;

            // if the model supports the image being bound, update the binding
            BindingExpression bindingExpression = BindingOperations.GetBindingExpression(imageBrush, ImageBrush.ImageSourceProperty);

            if (bindingExpression?.ResolvedSourcePropertyName != null)
            {
                // The bitmap is written through reflection onto the binding's data item, so the
                // binding carries it to the brush without being overwritten.
                PropertyInfo propertyInfo = bindingExpression.DataItem.GetType().GetProperty(bindingExpression.ResolvedSourcePropertyName);

                if (propertyInfo != null)
                {
                    propertyInfo.SetMethod.Invoke(bindingExpression.DataItem, new object[] { bitmap });
                    imageAssigned = true;
                }
            }

            // Without a resolvable binding source property the brush is set directly, which
            // replaces any binding on ImageSource.
            if (!imageAssigned)
            {
                imageBrush.ImageSource = bitmap;

                // A brush faded below full opacity is made fully visible once its image arrives.
                if (imageBrush.Opacity < 1)
                {
                    imageBrush.Opacity = 1;
                }
            }
        }

        public Task InvokeOnBackground(Func<Task> action)
        {
            return Task.Run(action);
        }

        public Task<bool> InvokeOnDispatcher(ImageBrush imageBrush, Func<bool> action)
        {
            // Runs on the brush's own dispatcher, so the action can touch the brush.
            return imageBrush.Dispatcher.InvokeAsync(action).Task;
        }
    }
}
