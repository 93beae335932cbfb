/*
 * Hosts a camera preview inside a WPF Border: a CapDevice draws the video into the control's area
 * of the host window, and the control takes still pictures tagged with the latest GPS position. A
 * GeolocationWatcher, started in the constructor, keeps overwriting the stored latitude and
 * longitude, which stay NaN until its first reading. Start replaces any running device, Capture
 * saves a file and then freezes the preview, and ResetCapture resumes it. Resizing repositions the
 * video, and unloading disposes both the watcher and the device.
 */
using System;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DordeTor.Feature.Collaboration.Photos.DShowWrapper.Windows10;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Collaboration.Photos.Services;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
    public class CameraCapture : Border, IDisposable
    {
        private CapDevice? device;
        private Window? window;
        private bool videoPaused;
        /// <summary>
        /// The video area starts 2 pixels in from the control's left edge relative to the window
        /// and is 4 pixels narrower, so a 640-wide control gives a 636-wide area; Y is measured
        /// against the parent element rather than the window.
        /// </summary>
        private Rect VideoRect => new Rect(
            this.TranslatePoint(new Point(0, 0), this.window).X + VideoRectWidthMargin,
            this.TranslatePoint(new Point(0, 0), (UIElement)this.Parent).Y,
            this.ActualWidth - (VideoRectWidthMargin * 2),
            this.ActualHeight);

        private const int VideoRectWidthMargin = 2;
        private double latestLatitude = double.NaN;
        private double latestLongitude = double.NaN;

        /// <summary>
        /// Holds the geolocation watcher so that Dispose stops it.
        /// </summary>
        private readonly CompositeDisposable disposables = new CompositeDisposable();
        private bool isDisposed;

        public CameraCapture()
        {
            Logger.LogInfo("Starting GeolocationWatcher");
            this.StartGPSCoordTimer();

            this.Loaded += this.CameraCapture_Loaded;
            this.SizeChanged += this.CameraCapture_SizeChanged;
            this.MouseDown += this.CameraCapture_MouseDown;
            this.Unloaded += this.CameraCapture_Unloaded;
        }

        /// <summary>
        /// The watcher is added to disposables before Start, so it is stopped on Dispose even if it
        /// never reports a position.
        /// </summary>
        private void StartGPSCoordTimer()
        {
            new GeolocationWatcher(
                latitude =>
                {
                    this.latestLatitude = latitude;
                },
                longitude =>
                {
                    this.latestLongitude = longitude;
                })
                .AddTo(this.disposables)
                .Start();
        }

        public bool ManualFocusSupported => this.device?.ManualFocusSupported ?? false;

        /// <summary>
        /// Any device already running is disposed first, so only one capture device exists at a
        /// time. window is assigned in the Loaded handler and is still null if Start runs before
        /// the control has loaded. A failure is reported as a warning and returns false instead of
        /// throwing.
        /// </summary>
        public bool Start(IFilterInfo deviceMoniker)
        {
            Logger.LogInfo("Begin DShow capture for " + deviceMoniker.Name + " ($" + deviceMoniker.MonikerString + ")");

            this.Stop();

            this.device = new CapDevice(deviceMoniker);

            try
            {
                this.device.Start(this.window, this.VideoRect);
            }
            catch (Exception ex)
            {
                ex.ReportAsWarning("Failed to start camera capture");
                return false;
            }

            return true;
        }

        public void Stop()
        {
            if (this.device is not null)
            {
                Logger.LogInfo("Stopping DShow capture");

                this.device.Dispose();
                this.device = null;
            }
        }

        /// <summary>
        /// Clears the paused flag before running again so that later resizes no longer re-pause the
        /// preview.
        /// </summary>
        public void ResetCapture()
        {
            if (this.device is not null)
            {
                this.videoPaused = false;
                this.device.Run(this.VideoRect);
            }
        }

        /// <summary>
        /// Coordinates are NaN if no GPS reading has arrived yet. The flag is set so the
        /// SizeChanged handler pauses again after repositioning the frozen frame.
        /// </summary>
        public void Capture(string filename)
        {
            if (this.device is not null)
            {
                this.device.Capture(filename, this.latestLatitude, this.latestLongitude);
                this.videoPaused = true;
                this.device.Pause();
            }
        }

        /// <summary>
        /// The handler detaches itself, so the window is looked up only on the first load.
        /// </summary>
        private void CameraCapture_Loaded(object sender, RoutedEventArgs e)
        {
            this.Loaded -= this.CameraCapture_Loaded;
            this.window = Window.GetWindow(this);
        }

        private void CameraCapture_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.device?.SetupVideoPositionRect(this.VideoRect);

            if (this.videoPaused)
            {
                this.device?.Pause();
            }
        }

        /// <summary>
        /// The click point is taken relative to this control and passed to the device's focus call.
        /// </summary>
        private void CameraCapture_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (this.device is not null)
            {
                var pos = e.GetPosition(this);
                this.device.Focus(pos);
            }
        }

        /// <summary>
        /// Unloading disposes the control permanently, and a later Start builds a device whose
        /// geolocation watcher is already gone.
        /// </summary>
        private void CameraCapture_Unloaded(object sender, RoutedEventArgs e)
        {
            this.Unloaded -= this.CameraCapture_Unloaded;
            this.Dispose();
        }

        /// <summary>
        /// The isDisposed flag makes repeated calls harmless, for example an Unloaded dispose
        /// followed by an explicit one.
        /// </summary>
        public void Dispose()
        {
            if (this.isDisposed)
            {
                return;
            }

            this.isDisposed = true;

            this.disposables.Dispose();
            this.Stop();
        }
    }
}
