/*
 * Helpers for the file dialogs and photo capture that feed attachments, sheets and exported files
 * into a project. CaptureOrPickPhotos shows the camera capture window when a camera is connected
 * and otherwise falls back to PickFiles. CapturePhotos shows the same window but hands the
 * decision to open a picker back to the caller. PickFiles reads and writes the last-used folder in
 * DordeTorSettings, with one setting for photos and one for other documents.
 * TryProcessAttachmentFiles and ProcessSheetFiles add the chosen files to the project and fire the
 * matching Committed or Cancelled upload events.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows;
using Autodesk.RALNONO.AnalyticsLib;
using Microsoft.Win32;
using DordeTor.Dialogs;
using DordeTor.Feature.Collaboration.Photos.Windows;
using DordeTor.Library;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Collaboration.Photos;
using DordeTor.Library.Feature.Collaboration.Photos.Services;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Properties;
using DordeTor.Library.Services;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Utils
{
    public static class FilePickerUtils
    {
        /// <summary>
        /// Shows an open dialog. If it throws ArgumentException, InitialDirectory is reset to the
        /// root of the system drive (for example C:\ when the system directory is
        /// C:\Windows\System32) and the dialog is tried once more. A second ArgumentException is
        /// not caught.
        /// </summary>
        private static bool? ShowDialog(OpenFileDialog dialog)
        {
            try
            {
                return dialog.ShowDialog();
            }
            catch (ArgumentException)
            {
                dialog.InitialDirectory = System.IO.Path.GetPathRoot(System.Environment.SystemDirectory);
                return dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Returns the chosen paths, where they came from and the tags picked in the capture
        /// window. Files is null when the user cancels either the capture window or the picker.
        /// Tags stay empty unless a photo was captured.
        /// </summary>
        public static (string[] files, ImageOrigin origin, ImmutableList<PhotoTagViewModel> tags) CaptureOrPickPhotos(
            IApplication application,
            Project project,
            ISettings settings,
            ITimeService timeService,
            ICameraService cameraService,
            FromApplicationLocation location = FromApplicationLocation.Unknown,
            bool allowMultiSelect = true)
        {
            string[] files = null;
            bool launchFilePicker = true;
            // Camera is only a starting value. The picker branch below replaces it, so a run that
            // never opens the picker, including a cancelled capture, reports Camera.
            var imageOrigin = ImageOrigin.Camera;
            var tags = ImmutableList<PhotoTagViewModel>.Empty;

            // Try camera capture only when there is an existing camera, otherwise fall back
            if (cameraService.ConnectedDevices.Count > 0)
            {
                launchFilePicker = false;
                // Ask the user if they want to upload or capture an image
                var captureWindow = new PhotoCaptureWindow(application, project, location, settings,
                    timeService,
                    cameraService, true);
                captureWindow.ShowDialog();
                switch (captureWindow.Result)
                {
                    // Capture from a camera
                    case PhotoCaptureResult.PhotoCaptured:
                        Loggers.Logger.LogInfo("Photo captured into " + captureWindow.ViewModel.FilePath);
                        files = new[] {captureWindow.ViewModel.FilePath};
                        tags = captureWindow.ViewModel.PhotoTagsControlViewModel.SelectedTags.ToImmutableList();
                        break;
                    // Choose a file on disk to upload
                    case PhotoCaptureResult.FilePickerRequested:
                        Loggers.Logger.LogInfo("File picker requested");
                        launchFilePicker = true;
                        break;
                    case PhotoCaptureResult.Cancelled:
                        Loggers.Logger.LogInfo("Photo capture canceled");
                        break;
                }
            }

            // Launch window explorer for photos
            if (launchFilePicker)
            {
                // The origin is Folder whenever the picker was shown, even if the user then
                // cancels and files comes back null.
                imageOrigin = ImageOrigin.Folder;
                files = PickFiles(AcceptedFileTypes.PhotosFileTypes, allowMultiSelect);
            }

            return (files, imageOrigin, tags);
        }

        /// <summary>
        /// Unlike CaptureOrPickPhotos, this never opens the picker itself. The returned
        /// launchFilePicker is true when no camera is connected or the user asked for the picker,
        /// and the caller must act on it. Filepath is null unless a photo was captured.
        /// </summary>
        public static (string filepath, bool launchFilePicker, ImmutableList<PhotoTagViewModel> tags) CapturePhotos(
            IApplication application,
            Project project,
            ISettings settings,
            ITimeService timeService,
            ICameraService cameraService,
            FromApplicationLocation location = FromApplicationLocation.Unknown)
        {
            string filepath = null;
            bool launchFilePicker = true;
            var tags = ImmutableList<PhotoTagViewModel>.Empty;

            // Try camera capture only when there is an existing camera, otherwise fall back
            if (cameraService.ConnectedDevices.Count > 0)
            {
                launchFilePicker = false;
                // Ask the user if they want to upload or capture an image
                var captureWindow = new PhotoCaptureWindow(application, project, location, settings, timeService, cameraService, false);
                captureWindow.ShowDialog();
                switch (captureWindow.Result)
                {
                    // Capture from a camera
                    case PhotoCaptureResult.PhotoCaptured:
                        Loggers.Logger.LogInfo("Photo captured into " + captureWindow.ViewModel.FilePath);
                        filepath = captureWindow.ViewModel.FilePath;
                        tags = captureWindow.ViewModel.PhotoTagsControlViewModel.SelectedTags.ToImmutableList();
                        break;
                    // Choose a file on disk to upload
                    case PhotoCaptureResult.FilePickerRequested:
                        Loggers.Logger.LogInfo("File picker requested");
                        launchFilePicker = true;
                        break;
                    case PhotoCaptureResult.Cancelled:
                        Loggers.Logger.LogInfo("Photo capture canceled");
                        break;
                }
            }

            return (filepath, launchFilePicker, tags);
        }

        /// <summary>
        /// Adds the files as attachments under parent. If no transaction is passed, the work runs
        /// in a new project edit. A null or empty file array adds nothing, returns an empty
        /// AttachmentResult and, when sendEvents is set, fires only the Cancelled event.
        /// </summary>
        public static async Task<AttachmentResult> TryProcessAttachmentFiles(
            Project project,
            DordeTorEvents events,
            FileSystemInfo[] attachmentFiles,
            ApplicationArea area,
            AttachmentNamespace attachmentNamespace,
            bool sendEvents = true,
            Attachment parent = null,
            ChangeTrackingTransaction changeTrackingTransaction = null)
        {
            var result = new AttachmentResult();

            if (attachmentFiles.AnyAndNotNull())
            {
                // With no parent given, the files go into the documents root folder.
                if (parent == null)
                {
                    parent = project.GetAttachmentByUid(Constants.DocumentsRootGuid);
                }

                if (changeTrackingTransaction == null)
                {
                    // The edit callback produces the result. The TaskCompletionSource carries it
                    // out of the callback, so this method resumes only after project.Edit has run
                    // the callback.
                    var tcs = new TaskCompletionSource<AttachmentResult>();
                    project.Edit(tx => tcs.SetResult(project.AddSelectedAttachmentsFromFile(events, attachmentFiles, parent, tx, attachmentNamespace)));
                    result = await tcs.Task;
                }
                else
                {
                    result = project.AddSelectedAttachmentsFromFile(events, attachmentFiles, parent, changeTrackingTransaction, attachmentNamespace);
                }

                // Failed files are reported in an error dialog shown through the main-thread
                // scheduler. The files that succeeded are still returned, and Committed is still
                // fired for them below.
                if (result.HasFailures)
                {
                    await RxApp.MainThreadScheduler.InvokeAsync(async () =>
                    {
                        await DialogHelper.ErrorAttachmentsInvalid(result);
                    });
                }

                // Committed is fired only when at least one attachment was created. If every file
                // failed, no upload event is fired at all.
                if (sendEvents && result.Attachments.Count > 0)
                {
                    events.Dialogs.UploadAttachments.Committed.Fire(area, result.Attachments);
                }
            }
            else if (sendEvents)
            {
                events.Dialogs.UploadAttachments.Cancelled.Fire(area);
            }

            return result;
        }

        /// <summary>
        /// Uses the saved folder for the file category when it is set and still exists. Otherwise
        /// it uses My Pictures for photo types or My Documents for everything else.
        /// </summary>
        private static string GetInitialDirectory(AcceptedFileTypes acceptedFileTypes)
        {
            var photoOnly = AcceptedFiles.GetCategory(acceptedFileTypes) == FileTypeCategory.Photos;
            var directory = photoOnly
                ? DordeTorSettings.Default.PhotoFileDialogLastDirectory
                : DordeTorSettings.Default.DocumentFileDialogLastDirectory;

            return !string.IsNullOrEmpty(directory) && System.IO.Directory.Exists(directory) ? directory
                : photoOnly ? System.Environment.GetFolderPath(Environment.SpecialFolder.MyPictures)
                : System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }

        /// <summary>
        /// Stores the folder of the first selected file as the new start folder for this category.
        /// An empty selection leaves the setting unchanged.
        /// </summary>
        private static void SaveInitialDirectory(AcceptedFileTypes acceptedFileTypes, IReadOnlyList<string> fileNames)
        {
            var photoOnly = AcceptedFiles.GetCategory(acceptedFileTypes) == FileTypeCategory.Photos;
            if (fileNames.Count == 0)
                return;

            if (photoOnly)
                DordeTorSettings.Default.PhotoFileDialogLastDirectory = System.IO.Path.GetDirectoryName(fileNames[0]);
            else
                DordeTorSettings.Default.DocumentFileDialogLastDirectory = System.IO.Path.GetDirectoryName(fileNames[0]);
        }

        public static string[] PickFiles(AcceptedFileTypes acceptedFileTypes, bool allowMultiSelect = true, string initialDirectory = null)
        {
            var globs = AcceptedFiles.Get(acceptedFileTypes);
            // For two entries X and Y this builds "(*X,*Y)|*X;*Y". The display part is
            // comma-separated and the pattern part is semicolon-separated, as the dialog filter
            // syntax expects. The string is then inserted into the AttachmentFilter resource
            // format.
            var formats = "(*" + string.Join(",*", globs) + ")|*" + string.Join(";*", globs);

            var dialog = new OpenFileDialog
            {
                Title = Resources.Upload,
                Filter = string.Format(Resources.AttachmentFilter, formats),
                InitialDirectory = GetInitialDirectory(acceptedFileTypes),
                Multiselect = allowMultiSelect
            };

            // A false or null result, meaning cancelled, gives null rather than an empty array.
            // That is why callers check for AnyAndNotNull.
            bool? ok = ShowDialog(dialog);

            if (ok == true)
            {
                SaveInitialDirectory(acceptedFileTypes, dialog.FileNames);
                return dialog.FileNames;
            }

            return null;
        }

        /// <summary>
        /// Returns false only when the project rejected at least one sheet. An empty or null copy
        /// result counts as a cancel and still returns true.
        /// </summary>
        public static async Task<bool> ProcessSheetFiles(Project project, DordeTorEvents events, string[] sheetFiles, ApplicationArea area)
        {
            // The sheets are uploaded from pending copies, not from the paths the user picked, so
            // the cleanup below deletes only those copies.
            var tempSheetFiles = LibraryIoHelpers.CopyFilesToPending(sheetFiles);

            if (tempSheetFiles.AnyAndNotNull())
            {
                var uploadGroupResult = project.AddSelectedSheetsFromFile(events, tempSheetFiles);
                // One invalid file aborts the whole upload. Each invalid copy and its folder are
                // deleted, and no Committed event is fired, even for the valid sheets.
                if (uploadGroupResult.HasFailures)
                {
                    foreach (var invalidFile in uploadGroupResult.InvalidFiles)
                    {
                        // Clean temp directory on errors
                        IoHelpers.SafeDeleteFile(invalidFile.Item.FullName, true);
                        IoHelpers.SafeDeleteDirectory(invalidFile.Item.DirectoryName);
                    }

                    await DialogHelper.ErrorSheetsInvalid(uploadGroupResult);
                    return false;
                }

                events.Dialogs.UploadSheets.Committed.Fire(area, uploadGroupResult.UploadGroup);

                await DialogHelper.SheetUploadConfirmation();
            }
            else
                events.Dialogs.UploadSheets.Cancelled.Fire(area);

            return true;
        }

        /// <summary>
        /// Returns the dialog result. The out path is filled even when the user cancels, so callers
        /// must check the return value before using filePath.
        /// </summary>
        public static bool? SaveFileDialog(string title, string fileName, FileExtension fileExtension, out string filePath)
        {
            var saveFileDialog = new SaveFileDialog
            {
                Title = title,
                FileName = fileName,
                DefaultExt = fileExtension.GetEnumMemberName()
            };

            switch (fileExtension)
            {
                case FileExtension.Csv:
                    saveFileDialog.Filter = Resources.FilterCsv;
                    break;
                case FileExtension.Xlsx:
                    saveFileDialog.Filter = Resources.FilterXlsx;
                    break;
                case FileExtension.Pdf:
                    saveFileDialog.Filter = Resources.FilterPdf;
                    break;
                case FileExtension.Docx:
                    saveFileDialog.Filter = Resources.FilterDocx;
                    break;
                case FileExtension.Xps:
                    saveFileDialog.Filter = Resources.FilterXps;
                    break;
                case FileExtension.Bmp:
                    saveFileDialog.Filter = Resources.FilterBmp;
                    break;
                case FileExtension.Jpg:
                    saveFileDialog.Filter = Resources.FilterJpg;
                    break;
                case FileExtension.Png:
                    saveFileDialog.Filter = Resources.FilterPng;
                    break;
                case FileExtension.Tiff:
                    saveFileDialog.Filter = Resources.FilterTiff;
                    break;
                case FileExtension.Zip:
                    saveFileDialog.Filter = Resources.FilterZip;
                    break;
                case FileExtension.Mp4:
                    saveFileDialog.Filter = Resources.FilterMp4;
                    break;
                default:
                    // Any extension without a filter resource is rejected before the dialog is
                    // shown.
                    throw new UnhandledFileTypeException(fileExtension);
            }

            var result = saveFileDialog.ShowDialog();
            filePath = saveFileDialog.FileName;

            // The extension check is case-sensitive. If the member string is "pdf", the name
            // "report" becomes "report.pdf", while "report.pdf" is left unchanged.
            var extension = "." + fileExtension.ToEnumMemberString();
            if (!filePath.EndsWith(extension))
            {
                filePath += extension;
            }

            return result;
        }
    }
}
