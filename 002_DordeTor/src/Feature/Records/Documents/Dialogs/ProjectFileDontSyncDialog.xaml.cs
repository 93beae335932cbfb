using DordeTor.Feature.Records.Documents;
using DordeTor.Library.Feature.Records.Documents;

namespace DordeTor.Feature.Records.Documents.Dialogs
{
    public partial class ProjectFileDontSyncDialog
    {
        public ProjectFileDontSyncDialog()
        {
            InitializeComponent();
            // The same instance serves as both the binding context and the view model, so XAML
            // bindings such as PrimaryCommand resolve to it.
            DataContext = ViewModel = new ProjectFilesDontSyncDialogViewModel();
        }
    }
}
