/*
 * Code-behind for a project list entry. The view model is taken from DataContext. While the
 * control is active, a state watcher registered on the current view model redraws the name,
 * status, location, notification count and icon colours whenever the view model reports a change.
 * A DataContext change also redraws at once, so the fields are filled before any state update
 * arrives.
 */
using System;
using System.Reactive.Disposables;
using System.Windows;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Library.Utils;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Feature.Records.ProjectList.ItemUserControls
{
    /// <summary>
    ///     Interaction logic for ProjectItem.xaml
    /// </summary>
    public partial class ProjectItem
    {
        public ProjectItem()
        {
            InitializeComponent();
            DataContextChanged += OnDataContextChanged;
            this.WhenActivated(WhenActivated);
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A DataContext of any other type becomes null, and OnStateUpdated then returns
            // without touching the fields.
            ViewModel = DataContext as ProjectItemViewModel;
            OnStateUpdated();
        }

        private void WhenActivated(CompositeDisposable disposables)
        {
            // Activation can come before a DataContext is set, and the context can change while
            // active, so the watcher follows the current view model.
            var watcher = new SerialDisposable();
            disposables.Add(watcher);

            // Assigning to the SerialDisposable disposes the previous watcher, so only one view
            // model at a time can call OnStateUpdated, and a null view model simply drops the old
            // watcher.
            disposables.Add(this.WhenAnyValue(x => x.ViewModel)
                .Subscribe(vm => watcher.Disposable = vm?.AddStateWatcher(OnStateUpdated)));
        }

        private void OnStateUpdated()
        {
            if (ViewModel == null)
            {
                return;
            }

            toolTipTitle.Text = ViewModel.Name;
            toolTipCaption.Text = ViewModel.StatusToolTip;
            projectName.Text = ViewModel.Name;
            statusSheetCountTeamSizeStorageSize.Text = ViewModel.GetPrettySheetTeamStorageSize();

            projectLocation.Text = ViewModel.ProjectLocation;
            projectLocation.HideWhenEmpty();

            // An empty or null count collapses the whole notifications element, not just its text.
            notifications.Visibility = string.IsNullOrEmpty(ViewModel.UnseenNotificationsCount)
                ? Visibility.Collapsed
                : Visibility.Visible;
            notificationsCount.Text = ViewModel.UnseenNotificationsCount;

            statusIcon.VisibleWhen(ViewModel.Status, ProjectStatus.NeedsDownload);

            // Only non-local projects get the charcoal brushes; for local projects, both brushes
            // are left as they are.
            if (!ViewModel.IsLocal)
            {
                projectIconGrid.Background =
                    ResourceHelper.FindResource<System.Windows.Media.SolidColorBrush>("Charcoal100Brush");
                projectIcon.IconBrush =
                    ResourceHelper.FindResource<System.Windows.Media.SolidColorBrush>("Charcoal400Brush");
            }
        }
    }
}
