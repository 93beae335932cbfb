using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using DordeTor.Feature.Records.SheetView.Dialogs;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Ui.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Feature.Collaboration.Tasks.Dialogs
{
    /// <summary>
    /// The second type argument is EditStampDefinitionsDialog.
    /// </summary>
    public class EditStampDefinitionsDialogBase : ViewForDialog<EditStampDefinitionsDialogViewModel, EditStampDefinitionsDialog>
    {
    }
}
