using System.Reactive.Disposables;
using System.Windows;
using DordeTor.Library;
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Localization;
using DordeTor.Ui.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Feature.Collaboration.FieldReports.Dialogs
{
    public partial class ExistingDraftsDialogBase :
        ViewForDialog<ExistingDraftsDialogViewModel, ExistingDraftsDialog>
    {
    }
}
