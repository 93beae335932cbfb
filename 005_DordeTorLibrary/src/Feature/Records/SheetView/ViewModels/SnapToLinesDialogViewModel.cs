/*
 * Drives a modal dialog that reports the outcome of loading a PDF for line snapping. It opens in a
 * running state with a Cancel button and cannot be dismissed by escape. SetPdfStatus then turns it
 * into a success message or a specific failure message.
 */
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using DordeTor.Localization;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    using Resources = DordeTor.Localization.Resources;

    public class SnapToLinesDialogViewModel : DialogViewModelBase
    {
        [Reactive] public string StatusText { get; private set; }

        [Reactive] public PdfLoadStatus PdfLoadStatus { get; private set; }

        [Reactive] public ProgressState LoadingState { get; private set; }

        public SnapToLinesDialogViewModel() : base("")
        {
            CanEscapeDialog = false;
            Title = Resources.SnapDialogTitle;
            PrimaryButtonText = Resources.Cancel;
            // Line breaks in the localized text are converted for display, as for every status
            // text below.
            StatusText = Resources.SnapDialogPleaseWait.ConvertNewLinesForUI();
            LoadingState = ProgressState.Running;
        }

        /// <summary>
        /// Each call switches the button to OK and stores the status. A status not handled below
        /// leaves the progress state and the text as they were, for example still running.
        /// </summary>
        public void SetPdfStatus(PdfLoadStatus status)
        {
            switch (status)
            {
                case PdfLoadStatus.Success:
                    LoadingState = ProgressState.Succeeded;
                    StatusText = Resources.SnapDialogSuccess.ConvertNewLinesForUI();
                    break;
                case PdfLoadStatus.ParseError:
                    LoadingState = ProgressState.Failed;
                    StatusText = Resources.SnapDialogUnknownError.ConvertNewLinesForUI();
                    break;
                case PdfLoadStatus.NoDataInFile:
                    LoadingState = ProgressState.Failed;
                    StatusText = Resources.SnapDialogNoData.ConvertNewLinesForUI();
                    break;
                case PdfLoadStatus.FileNotFound:
                    LoadingState = ProgressState.Failed;
                    StatusText = Resources.SnapDialogNoNetwork.ConvertNewLinesForUI();
                    break;
                case PdfLoadStatus.FileTooLarge:
                    LoadingState = ProgressState.Failed;
                    StatusText = Resources.SnapDialogFileTooLarge.ConvertNewLinesForUI();
                    break;
            }
            PrimaryButtonText = Resources.OK;
            PdfLoadStatus = status;
        }
    }
}
