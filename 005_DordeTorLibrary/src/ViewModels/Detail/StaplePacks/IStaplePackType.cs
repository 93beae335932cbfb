/*
 * One kind of export pack. CreateExport returns an IExport for a project. GetApiPollingDisposable
 * takes that export and a TaskCompletionSource of progress state and export, and returns an
 * IDisposable that the caller holds. DownloadFile takes an export together with toast callbacks
 * and a save dialog. The type is itself IDisposable.
 */
using System;
using System.Threading.Tasks;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;

namespace DordeTor.Library.ViewModels.Detail.StaplePacks {
    public interface IStaplePackType : IDisposable {
        bool ShowCreateAnotherButton { get; }
        string DownloadItemButtonTitle { get; }
        string ItemsDescription { get; }

        Task DownloadFile(IExport file, Action<string> showToast, Action<string, string> showFileDownloadedToast,
            SaveFileDialog saveFileDialog);

        StaplePackFileTypes ExportType { get; }
        Task<IExport> CreateExport(string projectUid);
        IDisposable GetApiPollingDisposable(IExport wireExport, TaskCompletionSource<(ProgressState state, IExport export)> completionSource, string projectUid);
        void OnCopyLink(string stapleId);
    }
}
