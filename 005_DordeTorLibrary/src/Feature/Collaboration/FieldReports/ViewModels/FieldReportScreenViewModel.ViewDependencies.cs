/*
 * Declares, nested in the field report screen view model, the contract through which a view hands
 * that view model its platform-side capabilities. These are a toast manager, delegates for PDF
 * saving, read-only switching, navigation, drawers, download toasts and validation, an observable
 * of dialog open state, and a set of confirmation and notice dialog objects.
 */
using System;
using System.Dynamic;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.PgForms.Layout;
using DordeTor.Utils;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Localization;
using System.Security.Cryptography.X509Certificates;
using System.Timers;
using DordeTor.Library.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Toasts;
using Newtonsoft.Json;
using ReactiveUI;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels
{
    public partial class FieldReportScreenViewModel : BaseViewModel, IOnDemandImageDeployerContainer
    {
        public interface IViewDependencies
        {
            public IToastManager ToastManager { get; }
            /// <summary>
            /// The unsaved-changes check is synchronous, while the save is awaited and returns a
            /// bool, so a caller can test first and then act on whether the save succeeded.
            /// </summary>
            public Func<bool> PdfHasUnsavedChanges { get; }
            public Func<Task<bool>> SaveUnsavedPdfChanges { get; }
            public Func<bool, Task> SetIsReadOnly { get; }
            public Action PopScreen { get; }
            public Action<FieldReportOptionsDetailViewModel> ShowFieldReportOptionsDrawer { get; }
            public Action ShowStaplePackDrawer { get; }
            public Action<string, string> ShowFileDownloadToast { get; }
            public Action<FieldReport> ShowCopiedFieldReport { get; }
            public Func<bool> EnableValidationAndValidate { get; }
            public Action EvaluateActions { get; }
            /// <summary>
            /// This is an observable rather than a bool property, so subscribers are pushed each
            /// change in whether a dialog is open.
            /// </summary>
            public IObservable<bool> HasOpenDialogChanged { get; }
            public Func<Task> ShowProjectSyncingDialog { get; }

            /// <summary>
            /// The dialogs are supplied as ready objects of their concrete types, so the
            /// implementing view decides how each one is built.
            /// </summary>
            public ConfirmFieldReportSubmitDialog FieldReportSubmitDialog { get; }
            public ConfirmFieldReportDeleteDialog FieldReportDeleteDialog { get; }
            public ConfirmFieldReportArchiveDialog FieldReportArchiveDialog { get; }
            public ItemSaveFailed ItemSavedFailDialog { get; }
            public ConfirmFieldReportCloseDialog CloseConfirmationDialog { get; }
            public ConfirmCopyFieldReportDialog ConfirmCopyReportDialog { get; }
            public RequiredFieldsMissing RequiredFieldsMissingDialog { get; }
            public FieldReportSubmittedDialog FieldReportSubmittedDialog { get; }
            public FieldReportDeletedDialog FieldReportDeletedDialog { get; }
            public FieldReportReAssignDialog ReassignDialog { get; }
        }
    }
}
