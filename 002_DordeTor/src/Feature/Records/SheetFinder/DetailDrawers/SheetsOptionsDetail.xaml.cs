/*
 * Detail drawer for sheet options, whose bindings are set up only while the control is active. On
 * activation it uses the view model as DataContext, applies the shared drawer bindings, binds the
 * staple pack command to the generate-link control, and two-way binds the personal and published
 * markup checkboxes. Every binding is added to the activation disposables, so deactivation removes
 * all of them.
 */
using DordeTor.DetailDrawers;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using DordeTor.Ui;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace DordeTor.Feature.Records.SheetFinder.DetailDrawers
{
    public class SheetsOptionsDetailBase : ViewForUserControl<SheetsOptionsDetailViewModel, SheetsOptionsDetail>
    {
        //Do nothing.
    }

    public partial class SheetsOptionsDetail : SheetsOptionsDetailBase, IDetailDrawer
    {
        public DetailDrawer Drawer => detailDrawer;
        public DetailDrawerViewModelBase ViewModelBase => ViewModel;

        public SheetsOptionsDetail(SheetsOptionsDetailViewModel viewModel)
        {
            InitializeComponent();

            // Set before WhenActivated, so the first activation already sees this view model.
            this.ViewModel = viewModel;

            this.WhenActivated(disposables =>
            {
                // Follows later ViewModel changes too, so the XAML bindings always point at the
                // current view model.
                this.WhenAnyValue(v => v.ViewModel).BindTo(this, x => x.DataContext).AddTo(disposables);

                DetailDrawerUtils.BindDetailDrawerBase(this, ViewModelBase, disposables);

                // One-way: the view model supplies the command, and the button never writes it
                // back.
                this.OneWayBind(ViewModel, vm => vm.ShowStaplePackDrawer, v => v.generateLink.Command).AddTo(disposables);

                // Two-way: toggling either checkbox updates the matching include flag, and changes
                // to the flags update the checkboxes.
                this.Bind(ViewModel, vm => vm.IncludePersonalMarkup, v => v.personalCheckbox.IsChecked).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.IncludePublishedMarkup, v => v.publishedCheckbox.IsChecked).AddTo(disposables);
            });
        }
    }
}
