/*
 * Shows one reference from a ReferenceViewModel: its title, a remove command, and, for document
 * targets, icons that follow the thumbnail's download state. The constructor gives the thumbnail's
 * deploy behavior a shared container and the download icon. Activation takes the view model from
 * DataContext and subscribes OnStateUpdated to state changes, and those subscriptions are disposed
 * on deactivation.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DordeTor.ImageControl;
using DordeTor.Library;
using DordeTor.Library.Network;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Feature.Controls.RFIs.ItemUserControls
{
    public partial class RfiReferenceItem : RfiReferenceItemBase
    {
        private IDownloadManager downloadManager;

        public RfiReferenceItem()
        {
            InitializeComponent();
            var deployer = App.Current.Registry.Get<ReferenceOnDemandImageDeployerContainer>();
            downloadManager = App.Current.Registry.Get<IDownloadManager>();

            thumbImage.SetValue(ContainerBasedImageResourceDeployBehavior.DeployingVisibilityTargetProperty, thumbDownloadIcon);
            thumbImage.SetValue(ContainerBasedImageResourceDeployBehavior.ContainerProperty, deployer);

            this.WhenActivated(disposables =>
            {
                // If DataContext is not a ReferenceViewModel, nothing is subscribed and the view
                // stays unfilled.
                this.ViewModel = this.DataContext as ReferenceViewModel;
                if (this.ViewModel == null)
                {
                    return;
                }
                // Refreshes once now, because the watchers only fire on later changes.
                OnStateUpdated();
                // Immutable targets return no watcher, so nothing is added. Documents also watch
                // their resource, so a finished download updates the icons.
                this.ViewModel.Target.AddStateWatcherIfMutable(OnStateUpdated)
                    ?.AddTo(disposables);
                (this.ViewModel.Target as DordeTor.Library.DataModels.Document)
                    ?.Resource.AddStateWatcher(OnStateUpdated)
                    .AddTo(disposables);
                thumbImage.SetValue(ContainerBasedImageResourceDeployBehavior.ModelProperty, ViewModel);
            });
        }

        public void OnStateUpdated()
        {
            referenceName.Text = this.ViewModel?.Target?.Title;
            removeReferences.Command = this.ViewModel?.RemoveReference;
            
            // For non-document targets, thumbDownloadIcon's visibility is left as it was.
            if (!(this.ViewModel?.Target is Library.DataModels.Document document))
            {
                documentIcon.Visibility = Visibility.Hidden;
                return;
            }
            var thumbnailReady = document.Resource.DownloadStatus == DownloadStatus.Completed;
            documentIcon.Visibility = thumbnailReady.ToVisibility();
            thumbDownloadIcon.Visibility = thumbnailReady.ToVisibilityInverted();
                
            // This runs on every state update until the download completes, so High priority is
            // requested again each time.
            if (!thumbnailReady)
            {
                document.Resource.ChangePriority(downloadManager, DownloadPriority.High);
            }
        }
    }
}
