/*
 * Builds the dialog for creating a root cause from a project, its existing root causes and
 * categories, and an optional category to preselect. The constructor has the view model made,
 * loads the XAML controls, then fills the status list and error text once. Reactive bindings
 * between controls and view model exist only while the view is active. Name, status, category and
 * the create-another checkbox flow both ways; the category list and the duplicate-text flag flow
 * only from view model to view.
 */
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Ui.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using SexyInject;

namespace DordeTor.Feature.Collaboration.Tasks.Dialogs
{
    public class CreateRootCauseDialogBase : ViewForDialog<CreateRootCauseDialogViewModel, CreateRootCauseDialog>
    {
    }
    
    public partial class CreateRootCauseDialog : CreateRootCauseDialogBase, IDialog
    {
        public CreateRootCauseDialog(Project project, ChildObjectList<RootCause> rootCauses, ChildObjectList<RootCauseCategory> categories, RootCauseCategory previouslySelectedCategory = null, Constructor<CreateRootCauseDialogViewModel> viewModelFactory = null)
        {
            // The caller's factory receives a lambda that builds the view model from the
            // constructor arguments. The same instance serves as DataContext and ViewModel, and
            // both are set before InitializeComponent.
            DataContext = ViewModel = viewModelFactory(_ => new CreateRootCauseDialogViewModel(project, rootCauses, categories, previouslySelectedCategory));
            InitializeComponent();
            // This is set once rather than bound, so replacing the Statuses collection later would
            // not update the combo box.
            statusComboBox.ItemsSource = ViewModel.Statuses;
            errorMessageTextBlock.Text = DordeTor.Localization.Resources.DuplicateRootCauseErrorText;

            // Bindings added to disposables are torn down on deactivation and recreated on the
            // next activation.
            this.WhenActivated(disposables =>
            {
                this.OneWayBind(ViewModel, vm => vm.Categories, v => v.categoryComboBox.ItemsSource).AddTo(disposables);
                // Unlike the stamp dialog, no explicit bool-to-Visibility converter is passed
                // here.
                this.OneWayBind(ViewModel, vm => vm.IsTextDuplicate, v => v.errorMessageTextBlock.Visibility).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.SelectedStatus, v => v.statusComboBox.SelectedItem).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.RootCauseName, v => v.rootCauseNameTextBox.Text).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.CreateAnother, v => v.createAnotherCheckBox.IsChecked).AddTo(disposables);
                // The category items source is bound before this selection binding, so the combo
                // box has items the selected category can match.
                this.Bind(ViewModel, vm => vm.SelectedCategory, v => v.categoryComboBox.SelectedItem).AddTo(disposables);
            });

        }
    }
}
