/*
 * Packages a selection of attachments as a ZIP staple pack. The constructor flattens any folders
 * into their leaf files. CreateExport sends the API a creation request built from those leaves,
 * GetApiPollingDisposable hands polling to the shared legacy helper, and DownloadFile saves the
 * finished export where the user picks. Analytics events carrying the leaf count go out through
 * application.Events when the export is created, when it is downloaded and when a link is copied.
 */
using System;
using System.Linq;
using DordeTor.Foundation.Models;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Library.WireProtocol;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Collections.Immutable;

namespace DordeTor.Library.Feature.Records.Documents {
    using Resources = DordeTor.Localization.Resources;
    public class AttachmentStaplePackType : IStaplePackType, IDisposable {
        private readonly IApplication application;
        /// <summary>
        /// Holds leaf attachments only, because folders are expanded in the constructor, so every
        /// count and uid list below leaves the folders out.
        /// </summary>
        private readonly ImmutableList<Attachment> attachments;
        private readonly IDordeTorApi dordetorApi;

        public bool ShowCreateAnotherButton => false;

        /// <summary>
        /// Upper-cases the export type's enum name, so Zip shows as ZIP in the label.
        /// </summary>
        public string DownloadItemButtonTitle => string.Format(Resources.DownloadFile, ExportType.ToString().ToUpper());

        public string ItemsDescription => "attachments: " + string.Join(", ", attachments.Select(x => x.Uid));

        public StaplePackFileTypes ExportType => StaplePackFileTypes.Zip;

        public AttachmentStaplePackType(ImmutableList<Attachment> attachments, IApplication application = null, IDordeTorApi dordetorApi = null) {
            this.application = application;
            this.attachments = GetAllLeafAttachments(attachments);
            this.dordetorApi = dordetorApi;
        }

        public async Task<IExport> CreateExport(string projectUid) {
            // Building the request fires AttachmentExportCreated before the API call, so the event
            // is raised even if the call then fails.
            return await dordetorApi.CreateStaplePack(projectUid, CreateStaplePackData());
        }

        public async Task DownloadFile(IExport file, System.Action<string> showToast, System.Action<string, string> showFileDownloadedToast, SaveFileDialog saveFileDialog) {
            try {
                // The suggested name is the localized default pattern filled with the current
                // local time in short "g" format and the zip member name, with characters not
                // allowed in file names replaced by underscores.
                var proposedFileName = Configuration.SanitizeFileName(
                    String.Format(Resources.DefaultExportFileName,
                        DateTime.Now.ToString("g"),
                        EnumMemberCache.GetEnumMemberName(StaplePackFileTypes.Zip)), "_");

                var confirm = saveFileDialog(Resources.SaveZipFileDialogTitle, proposedFileName, FileExtension.Zip, out var filename);

                // confirm is nullable; only an explicit true goes on, so false or null cancels
                // without firing any event.
                if (confirm == true) {
                    application.Events.AttachmentExportDownloaded.Fire(
                        new AttachmentExportEventArgs(this.attachments.Count, file.Id));

                    // The download goes to a temp file that is moved afterwards, so the chosen
                    // path only receives the file once the download has finished.
                    string tempFile = FileManager.GenerateTempFileName(".zip");
                    await FileManager.DownloadFileAsync(file.FileUrl, tempFile);

                    IoHelpers.Move(tempFile, filename);
                    showFileDownloadedToast(Resources.ToastFileDownloaded, filename);
                }
            } catch (Exception e) {
                Logger.LogError("Document report failed to save to disk", e);
                showToast(string.Format(Resources.CouldntGenerateExport, ExportType.ToString().ToUpper()));
            }
        }

        public IDisposable GetApiPollingDisposable(IExport wireExport, TaskCompletionSource<(ProgressState, IExport)> completionSource, string projectUid) {
            return StaplePackHelper.GetLegacyStaplePackPollingDisposable(wireExport, completionSource, dordetorApi, projectUid);
        }

        public void OnCopyLink(string stapleId) {
            application.Events.AttachmentExportUrlCopied.Fire(new AttachmentExportEventArgs(this.attachments.Count, stapleId));
        }

        public void Dispose() {
            //nothing to dispose
        }

        private WireCreateStaplePackRequest CreateStaplePackData() {
            application.Events.AttachmentExportCreated.Fire(
                new AttachmentExportCreatedEventArgs(this.attachments.Count, getFileTypes()));

            return new WireCreateStaplePackRequest {
                Type = StaplePackTypes.AttachmentPackType,
                ReportUtcOffset = TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).Hours,
                IncludeAttachments = true,
                AttachmentUids = attachments.Select(x => x.Uid).ToArray()
            };
        }

        private string[] getFileTypes() {
            // The default string comparison is case-sensitive, so ".pdf" and ".PDF" are both
            // reported.
            HashSet<string> uniqueExtensions = new HashSet<string>();
            foreach (var attachment in attachments) {
                uniqueExtensions.Add(attachment.FileExtension);
            }

            return uniqueExtensions.ToArray();
        }

        /// <summary>
        /// Walks depth-first with an explicit stack: folders at any depth are replaced by their
        /// children, and only non-folder attachments are kept. An empty folder adds nothing. Items
        /// pop from the top, so the output order is not the input order; for example, inputs [A, B]
        /// yield B before A.
        /// </summary>
        private static ImmutableList<Attachment> GetAllLeafAttachments(ImmutableList<Attachment> attachments) {
            var result = new List<Attachment>(attachments.Count);
            var stack = new Stack<Attachment>(attachments);

            while (stack.Count > 0) {
                var attachment = stack.Pop();
                if (attachment.Type == AttachmentType.Folder) {
                    foreach (var child in attachment.AttachmentChildren) {
                        stack.Push(child);
                    }
                }
                else {
                    result.Add(attachment);
                }
            }

            return result.ToImmutableList();
        }
    }
}
