/*
 * Shows a photo's title and date and refreshes them whenever the view model or its image item
 * reports a state change. On activation it takes the view model from DataContext and subscribes
 * OnStateUpdated to both sources. The subscriptions are added to the activation's disposables, so
 * they end on deactivation.
 */
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;

namespace DordeTor.Feature.Collaboration.Photos.ItemUserControls
{
    /// <summary>
    /// Base type for PhotoItem
    /// </summary>
    public class PhotoItemBase : ViewForUserControl<PhotoItemViewModel, PhotoItem>
    {
    }

    /// <summary>
    /// Interaction logic for PhotoItem.xaml
    /// </summary>
    public partial class PhotoItem : PhotoItemBase
    {
        /// <summary>
        /// PhotoItem constructor
        /// </summary>
        public PhotoItem()
        {
            InitializeComponent();
            this.WhenActivated(WhenActivated);
        }

        private void WhenActivated(CompositeDisposable disposables)
        {
            ViewModel = DataContext as PhotoItemViewModel;
            // If DataContext is not a PhotoItemViewModel, nothing is subscribed and the text
            // fields keep their XAML values.
            if (ViewModel == null)
            {
                return;
            }
            ViewModel.AddStateWatcher(OnStateUpdated).AddTo(disposables);

            // This call can return null, in which case nothing is added to the disposables.
            ViewModel.ImageItem.AddStateWatcherIfMutable(OnStateUpdated)?.AddTo(disposables);
        }

        private void OnStateUpdated()
        {
            title.Text = ViewModel.ImageItem.Title;
            createDate.Text = ViewModel.TakenOnOrUserCreatedDateTimePretty;
        }
    }
}
