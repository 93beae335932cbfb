/*
 * Attached behavior that tells an IOnDemandImageDeployer when the element it is set on comes into
 * use and when that element goes away. Setting Model hooks the element's Unloaded event and asks
 * the new model to Prioritize. When the element unloads, the handler is detached and whatever
 * model is then attached is asked to Deprioritize. A fallback image is loaded once from the
 * application assets.
 */
using DordeTor.Utils;
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media.Imaging;

namespace DordeTor.Ui.ImageControl
{
    public static class ImageResourceDeployBehavior
    {
        public static readonly DependencyProperty ModelProperty;

        static ImageResourceDeployBehavior()
        {
            ModelProperty = DependencyProperty.RegisterAttached("Model", typeof(IOnDemandImageDeployer),
                typeof(ImageResourceDeployBehavior), new UIPropertyMetadata(null, OnModelPropertyChanged));

            brokenImage = new BitmapImage(new Uri("pack://application:,,,/DordeTor;component/Assets/broken-image.png"));
            // Freezing makes the shared bitmap read-only, so it can be used from any thread.
            brokenImage.Freeze();
        }

        public static IOnDemandImageDeployer GetModel(DependencyObject obj)
        {
            return (IOnDemandImageDeployer)obj.GetValue(ModelProperty);
        }

        public static void SetModel(DependencyObject obj, IOnDemandImageDeployer value)
        {
            obj.SetValue(ModelProperty, value);
        }

        static BitmapImage brokenImage;

        private static void OnModelPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var control = (FrameworkElement)obj;

            control.Unloaded += Image_Unloaded;

            var viewModel = (IOnDemandImageDeployer) e.NewValue;

            if (viewModel != null)
            {
                // Prioritize runs on the thread pool and is not awaited, so the property-change
                // callback returns at once. A null new value skips the call, but the Unloaded
                // handler is still attached.
                var t = Task.Run(async () => {
                    await viewModel.Prioritize();
                });
            }
        }

        private static void Image_Unloaded(object sender, RoutedEventArgs e)
        {
            var control = (FrameworkElement)sender;

            control.Unloaded -= Image_Unloaded;

            var viewModel = GetModel((DependencyObject) sender);

            if (viewModel != null)
            {
                var t = Task.Run(async () => {
                    await viewModel.Deprioritize();
                });
            }
        }
    }
}
