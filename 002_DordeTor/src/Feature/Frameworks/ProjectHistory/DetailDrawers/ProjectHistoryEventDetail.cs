/*
 * Shows the details of one project history event in a drawer: formatted event text, its date and a
 * list of linked items. Confirming an item in that list navigates to it. The text and date are set
 * once at construction. The item list is bound only while the view is activated.
 */
using System;
using System.Windows.Controls;
using DordeTor.DetailDrawers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Frameworks.ProjectHistory;
using DordeTor.Library.Navigation;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using SexyInject;

namespace DordeTor.Feature.Frameworks.ProjectHistory.DetailDrawers
{
    public partial class ProjectHistoryEventDetail : ProjectHistoryEventDetailBase, IDetailDrawer, IViewWithOnDemandImageDeployerContainer
    {
        public DordeTor.Ui.DetailDrawer Drawer => detailDrawer;
        public DetailDrawerViewModelBase ViewModelBase => ViewModel;
        public IOnDemandImageDeployerContainer DeployerContainerViewModel => ViewModel;

        private readonly IApplication application;

        public ProjectHistoryEventDetail(ProjectHistoryEventViewModel @event, IApplication application = null, Constructor<ProjectHistoryEventDetailViewModel> viewModelFactory = default)
        {
            this.application = application;

            InitializeComponent();

            // The view model is assigned to both DataContext and ViewModel, so XAML bindings and
            // the typed bindings below read the same instance.
            DataContext = ViewModel = viewModelFactory(_ => new ProjectHistoryEventDetailViewModel(@event));

            // The event text is written once at construction and is not bound, so later changes to
            // ViewModel.EventText are not shown.
            TextBlockHelper.SetFormattedText(eventText, ViewModel.EventText);

            eventDate.Text = ViewModel.EventDate.ToSimpleDateAndTimeFormat(true, false, false);

            navigableItems.ItemConfirmed += NavigableItems_ItemConfirmed;

            // Bindings made here are added to the activation disposables, so they are removed when
            // the drawer is deactivated and made again when it is reactivated.
            this.WhenActivated(disposables =>
            {                
                DetailDrawerUtils.BindDetailDrawerBase(this, ViewModel, disposables);

                this.SafeOneWayBind(v => v.ViewModel.NavigableItems, v => v.navigableItems.ItemsSource).AddTo(disposables);
            });
        }

        public async void NavigableItems_ItemConfirmed(object sender, DordeTor.Ui.ListViewItem row)
        {
            // The confirmed row's content is used as the key into NavigationDict. If the key is
            // missing, TryGetValue leaves navigationPath at its default, and the check below skips
            // navigation.
            ViewModel.NavigationDict.TryGetValue(row.Content, out var navigationPath);

            if (navigationPath != null)
            {
                await Window.Navigate(navigationPath, new NavigationContext(Library.Navigation.NavigationType.ProjectHistoryEvent), application);
            }
        }
    }
}
