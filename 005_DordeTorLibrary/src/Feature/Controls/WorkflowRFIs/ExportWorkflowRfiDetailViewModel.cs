/*
 * Exports one workflow RFI's detail as a PDF report. CreateExport announces the export through an
 * application event, then asks the API to create a report built from the RFI uid, the logged-in
 * user and the local IANA time zone. GetApiPollingDisposable hands polling of that report to a
 * shared helper, and DownloadFile saves the finished file where the user chooses. The API, project
 * and application default to null, so all three must be supplied before CreateExport is called.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events.WorkflowRfis;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Localization;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.Feature.Controls.WorkflowRFIs
{
    using Resources = DordeTor.Localization.Resources;
    public class ExportWorkflowRfiDetailViewModel :
        DetailDrawerViewModelBase,
        IStaplePackType,
        IDisposable
    {
        private readonly string rfiUid;
        private readonly ICapiApi capi;
        private readonly Project project;
        private readonly string exportFilename;
        private readonly IApplication application;

        public bool ShowCreateAnotherButton { get; } = false;
        public string ItemsDescription => "Workflow RFI detail pdf export for RFI: " + rfiUid;
        public StaplePackFileTypes ExportType { get; }
        public string DownloadItemButtonTitle { get; } = Resources.Download;

        public ExportWorkflowRfiDetailViewModel(
            string rfiUid,
            string exportFilename,
            ICapiApi capi = null,
            Project project = null,
            IApplication application = null)
        {
            this.rfiUid = rfiUid;
            this.exportFilename = exportFilename;
            this.capi = capi;
            this.project = project;
            this.application = application;
        }

        /// <summary>
        /// The RFI uid and the IANA time zone go in as string parameters, and the user id comes
        /// from the project's logged-in user.
        /// </summary>
        private WireReport CreateReportData()
        {
            return new WireReport
            {
                Type = ReportTypes.WorkflowRfiDetail,
                UserId = this.project.LoggedInProjectUser.Uid,
                Parameters = new Dictionary<string, string>
                {
                    { "rfi_uid", this.rfiUid },
                    { "timezone", TimeZoneHelper.GetIanaTimeZone() },
                },
            };
        }

        public async Task<IExport> CreateExport(string projectUid)
        {
            // The event fires before the report request, so it is raised even when creating the
            // report then fails.
            this.application.Events.WorkflowRfiDetailExported.Fire(
                new WorkflowRfiBaseEventArgs()
                {
                    RfiUid = this.rfiUid
                });
            return await this.capi.CreateReport(projectUid, CreateReportData());            
        }

        public async Task DownloadFile(IExport file, Action<string> showToast, Action<string, string> showFileDownloadedToast, SaveFileDialog saveFileDialog)
        {
            try
            {
                string proposedFileName = Configuration.SanitizeFileName(this.exportFilename, "_");
                // The sanitized export filename is only a suggestion, and the dialog returns the
                // path actually chosen in filename.
                var confirm = saveFileDialog(Resources.SavePdfFileDialogTitle, proposedFileName, FileExtension.Pdf, out var filename);

                // Any result other than true, such as a cancelled dialog, skips the download and
                // shows no toast.
                if (confirm == true)
                {
                    // The file downloads to a temporary path first and is moved to the chosen path
                    // only after the download finishes, so a partial download never lands at the
                    // chosen path.
                    var tempFile = FileManager.GenerateTempFileName(".pdf");
                    await FileManager.DownloadFileAsync(file.FileUrl, tempFile);
                    IoHelpers.Move(tempFile, filename);
                    showFileDownloadedToast(Resources.ToastFileDownloaded, filename);
                }
            }
            catch (Exception e)
            {
                // A failure in the dialog, the download or the move is logged and reported with
                // the export-failed toast rather than thrown to the caller.
                Logger.LogError("Workflow RFI log csv export failed to save to disk", e);
                showToast(Resources.ToastWorkflowRfiDetailExportFailed);
            }
        }

        public IDisposable GetApiPollingDisposable(IExport export, TaskCompletionSource<(ProgressState, IExport)> completionSource, string projectUid)
        {
            // Polling goes to the shared reports-framework helper and uses the same API client
            // that created the report.
            return StaplePackHelper.GetReportsFrameworkPollingDisposable(export, completionSource, this.capi, projectUid);
        }

        public void OnCopyLink(string stapleId)
        {
            // no implementation since we have no link to copy
        }
    }
}
