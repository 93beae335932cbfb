/*
 * Drives a photo capture window as a small state machine around PhotoCaptured. Capture records the
 * time, builds a temp file path and sets the flag. Retake clears it, and Done or PickFiles decide
 * the Result the caller reads after the window closes. Capture and Retake are enabled in turn by
 * the flag, and the popup shows only while nothing is captured and the window is active. Tag
 * editing, the default camera setting and a window title based on where capture was opened from
 * are also provided.
 */
using System;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Properties;
using DordeTor.Library.Services;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Localization;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using DordeTor.Diagnostics;

namespace DordeTor.Library.Feature.Collaboration.Photos.ViewModels
{
    using Resources = DordeTor.Localization.Resources;

    public class PhotoCaptureWindowViewModel : BaseViewModel
    {
        private readonly Project project;
        private readonly ISettings settings;
        private readonly ITimeService timeService;

        [Reactive]
        public bool PhotoCaptured { get; private set; }

        public DateTime PhotoCaptureTime { get; private set; }

        [Reactive]
        public bool ShowCameraSwitcher { get; set; }

        [Reactive]
        public bool IsWindowActive { get; set; }

        [ObservableAsProperty]
        public bool IsPopupOpen { get; }

        public PhotoCaptureResult Result { get; private set; }

        public ReactiveCommand<Unit, Unit> Capture { get; }

        public ReactiveCommand<Unit, Unit> Done { get; }

        public ReactiveCommand<Unit, Unit> Retake { get; }

        public ReactiveCommand<Unit, Unit> PickFiles { get; }

        public PhotoTagsControlViewModel PhotoTagsControlViewModel { get; }

        public string FilePath { get; private set; }

        public string WindowTitle { get; }

        public PhotoCaptureWindowViewModel(Project project, DordeTorEvents events, ISettings settings, ITimeService timeService, FromApplicationLocation location = FromApplicationLocation.Unknown)
        {
            ShowCameraSwitcher = true;
            this.settings = settings;
            this.timeService = timeService;

            this.project = project;
            PhotoTagsControlViewModel = new PhotoTagsControlViewModel(project, events)
                .AddTo(disposables);

            // These two streams enable Capture and Retake, so only one of them can run at a time.
            var notCaptured = this.WhenAnyValue(x => x.PhotoCaptured).Select(x => !x);
            var isCaptured = this.WhenAnyValue(x => x.PhotoCaptured);

            // The popup is open only when no photo is captured and the window is active; capturing
            // a photo or losing focus closes it.
            this.WhenAnyValue(x => x.PhotoCaptured, x => x.IsWindowActive, (photoCaptured, windowFocused) => !photoCaptured && windowFocused)
                .ToPropertyEx(this, x => x.IsPopupOpen, scheduler: RxApp.MainThreadScheduler);

            // Cancelled is the result unless Done, after a capture, or PickFiles replaces it, so
            // closing the window without either reports a cancel.
            Result = PhotoCaptureResult.Cancelled;

            // The capture time is set before the file path is built, and PhotoCaptured is set
            // last, so anything reacting to the flag already sees the time and FilePath.
            Capture = ReactiveCommandEx.Create(notCaptured, () => {
                PhotoCaptureTime = timeService.Now;
                CreateFilePath();
                PhotoCaptured = true;
            });

            // Running Done without a captured photo leaves Result as it was, either Cancelled or
            // FilePickerRequested.
            Done = ReactiveCommandEx.Create(() => {
                if (PhotoCaptured)
                {
                    Result = PhotoCaptureResult.PhotoCaptured;
                }
            });

            // Retake only clears the flag, which re-enables Capture; the next capture builds a new
            // FilePath.
            Retake = ReactiveCommandEx.Create(isCaptured, () => {
                PhotoCaptured = false;
            });

            // PickFiles always sets FilePickerRequested, even after a capture, though a later Done
            // with a captured photo replaces it with PhotoCaptured.
            PickFiles = ReactiveCommandEx.Create(() => {
                Result = PhotoCaptureResult.FilePickerRequested;
            });

            WindowTitle = GetPhotoWindowTitle(location);
        }

        /// <summary>
        /// The title is made unique against the project's existing photos and the current time,
        /// then sanitized, given the .jpg extension and placed in the temp directory.
        /// </summary>
        private void CreateFilePath()
        {
            var photoTitle = Photo.GetUniquePhotoTitle(project.Photos.OfType<IPhotoBase>(), timeService.Now);
            var safeFileName = Configuration.SanitizeFileName($"{photoTitle}.jpg", "");
            FilePath = Path.Combine(Configuration.TempDirectory, safeFileName);
        }

        /// <summary>
        /// Setting the name saves the settings at once, so the chosen camera is kept for later
        /// windows.
        /// </summary>
        public string DefaultCameraName
        {
            get
            {
                return settings.DefaultCameraName;
            }
            set
            {
                settings.DefaultCameraName = value;
                settings.Save();
            }
        }

        /// <summary>
        /// CameraMarkup and StampMarkup get their own descriptions, and any other location falls
        /// back to the generic one.
        /// </summary>
        private string GetPhotoWindowTitle(FromApplicationLocation location)
        {
            string description;
            switch (location)
            {
                case FromApplicationLocation.CameraMarkup:
                    description = Resources.PhotoCaptureTypePhotoMarkup;
                    break;
                case FromApplicationLocation.StampMarkup:
                    description = Resources.PhotoCaptureTypeStamp;
                    break;
                default:
                    description = Resources.PhotoCaptureTypeGeneric;
                    break;
            }

            var title = Resources.PhotoCaptureWindowTitle;
            // A blank or whitespace description leaves only the base title; otherwise it is
            // appended after a dash, as in title – description.
            var descriptionWithSeparator = string.IsNullOrWhiteSpace(description) ? "" : $" – {description}";
            return $"{title}{descriptionWithSeparator}";
        }
    }
}
