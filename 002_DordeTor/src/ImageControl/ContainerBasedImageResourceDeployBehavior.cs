/*
 * Attached properties that drive on-demand image deployment for an Image. Setting Model or
 * Container asks the container to prioritize the item on a background task. While it deploys,
 * progress callbacks toggle an optional indicator element and a force-download button on the
 * dispatcher. The resulting URL goes to BackgroundImageLoadBehavior only if the Image still shows
 * the same model. Clicking the force-download button prioritizes again with queueing enabled.
 * Unloading the Image deprioritizes its item. Every change callback casts the target to Image, so
 * these properties only work on Image elements.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;
using DordeTor.Utils.Loggers;

namespace DordeTor.ImageControl
{
    // There are similarities to the resources file loading that we have, but we should investigate whether this is used
    // currently only for files and not streams / byte arrays
    public static class ContainerBasedImageResourceDeployBehavior
    {
        private static readonly BitmapImage brokenImage;

        public static readonly DependencyProperty ModelProperty;
        public static readonly DependencyProperty ContainerProperty;
        public static readonly DependencyProperty DeployingVisibilityTargetProperty;
        public static readonly DependencyProperty ForceDownloadButtonProperty;
        public static readonly DependencyProperty UseThumbnailProperty;
        /// <summary>
        /// Private per-Image storage for the click handler, so that exactly the same delegate can
        /// be detached when the button is replaced.
        /// </summary>
        private static readonly DependencyProperty ForceDownloadHandlerProperty = DependencyProperty.RegisterAttached("ForceDownloadHandler", typeof(RoutedEventHandler), typeof(ContainerBasedImageResourceDeployBehavior));

        static ContainerBasedImageResourceDeployBehavior()
        {
            ModelProperty = DependencyProperty.RegisterAttached("Model", typeof(object), typeof(ContainerBasedImageResourceDeployBehavior), new UIPropertyMetadata(null, OnModelPropertyChanged));
            ContainerProperty = DependencyProperty.RegisterAttached("Container", typeof(IOnDemandImageDeployerContainer), typeof(ContainerBasedImageResourceDeployBehavior), new UIPropertyMetadata(null, OnContainerPropertyChanged));
            DeployingVisibilityTargetProperty = DependencyProperty.RegisterAttached("DeployingVisibilityTarget", typeof(UIElement), typeof(ContainerBasedImageResourceDeployBehavior));
            ForceDownloadButtonProperty = DependencyProperty.RegisterAttached("ForceDownloadButton", typeof(Button), typeof(ContainerBasedImageResourceDeployBehavior), new UIPropertyMetadata(null, OnForceDownloadButtonPropertyChanged));
            // Defaults to true and has no change callback, so changing it alone does not restart
            // prioritization.
            UseThumbnailProperty = DependencyProperty.RegisterAttached("UseThumbnail", typeof(bool), typeof(ContainerBasedImageResourceDeployBehavior), new UIPropertyMetadata(true));

            brokenImage = new BitmapImage(new Uri("pack://application:,,,/DordeTor;component/Assets/broken-image.png"));
            brokenImage.Freeze();
        }

        public static object GetModel(DependencyObject obj)
        {
            return obj.GetValue(ModelProperty);
        }

        public static void SetModel(DependencyObject obj, object value)
        {
            obj.SetValue(ModelProperty, value);
        }

        public static IOnDemandImageDeployerContainer GetContainer(DependencyObject obj)
        {
            return (IOnDemandImageDeployerContainer)obj.GetValue(ContainerProperty);
        }

        public static void SetContainer(DependencyObject obj, IOnDemandImageDeployerContainer value)
        {
            obj.SetValue(ContainerProperty, value);
        }

        public static UIElement GetDeployingVisibilityTarget(DependencyObject obj)
        {
            return (UIElement)obj.GetValue(DeployingVisibilityTargetProperty);
        }

        public static void SetDeployingVisibilityTarget(DependencyObject obj, UIElement value)
        {
            obj.SetValue(DeployingVisibilityTargetProperty, value);
        }

        public static Button GetForceDownloadButton(DependencyObject obj)
        {
            return (Button)obj.GetValue(ForceDownloadButtonProperty);
        }

        public static void SetForceDownloadButton(DependencyObject obj, Button button)
        {
            obj.SetValue(ForceDownloadButtonProperty, button);
        }

        /// <summary>
        /// Setting the button on anything other than an Image throws InvalidCastException here.
        /// </summary>
        public static void OnForceDownloadButtonPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            Image image = (Image)obj;

            if (e.OldValue is Button oldValue)
                oldValue.Click -= (RoutedEventHandler)image.GetValue(ForceDownloadHandlerProperty);

            if (e.NewValue is Button newValue)
            {
                // The handler reads container, model and thumbnail flag when clicked, not when
                // attached, so it follows later property changes.
                RoutedEventHandler handler = (sender, args) =>
                {
                    IOnDemandImageDeployerContainer container = GetContainer(image);

                    // The final true asks the container to queue the item, unlike the automatic
                    // calls from property changes.
                    Prioritize(image, container, GetModel(obj), GetUseThumbnail(obj), true);
                };
                image.SetValue(ForceDownloadHandlerProperty, handler);
                newValue.Click += handler;

                // Visibility is refreshed only when a new button arrives; clearing the button
                // leaves the old one as it was.
                UpdateForceDownloadButtonVisibility(obj);
            }
        }

        public static void UpdateForceDownloadButtonVisibility(DependencyObject obj)
        {
            Button forceDownloadButton = GetForceDownloadButton(obj);

            if (forceDownloadButton == null)
                return;

            IOnDemandImageDeployerContainer container = GetContainer(obj);
            bool useThumbnail = GetUseThumbnail(obj);
            object model = GetModel(obj);
            // With no container there is no resource, and the button collapses.
            IResource resource = container?.ItemResource(model, useThumbnail);

            // Shown only when a resource exists that is neither downloaded nor awaiting download.
            forceDownloadButton.Visibility = resource == null || resource.DownloadedOrAwaitingDownload ? Visibility.Collapsed : Visibility.Visible;
        }

        public static bool GetUseThumbnail(DependencyObject obj)
        {
            return (bool)obj.GetValue(UseThumbnailProperty);
        }

        public static void SetUseThumbnail(DependencyObject obj, bool value)
        {
            obj.SetValue(UseThumbnailProperty, value);
        }

        private static void OnContainerPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            Image image = (Image)obj;
            IOnDemandImageDeployerContainer newContainer = (IOnDemandImageDeployerContainer)e.NewValue;

            // A null new container makes Prioritize return at once, so the previous image stays
            // displayed.
            Prioritize(image, newContainer, GetModel(obj), GetUseThumbnail(obj));
            UpdateForceDownloadButtonVisibility(obj);
        }

        private static void OnModelPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            Image image = (Image)obj;

            // Removing then re-adding keeps exactly one Unloaded subscription: a change from model
            // A to model B ends with a single handler, and a change to null leaves none.
            if(e.OldValue != null)
                image.Unloaded -= Image_Unloaded;

            if (e.NewValue != null)
            {
                image.Unloaded += Image_Unloaded;

                Prioritize(image, GetContainer(obj), e.NewValue, GetUseThumbnail(obj));
                UpdateForceDownloadButtonVisibility(obj);
            }
        }

        private static void Prioritize(Image image, IOnDemandImageDeployerContainer container, object item, bool useThumbnail, bool addToQueue = false)
        {
            // Nothing happens until both container and model are set, whichever arrives last
            // starts the work.
            if (container == null || item == null)
                return;

            // Cleared at once, so the previous model's picture is not shown while the new one
            // deploys.
            image.Source = null;

            // Read on the UI thread before Task.Run, because dependency properties cannot be read
            // from the background task.
            Button downloadButton = GetForceDownloadButton(image);
            UIElement target = GetDeployingVisibilityTarget(image);

            Task.Run(async () =>
            {
                // Tracks the last reported state so the UI is touched only on transitions:
                // callbacks true, true, false cause two dispatcher calls.
                bool isDeploying = false;

                string url = await container.Prioritize(item, value =>
                {
                    if (isDeploying != value)
                    {
                        isDeploying = value;
                        if(target != null || downloadButton != null)
                            image.Dispatcher.Invoke(() =>
                            {
                                if (target != null)
                                    target.Visibility = value ? Visibility.Visible : Visibility.Collapsed;

                                if (downloadButton != null)
                                    downloadButton.Visibility = value || container.ItemResource(item, useThumbnail).DownloadedOrAwaitingDownload ? Visibility.Collapsed : Visibility.Visible;
                            });
                    }
                }, useThumbnail, addToQueue);

                if (url != null)
                    image.Dispatcher.Invoke(() =>
                    {
                        // Re-read on the dispatcher so a model set while the task ran is detected.
                        object imageModel = GetModel(image);

                        // the model has changed otherwise - noop.
                        if (item != imageModel)
                            return;

                        BackgroundImageLoadBehavior.SetUrl(image, url);
                    });
                else
                    image.Dispatcher.Invoke(() =>
                    {
                        // A failed deployment clears the URL only if the Image still shows this
                        // item.
                        if (item == GetModel(image))
                            BackgroundImageLoadBehavior.SetUrl(image, null);
                    });
            });
        }

        private static void Image_Unloaded(object sender, RoutedEventArgs e)
        {
            Image image = sender as Image;

            // The handler detaches itself, so an Image that loads again is not deprioritized on
            // its next unload unless Model is set again.
            image.Unloaded -= Image_Unloaded;

            IOnDemandImageDeployerContainer container = GetContainer(image);
            object item = GetModel(image);
            bool useThumbnail = GetUseThumbnail(image);

            if (container != null && item != null)
                Task.Run(async () => { await container.Deprioritize(item, useThumbnail); });
        }
    }
}
