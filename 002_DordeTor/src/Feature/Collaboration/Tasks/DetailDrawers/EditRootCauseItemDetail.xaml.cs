/*
 * Shows a detail drawer for editing a root-cause item's name and status. The constructor builds
 * the view model through the injected factory and makes it the DataContext, then sets the status
 * list, the title and the delete command once. On each activation it binds the shared drawer
 * state, shows the error text only while the name is invalid, and two-way binds the name and
 * status. It also sets the delete button tooltip from whether the item is in use. Every binding is
 * added to that activation's disposables.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Linq;
using System.Windows;
using DordeTor.DetailDrawers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;

namespace DordeTor.Feature.Collaboration.Tasks.DetailDrawers {

    [SuppressMessage( "Usage", "CA2237:Mark ISerializable types with serializable",
        Justification = "This doesn't appear to be serializable." )]
    public class EditRootCauseItemDetailBase : ViewForUserControl<EditRootCauseItemDetailViewModel, EditRootCauseItemDetail> {
    }   

    [SuppressMessage( "Usage", "CA2237:Mark ISerializable types with serializable",
        Justification = "This doesn't appear to be serializable." )]
    public partial class EditRootCauseItemDetail : EditRootCauseItemDetailBase, IDetailDrawer {

        public Ui.DetailDrawer Drawer => detailDrawer;
        public DetailDrawerViewModelBase ViewModelBase => ViewModel!;

        public EditRootCauseItemDetail( Project project, IRootCauseItem rootCauseItem,  Constructor<EditRootCauseItemDetailViewModel>? viewModelFactory = null ) {
            // ViewModel is assigned before InitializeComponent so the lines right after it can
            // read from it as soon as the controls exist.
            DataContext = ViewModel = viewModelFactory!( _ => new EditRootCauseItemDetailViewModel( project, rootCauseItem)  );
            
            InitializeComponent();

            // These are plain assignments, not bindings, so later changes to these view model
            // values do not reach the controls.
            statusComboBox.ItemsSource = ViewModel.Statuses;
            nameContentWithTitle.Title = ViewModel.NameTitleText;
            Drawer.DeleteCommand = ViewModel.DeleteRootCauseItem;
            
            this.WhenActivated( disposables => {
                this.BindDetailDrawerBase( ViewModelBase, disposables );

                this.SafeOneWayBind( v => v.ViewModel.IsNameInvalid, v => v.errorMessageTextBlock.Visibility, x => x.ToVisibility() )
                    .AddTo( disposables );
                this.SafeOneWayBind( v => v.ViewModel.ErrorMessageText, v => v.errorMessageTextBlock.Text )
                    .AddTo( disposables );

                this.Bind( ViewModel, vm => vm.Name, v => v.nameTextBlock.Text )
                    .AddTo( disposables );
                this.Bind( ViewModel, vm => vm.SelectedStatus, v => v.statusComboBox.SelectedItem)
                    .AddTo( disposables );

                // True maps to the tooltip text and false maps to null, which clears the drawer's
                // tooltip.
                ViewModel.ItemInUse.Select( x => x ? ViewModel.DeleteButtonToolTip : null )
                    .BindTo( Drawer, x => x.DeleteButtonToolTip )
                    .AddTo( disposables );
            } );
        }
    }
}
