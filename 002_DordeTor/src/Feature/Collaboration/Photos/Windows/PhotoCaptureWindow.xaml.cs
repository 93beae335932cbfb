/*
 * Runs a camera capture window. It picks a starting device from the camera service's list and
 * starts it, then lets the user capture, retake, switch camera or fall back to picking files. The
 * view model owns the commands and state. The constructor binds them to the capture control, the
 * preview image and the buttons, and window events feed activation state and keep the popup
 * positioned. currentCameraIndex is seeded in Capture_Loaded and advanced cyclically by
 * NextCameraIndex. Failing to find or start a camera runs PickFiles, and closing stops the
 * capture, copies Result and disposes the view model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using DordeTor.Dialogs;
using DordeTor.Feature.Collaboration.Photos.DShowWrapper;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Collaboration.Photos;
using DordeTor.Library.Feature.Collaboration.Photos.Services;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Properties;
using DordeTor.Library.Services;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using StringComparison = System.StringComparison;
using Window = System.Windows.Window;

namespace DordeTor.Feature.Collaboration.Photos.Windows
{
    public partial class PhotoCaptureWindow
    {
        /// <summary>
        /// The device list is taken once from the camera service, and currentCameraIndex indexes
        /// into it.
        /// </summary>
        private readonly List<IFilterInfo> cameras;
        private int currentCameraIndex;

        /// <summary>
        /// This is set only in OnClosing, so callers read it after the window has closed.
        /// </summary>
        public PhotoCaptureResult Result { get; private set; }

        public PhotoCaptureWindow(IApplication application,
                                  Project project,
                                  FromApplicationLocation location,
                                  ISettings settings,
                                  ITimeService timeService,
                                  ICameraService cameraService,
                                  bool showPickFiles = true)
            : base(application)
        {
            InitializeComponent();
            // Camera selection runs when the capture control has loaded, not in the constructor.
            capture.Loaded += Capture_Loaded;
            cameras = cameraService.ConnectedDevices;
            ViewModel = new PhotoCaptureWindowViewModel(project, application.Events, settings, timeService, location);
            DataContext = ViewModel;
            PhotoTagsControlContainer.Children.Add(new Controls.PhotoTagsControl(ViewModel.PhotoTagsControlViewModel));
            ConfigureIcons();
            pickFilesTextBlock.Visibility = showPickFiles.ToVisibility();
            pickFiles.Command = ViewModel.PickFiles;
            doneButton.Command = ViewModel.Done;

            this.WhenActivated(disposables =>
            {
                // The Done button, the retry button and the tag section all follow PhotoCaptured,
                // so they become available only after a capture.
                this.OneWayBind(ViewModel, vm => vm.PhotoCaptured, v => v.doneButton.IsEnabled)
                    .AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.PhotoCaptured, v => v.retryButton.Visibility)
                    .AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.PhotoCaptured, v => v.PhotoTagsSection.Visibility)
                    .AddTo(disposables);

                // The pick-files hint is bound only when picking files is allowed. Otherwise it
                // stays collapsed as set from showPickFiles.
                if (showPickFiles)
                {
                    this.OneWayBind(ViewModel, vm => vm.PhotoCaptured, v => v.pickFilesTextBlock.Visibility, photoCaptured => photoCaptured ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible)
                        .AddTo(disposables);
                }

                this.OneWayBind(ViewModel, vm => vm.ShowCameraSwitcher, v => v.switchCameraButton.Visibility, Ui.Converters.Converter.BoolToVisibility)
                    .AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.IsPopupOpen, v => v.captureIcon.IsOpen)
                    .AddTo(disposables);

                this.WhenAnyObservable(x => x.ViewModel.Capture)
                    .Subscribe(_ =>
                {
                    // The preview is loaded from the same FilePath that Capture was given, so
                    // Capture must run first.
                    capture.Capture(ViewModel.FilePath);
                    previewImage.Source = ImageLoader.LoadImage(ViewModel.FilePath);
                }).AddTo(disposables);

                this.WhenAnyObservable(x => x.ViewModel.Retake)
                    .Subscribe(_ =>
                    {
                        previewImage.Source = null;
                        capture.ResetCapture();

                    }).AddTo(disposables);

                // Done and PickFiles both just close the window, and OnClosing then collects the
                // result.
                this.WhenAnyObservable(x => x.ViewModel.Done)
                    .Subscribe(_ =>
                    {
                        Close();

                    }).AddTo(disposables);

                this.WhenAnyObservable(x => x.ViewModel.PickFiles)
                    .Subscribe(_ =>
                    {
                        Close();

                    }).AddTo(disposables);
            });

            Title = ViewModel.WindowTitle;
            this.LocationChanged += Window_LocationChanged;
            this.SizeChanged += Window_SizeChanged;
            this.Deactivated += Window_Deactivated;
            this.Activated += Window_Activated;
            switchCameraButton.Click += SwitchCamera_Click;
        }

        /// <summary>
        /// The MDL2 icon font is preferred, then Segoe UI Symbol. When neither is installed, the
        /// glyph is replaced by the localized SwitchCamera text and the font is left as it is.
        /// </summary>
        private void ConfigureIcons()
        {
            const string segoeMD2 = "Segoe MDL2 Assets";
            const string segoeUI = "Segoe UI Symbol";

            var font = string.Empty;

            if (IsFontInstalled(segoeMD2))
            {
                font = segoeMD2;
            }
            else if (IsFontInstalled(segoeUI))
            {
                font = segoeUI;
            }
            else
            {
                switchCameraIconText.Text = DordeTor.Localization.Resources.SwitchCamera;
                return;
            }

            switchCameraIconText.FontFamily = new System.Windows.Media.FontFamily(font);
        }

        private void SwitchCamera_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The button stays disabled until the dispatched switch has started the next camera.
            switchCameraButton.IsEnabled = false;
            Dispatcher.InvokeAsync(() =>
            {
                var camera = cameras[NextCameraIndex()];
                Logger.LogInfo($"Showing camera: {camera}");
                StartCamera(camera);
                switchCameraButton.IsEnabled = true;

            }, System.Windows.Threading.DispatcherPriority.Render);
        }

        private int NextCameraIndex()
        {
            // The index wraps to 0 past the last camera and is stored as well as returned. With 3
            // cameras, index 2 becomes 0; with one camera it stays 0.
            var index = currentCameraIndex + 1;
            return currentCameraIndex = index > cameras.Count - 1 ? 0 : index;
        }

        private void Window_Deactivated(object sender, EventArgs eventArgs)
        {
            ViewModel.IsWindowActive = false;
        }

        private void Window_Activated(object sender, EventArgs eventArgs)
        {
            ViewModel.IsWindowActive = true;
        }

        private void Capture_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // The switcher is shown only when there is more than one camera.
            ViewModel.ShowCameraSwitcher = cameras.Count > 1;
            Logger.LogInfo($"Located {cameras.Count} cameras");
            // With several cameras, a remembered DefaultCameraName is searched for; otherwise
            // "rear" is searched for. For example, a saved "USB Cam" searches for "usb cam".
            // Matching is a lowercase substring test and falls back to the first camera.
            var searchString = (ViewModel.ShowCameraSwitcher && !string.IsNullOrEmpty(ViewModel.DefaultCameraName))
                                   ? ViewModel.DefaultCameraName.ToLower() : "rear";
            var selectedCamera = cameras.Find(x => x.Name.ToLower().Contains(searchString)) ??
                                cameras.FirstOrDefault();

            // An empty camera list goes straight to picking files.
            if (selectedCamera == null)
            {
                ViewModel.PickFiles.SafeExecute(null, false);
                return;
            }

            // This index records where the chosen camera sits, so the next switch moves on from
            // it.
            currentCameraIndex = cameras.IndexOf(selectedCamera);
            StartCamera(selectedCamera);
        }

        private void StartCamera(IFilterInfo camera)
        {
            // The running camera is stopped before another is started.
            capture.Stop();
            if (!capture.Start(camera))
            {
                // When the camera fails to start, an error dialog is shown and then PickFiles
                // runs. Both are queued on the dispatcher, so StartCamera returns at once.
                async Task ActionAsync()
                {
                    await DialogHelper.CameraError();
                    await ViewModel.PickFiles.SafeExecuteAsync();
                }

                Dispatcher.InvokeAsync(ActionAsync);
            }
            else
            {
                // Only a camera that started is stored as the default that Capture_Loaded searches
                // for.
                ViewModel.DefaultCameraName = camera.Name;
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            capture.Stop();
            // Result is read from the view model, so it is copied before the view model is
            // disposed.
            Result = ViewModel.Result;
            ViewModel?.Dispose();
            base.OnClosing(e);
        }

        private void Capture_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            ViewModel.Capture.SafeExecute();
        }

        private void Retake_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            ViewModel.Retake.SafeExecute();
        }

        private void Window_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {
            ResetPopUp();
        }

        private void Window_LocationChanged(object sender, EventArgs e)
        {
            ResetPopUp();
        }

        private void ResetPopUp()
        {
            // A closed popup needs no repositioning.
            if (!captureIcon.IsOpen)
            {
                return;
            }

            // Nudge the offset so the popup follows the window
            var offset = captureIcon.HorizontalOffset;
            captureIcon.HorizontalOffset = offset + 1;
            captureIcon.HorizontalOffset = offset;
        }

        private static bool IsFontInstalled(string fontName)
        {
            // When the requested font is missing, System.Drawing substitutes another family. A
            // case-insensitive exact match between the requested and actual names therefore means
            // the font is installed.
            using (var testFont = new Font(fontName, 8))
                return 0 == string.Compare(fontName, testFont.Name, StringComparison.InvariantCultureIgnoreCase);
        }
    }
}
