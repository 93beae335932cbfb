namespace DordeTor.Feature.Admin.UserManagement.Dialogs
{
    using System.Windows;
    using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
    using DordeTor.Localization;
    using DordeTor.Ui;
    using DordeTor.Ui.Dialogs;
    using DordeTor.Ui.Utils;

    /// <summary>
    /// Interaction logic for OverSheetLimitDialog.xaml
    /// </summary>
    public class OverSheetLimitDialogBase : ViewForDialog<OverSheetLimitDialogViewModel, OverSheetLimitDialog> { }
}
