/*
 * Exposes field report data and actions to the page of a FieldReportScreen. GetSmartFields returns
 * an anonymous object of project and logged-in user values. RequestReplacementPdf lets the user
 * pick a PDF that replaces the report's current file, then refreshes the screen and reports the
 * outcome as a toast posted to the main thread.
 */
using DordeTor.Feature.Collaboration.FieldReports.Screens;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;
using System;
using System.IO;
using System.Linq;
using DordeTor.Library.Utils;

namespace DordeTor.Feature.Collaboration.FieldReports.JavascriptBridges
{
    public class FieldReportBridge : IDisposable
    {
        private readonly FieldReportScreen screen;

        public FieldReportBridge(FieldReportScreen screen)
        {
            this.screen = screen;
        }

        /// <summary>
        /// The user-derived fields are null when no user is logged in, and the project code is sent
        /// twice, under projectNumber and pgProjectId.
        /// </summary>
        public object GetSmartFields() =>
            new
            {
                projectName = screen.ViewModel.ProjectName,
                date = screen.ViewModel.HeaderReportDate,
                fullName = screen.ViewModel.LoggedInUser?.FullName,
                company = screen.ViewModel.LoggedInUser?.Company,
                projectNumber = screen.ViewModel.ProjectCode,
                projectLocation = screen.ViewModel.ProjectAddress,
                title = screen.ViewModel.LoggedInUser?.Title,
                phoneNumber = screen.ViewModel.LoggedInUser?.Phone,
                pgProjectId = screen.ViewModel.ProjectCode,
            };

        public bool RequestReplacementPdf()
        {
            var pdfFile = FilePickerUtils.PickFiles(AcceptedFileTypes.Pdf)
                ?.FirstOrDefault();
            // A cancelled or empty pick returns false, with no toast and no log entry.
            if (pdfFile == null)
            {
                return false;
            }

            // The extension check ignores case, so a file named REPORT.PDF is accepted.
            if (!pdfFile.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase))
            {
                MainThreadServices.RunOnMainThread(()
                    => screen.Window.ToastManager.ShowToast(Resources.PdfUploadFailed));
                Logger.LogWarning("User attempted to upload a non pdf file to field reports replacement feature " + pdfFile);
                return false;
            }


            try
            {
                // Order matters: the view model stores the bytes first, and only the file path it
                // returns is handed to the screen to display.
                var fieldReportFile = screen.ViewModel.UpdatePdf(File.ReadAllBytes(pdfFile));

                screen.TrackReplacingPdf();

                screen.UpdatePdfPath(fieldReportFile.FilePath);
            }
            catch (IOException e)
            {
                // An IOException gets its own toast about the file being in use, separate from the
                // generic failure toast below.
                Logger.LogWarning("Failed to save replacement pdf (" + pdfFile + "). " + e.Message);
                MainThreadServices.RunOnMainThread(()
                    => screen.Window.ToastManager.ShowToast(Resources
                        .PdfReplacementFailedFileInUse));
                return false;
            }
            catch (Exception e)
            {
                Logger.LogWarning("Failed to save replacement field report pdf (" + pdfFile + "). " + e.Message);
                MainThreadServices.RunOnMainThread(()
                    => screen.Window.ToastManager.ShowToast(Resources.PdfReplacementFailed));
                return false;
            }

            // The success toast is shown only after all three steps above have finished without
            // throwing.
            MainThreadServices.RunOnMainThread(()
                    => screen.Window.ToastManager.ShowToast(Resources.PdfReplaced));
            return true;
        }

        public void Dispose()
        {
        }
    }
}
