/*
 * Loads bitmaps from file paths and displays them in an Image control. CreateResource opens the
 * file read-only and retries on IOException. On other failures it returns a frozen broken-image
 * placeholder. AssignResource prefers pushing the bitmap into the data item behind the Source
 * binding and falls back to setting Source itself. The background and dispatcher helpers split
 * loading from assignment across threads.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using DordeTor.Library.Exceptions;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;

namespace DordeTor.ImageControl
{
    public class SerialImageResourceType : ISerialResourceType<Image, BitmapSource, string>
    {
        private readonly BitmapImage brokenImage;

        public SerialImageResourceType()
        {
            brokenImage = new BitmapImage(new Uri("pack://application:,,,/DordeTor;component/Assets/broken-image.png"));
            // Freezing makes the placeholder shareable across threads and controls.
            brokenImage.Freeze();
        }

        public BitmapSource CreateResource(string url)
        {
            Argument.NotNull(url, nameof(url));

            try
            {
                // An IOException, such as a file still being written, causes another attempt;
                // other exceptions go straight to the catch blocks.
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
                // The loader's ArgumentException is logged as the 360-photo case and still yields
                // the placeholder.
                Logger.LogWarning("Attempted to view a 360 photo within the a non-360 viewer.");
                return brokenImage;
            }
            catch (Exception e)
            {
                e.ReportAsWarning($"Unable to create URI from string: {url}");
                return brokenImage;
            }
        }

        public void AssignResource(Image image, BitmapSource bitmap)
        {
            bool imageAssigned = false;

            // if the model supports the image being bound, update the binding
            BindingExpression bindingExpression = image.GetBindingExpression(Image.SourceProperty);

            if (bindingExpression?.ResolvedSourcePropertyName != null)
            {
                // Looks up the bound property by its resolved name on the data item's runtime
                // type; a missing property falls back to direct assignment.
                PropertyInfo propertyInfo = bindingExpression.DataItem.GetType().GetProperty(bindingExpression.ResolvedSourcePropertyName);

                if (propertyInfo != null)
                {
                    propertyInfo.SetMethod.Invoke(bindingExpression.DataItem, new object[] { bitmap });
                    imageAssigned = true;
                }
            }

            // Setting Source directly replaces any binding on it.
            if (!imageAssigned)
            {
                image.Source = bitmap;

                // Restores full opacity so a control that was faded while loading becomes visible.
                if (image.Opacity < 1)
                {
                    image.Opacity = 1;
                }
            }
        }

        public Task InvokeOnBackground(Func<Task> action)
        {
            return Task.Run(action);
        }

        public Task<bool> InvokeOnDispatcher(Image image, Func<bool> action)
        {
            // Runs on the Image's dispatcher, which owns the control.
            return image.Dispatcher.InvokeAsync(action).Task;
        }
    }
}
