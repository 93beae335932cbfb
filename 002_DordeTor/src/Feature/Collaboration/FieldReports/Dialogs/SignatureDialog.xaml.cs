using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Ui.Dialogs;

namespace DordeTor.Feature.Collaboration.FieldReports.Dialogs
{
    /// <summary>
    /// This is a non-generic base for SignatureDialog to derive from, since XAML cannot name a
    /// generic base type.
    /// </summary>
    public class SignatureDialogBase : ViewForDialog<SignatureDialogViewModel, SignatureDialog> { }
}
