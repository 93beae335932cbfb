/*
 * Shows the logged-in project user's details in a detail drawer. Email, role, full name, sheet
 * limit and sheet count are read-only, while company, phone and title can be edited. The
 * constructor builds the view model from the project, user and events, and disposes it once the
 * drawer has finished closing. Each activation wires the bindings, and the activation's
 * disposables remove them again.
 */
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;
using DordeTor.DetailDrawers;
using DordeTor.Feature.Admin.UserManagement.Converters;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;

namespace DordeTor.Feature.Admin.UserManagement.DetailDrawers
{
    public class EditLoggedInUserDetailBase : ViewForUserControl<EditLoggedInUserDetailViewModel, EditLoggedInUserDetail>
    {
    }

    /// <summary>
    /// Interaction logic for EditLoggedInUserDetail.xaml
    /// </summary>
    public partial class EditLoggedInUserDetail : EditLoggedInUserDetailBase, IDetailDrawer
    {
        public DetailDrawer Drawer
        {
            get => this.detailDrawer;
        }

        public DordeTor.Library.ViewModels.Detail.DetailDrawerViewModelBase ViewModelBase
        {
            get => this.ViewModel;
        }

        public EditLoggedInUserDetail(
            Project project,
            ProjectUser loggedInProjectUser,
            DordeTorEvents events)
        {
            InitializeComponent();

            this.ViewModel = new EditLoggedInUserDetailViewModel(project, loggedInProjectUser, events);
            
            // The view model is disposed only after the close animation completes, so bindings
            // still work while the drawer slides out; the null-conditional skips disposal if
            // ViewModel was cleared.
            this.Drawer.CloseCompleted += (o, e) => { ViewModel?.Dispose(); };

            this.WhenActivated(disposables =>
            {
                // DataContext follows ViewModel reactively, so XAML bindings keep working if the
                // view model is replaced.
                this.WhenAnyValue(v => v.ViewModel).BindTo(this, x => x.DataContext).AddTo(disposables);
                this.BindDetailDrawerBase(ViewModel, disposables);
                // The hero area receives the whole ProjectUser object, so its template decides how
                // to display it.
                this.OneWayBind(ViewModel, vm => vm.LoggedInProjectUser, v => v.heroContent.Content).AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.LoggedInProjectUser.Email, v => v.emailTextBlock.Text).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.LoggedInProjectUser.Role.EffectiveLabel, v => v.roleTextBlock.Text).AddTo(disposables);
                // The null argument leaves the conversion hint empty, so the whole User goes
                // through CurrentUserNameConverter.
                this.OneWayBind(ViewModel, vm => vm.LoggedInProjectUser.User, v => v.fullNameTextBlock.Text, null, new CurrentUserNameConverter()).AddTo(disposables);
                // The whole User is passed to StringFormatter.FormatSheetCount, which builds the
                // limit text.
                this.OneWayBind(ViewModel, vm => vm.LoggedInProjectUser.User, v => v.sheetLimitTextBlock.Text, x => StringFormatter.FormatSheetCount(x)).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.LoggedInProjectUser.User.SheetCount, v => v.sheetCountTextBlock.Text).AddTo(disposables);
                // Unlike the bindings above, Bind is two-way, so edits in these boxes are written
                // back to the view model.
                this.Bind(ViewModel, vm => vm.Company, v => v.companyTextBox.Text).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.Phone, v => v.phoneTextBox.Text).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.UserTitle, v => v.titleTextBox.Text).AddTo(disposables);
            });
        }
    }
}
