/*
 * Shows a dialog for changing the role of the given project users, built around a view model that
 * receives the project, events, origin type and users.
 */
namespace DordeTor.Feature.Admin.UserManagement.Dialogs
{
    using System.Collections.Generic;
    using System.Reactive.Disposables;
    using DordeTor.Library.DataModels;
    using DordeTor.Library.Events;
    using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
    using DordeTor.Ui;
    using DordeTor.Ui.Dialogs;
    using DordeTor.Utils.Extensions;
    using ReactiveUI;

    /// <summary>
    /// Interaction logic for EditPermissionsDialog.xaml
    /// </summary>
    public class EditPermissionsDialogBase : ViewForDialog<EditPermissionsDialogViewModel, EditPermissionsDialog> { }

    public partial class EditPermissionsDialog : EditPermissionsDialogBase, IDialog
    {
        public EditPermissionsDialog(
            Project project, 
            DordeTorEvents events, 
            EntityIdentifierType dialogOrigin, 
            IEnumerable<IProjectUser> projectUsers)
        {
            InitializeComponent();

            // Setting DataContext as well as ViewModel lets plain XAML bindings resolve against
            // the same view model.
            this.DataContext = ViewModel = new EditPermissionsDialogViewModel(project, events, dialogOrigin, projectUsers);

            // Each radio button's IsChecked is two-way bound to its own role flag while the view
            // is active, and these three bindings are released on deactivation.
            this.WhenActivated(disposables =>
            {
                this.Bind(ViewModel, vm => vm.IsAdminRoleSelected, v => v.adminRadioButton.IsChecked).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.IsPowerCollaboratorRoleSelected, v => v.powerCollaboratorRadioButton.IsChecked).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.IsCollaboratorRoleSelected, v => v.collaboratorRadioButton.IsChecked).AddTo(disposables);
            });
        }
    }
}
