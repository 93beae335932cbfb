/*
 * Code-behind for the task detail drawer. The constructor builds the view model and the comment
 * control, then wires up the photo list, drag-and-drop, stamp placement and cleanup on close. Each
 * activation sets up the two-way field bindings, the room and root-cause sources and a state
 * watcher. Whenever the view model reports a change, that watcher pushes its lists and permission
 * flags into the controls. ViewModel must exist before any handler runs, and everything the
 * constructor attached is detached when the drawer finishes closing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Autodesk.RALNONO.AnalyticsLib;
using DordeTor.Components.Comments;
using DordeTor.Components.Comments.Controls;
using DordeTor.DetailDrawers;
using DordeTor.DetailDrawers.DetailEventArgs;
using DordeTor.Dialogs;
using DordeTor.Feature.Collaboration.Tasks;
using DordeTor.Feature.Collaboration.Tasks.DetailDrawers;
using DordeTor.Feature.Frameworks.Feedback;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Feature.Records.SheetView.Controls.Helpers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.Utils;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Library.Properties;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Mentions;
using DordeTor.Utils.Toasts;
using ReactiveUI;
using SexyInject;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Foundation.Models;
using CommentType = DordeTor.Foundation.Models.CommentType;
using ListSortDirection = System.ComponentModel.ListSortDirection;

namespace DordeTor.Feature.Collaboration.Tasks.DetailDrawers
{
    public partial class TaskDetail : ICommentControlHost, IPhotoAwareDetailDrawer, IViewWithOnDemandImageDeployerContainer
    {
        /// <summary>
        /// Attached to the whole control in the constructor; dropped photo or video files arrive at
        /// Dragdrop_DropComplete.
        /// </summary>
        private readonly DragDropBehavior dragdrop;
        private readonly ApplicationArea area;
        private readonly Project project;
        /// <summary>
        /// Created once in the constructor, but its Command is replaced on every activation.
        /// </summary>
        private readonly MenuItem copyMenuItem;
        private readonly IToastManager toastManager;
        private CommentControl commentControl;
        /// <summary>
        /// Tab selection changes, handed to the comment control through
        /// ICommentControlHost.TabsSelectionChanged.
        /// </summary>
        private readonly IObservable<SelectionChangedEventArgs> tabsSelectionChanged;
        private readonly ProjectTabs projectTabs;
        /// <summary>
        /// The ScrollViewer ancestor that UpdateHeight last sized the tabs to; the subscription
        /// tracks its ActualHeight and is replaced when the ancestor changes.
        /// </summary>
        private ScrollViewer parentScrollViewer;
        private IDisposable parentScrollViewerSubscription;
        public event EventHandler<LaunchPhotoGalleryEventArgs> PhotoClicked;
        public event EventHandler<PhotoAddRequestedEventArgs> AddPhotosRequested;
        public DetailDrawer Drawer => detailDrawer;
        public DetailDrawerViewModelBase ViewModelBase => ViewModel;

        public IOnDemandImageDeployerContainer DeployerContainerViewModel => ViewModel;

        public TaskDetail(
            Punch task,
            ProjectTabs projectTabs,
            ApplicationArea area,
            IToastManager toastManager,
            ReactiveCommand<Unit, Unit> masterCommand,
            Action closeCommand,
            bool presentingInModal,
            TaskCreationSourceEventArgs creationSourceEventArgs,
            TaskLogFilterViewModel filterViewModel,
            IApplication application = null,
            Constructor<TaskDetailViewModel> taskDetailFactory = null,
            Constructor<CommentControl> commentControlFactory = null
        ) {
            this.projectTabs = projectTabs;
            project = projectTabs.Project;
            this.toastManager = toastManager;
            this.area = area;
            // DataContext stays null until WhenActivated binds it to ViewModel.
            DataContext = null;
            InitializeComponent();

            // The factory gets a lambda that builds the default view model. ViewModel must be set
            // here, because the comment control, the room LostFocus handler and the stamp handler
            // below all read it.
            ViewModel = taskDetailFactory(_ => new TaskDetailViewModel(
                task,
                project,
                area,
                masterCommand,
                filterViewModel,
                new FeedbackSurveyManager(projectTabs, application.Events),
                presentingInModal,
                creationSourceEventArgs
            ));

            // In a modal there is no command bar and no tab headers, and the content gets a right
            // margin of the SmallUnit resource (16 if the resource is not found).
            if (presentingInModal)
            {
                Drawer.HasCommandBar = false;
                contentStackPanel.Margin = new Thickness(0, 0, ResourceHelper.FindResource<double>("SmallUnit", 16), 0);
                tabs.HasHeaders = false;
            }

            // Events
            photoList.KeyUp += PhotoOnKeyUp;
            photoList.ItemConfirmed += PhotoOnItemConfirmed;

            // Context Menu
            photoList.ContextMenu = new DordeTor.Ui.ContextMenu();
            photoList.ContextMenu.Items.Add(copyMenuItem = new MenuItem { Header = DordeTor.Localization.Resources.Copy });
            
            addPhotosButton.Click += OnAddPhotosRequested;

            // FromEventPattern attaches to tabs.SelectionChanged per subscriber and detaches when
            // that subscription is disposed.
            tabsSelectionChanged = Observable.FromEventPattern<SelectionChangedEventHandler, SelectionChangedEventArgs>(
                    h => tabs.SelectionChanged += h, h => tabs.SelectionChanged -= h)
                .Select(x => x.EventArgs);

            // The drawer is the comment control's host. IsCommentAllowed is copied once here;
            // nothing shown updates it afterwards.
            commentControl = commentControlFactory(_ => new CommentControl(project, this));
            commentControl.ViewModel.IsCommentAllowed = ViewModel.IsCommentAllowed;
            commentsTab.Content = commentControl;

            // Undoes the constructor's photo list and button wiring and disposes the view model
            // and the comment control once the drawer has closed.
            Drawer.CloseCompleted += (sender, args) =>
            {
                photoList.KeyUp -= PhotoOnKeyUp;
                photoList.ItemConfirmed -= PhotoOnItemConfirmed;
                photoList.ContextMenu = null;
                addPhotosButton.Click -= OnAddPhotosRequested;
                ViewModel?.Dispose();
                commentControl?.Dispose();
            };

            // Drag/Drop
            dragdrop = new DragDropBehavior(AcceptedFiles.PhotosOrVideos);
            dragdrop.DropCompleteWithFileInfo += Dragdrop_DropComplete;
            dragdrop.Attach(this);

            if (area == ApplicationArea.TaskLog)
            {
                openSheetTextBlock.Visibility = Visibility.Collapsed;
            }

            // Opening the location list only reports an analytics event; see
            // LocationOnDropDownOpened.
            roomComboBox.DropDownOpened += LocationOnDropDownOpened;
            // A typed location is saved when the box loses focus.
            roomComboBox.LostFocus += ViewModel.AddPotentialRoomIfNew;

            // Stamp placement in a modal returns through the supplied callback; otherwise the task
            // itself is passed so the stamp is placed for it.
            ViewModel.SheetSelectedForStamp += (linkedTask, sheetUid, callback) =>
            {
                if (presentingInModal)
                {
                    projectTabs.PlaceStampWithCallback(sheetUid, DordeTor.Library.NavigationSource.TaskLog, callback);
                }
                else
                {
                    projectTabs.PlaceStampWithTask(sheetUid, DordeTor.Library.NavigationSource.TaskLog, linkedTask);
                }
            };

            // The activation bindings are collected in a CompositeDisposable, which ReactiveUI
            // disposes on deactivation.
            this.WhenActivated(x => WhenActivated(x, closeCommand));
        }

        /// <summary>
        /// Binds the drawer while it is shown: the state watcher that refreshes the lists and
        /// permissions, the task's editable fields two-way, the room and root cause sources, the
        /// photo list's Copy item, and closing the drawers once the task is deleted.
        /// </summary>
        private void WhenActivated(CompositeDisposable disposables, Action closeCommand)
        {
            // OnViewModelUpdated becomes the refresh path for lists and enabled states for as long
            // as the view stays active.
            ViewModel.AddStateWatcher(OnViewModelUpdated).AddTo(disposables);
            this.WhenAnyValue(v => v.ViewModel).BindTo(this, x => x.DataContext).AddTo(disposables);
            this.BindDetailDrawerBase(ViewModelBase, disposables);

            this.Bind(ViewModel, vm => vm.TaskTitle, v => v.taskTitleTextBox.Text).AddTo(disposables);
            this.Bind(ViewModel, vm => vm.Description, v => v.descriptionTextBox.Text).AddTo(disposables);
            this.Bind(ViewModel, vm => vm.Status, v => v.statusComboBox.SelectedItem).AddTo(disposables);
            this.Bind(ViewModel, vm => vm.Type, v => v.typeComboBox.SelectedItem).AddTo(disposables);
            this.Bind(ViewModel, vm => vm.List, v => v.listComboBox.SelectedItem).AddTo(disposables);
            this.Bind(ViewModel, vm => vm.SelectedSheet, v => v.sheetComboBox.SelectedItem).AddTo(disposables);
            this.Bind(ViewModel, vm => vm.StampDefinition, v => v.categoryComboBox.SelectedItem).AddTo(disposables);
            this.Bind(ViewModel, vm => vm.SelectedRoom, v => v.roomComboBox.SelectedItem).AddTo(disposables);
            this.Bind(ViewModel, vm => vm.PotentialRoom, v => v.roomComboBox.Text).AddTo(disposables);
            this.Bind(ViewModel, vm => vm.StartDate, v => v.startDateDatePicker.SelectedDate).AddTo(disposables);
            this.Bind(ViewModel, vm => vm.DueDate, v => v.dueDateDatePicker.SelectedDate).AddTo(disposables);
            this.Bind(ViewModel, vm => vm.SelectedRootCause, v => v.rootCauseComboBox.SelectedItem).AddTo(disposables);

            // Built once per activation from RoomList; whether groups appear depends on
            // NearbyLocationCount at this moment.
            roomComboBox.ItemsSource = GetDisplayRoomSource(ViewModel.RoomList);
            // The combo box source is rebuilt each time the RootCauses collection is replaced;
            // null values are skipped.
            this.WhenAnyValue(x => x.ViewModel.RootCauses)
                .Where(rootCauses => rootCauses != null)
                .Subscribe(SetRootCauseItemsSource)
                .AddTo(disposables);
            rootCauseComboBox.DropDownOpened += RootCauseDropDownOpened;
            // Removing the handler on deactivation stops a later activation from attaching it a
            // second time.
            Disposable.Create(() => rootCauseComboBox.DropDownOpened -= RootCauseDropDownOpened).AddTo(disposables);

            // Closes the drawers as soon as the task is marked deleted; a null closeCommand is
            // ignored.
            this.WhenAnyValue(x => x.ViewModel.Task.IsDeleted)
                .Where(isDeleted => isDeleted)
                .Subscribe(_ => closeCommand?.Invoke())
                .AddTo(disposables);

            // Copy puts the selected photos' files on the clipboard.
            copyMenuItem.Command = ReactiveCommandEx.Create(() => ClipboardFileUtils.CopyFilesToClipboard(photoList.SelectedItems
                .OfType<PhotoItemViewModel>()
                .Select(x => x.ImageItem.ImagePath)
                .Where(System.IO.File.Exists)
                .ToArray()));

            // Activation is the point at which the control sits in the visual tree, so the
            // ScrollViewer ancestor can be found.
            UpdateHeight();
        }

        /// <summary>
        /// Called by the state watcher. It reassigns every item source and enabled flag from the
        /// current view model, and does nothing once ViewModel is null.
        /// </summary>
        private void OnViewModelUpdated()
        {
            if (ViewModel == null)
            {
                return;
            }

            stampContextProvider.Context = ViewModel.StampAnnotation;
            statusComboBox.ItemsSource = ViewModel.StatusList;
            typeComboBox.ItemsSource = ViewModel.TypeList;
            listComboBox.ItemsSource = ViewModel.TaskLists;
            sheetComboBox.ItemsSource = ViewModel.SheetList;
            photoList.ItemsSource = ViewModel.Photos?.Items;
            imageContent.Title = ViewModel.PhotoCountLabel;
            categoryComboBox.ItemsSource = ViewModel.StampDefinitionList;
            layersSection.Visibility = ViewModel.StampAnnotation != null ? Visibility.Visible : Visibility.Collapsed;
            layersComboBox.BindableItemsSource = ViewModel.Layers?.Items;
            layersComboBox.SelectedItems = ViewModel.Layers?.SelectedItems;
            assigneesComboBox.BindableItemsSource = ViewModel.AssigneesList;
            assigneesComboBox.SelectedItems = ViewModel.Assignees;
            // Assignees can still be shown and removed, but no new one can be added once the limit
            // is reached.
            assigneesComboBox.CanAddItems = ViewModel.UnderAssigneeLimit;
            watchersComboBox.BindableItemsSource = ViewModel.WatchersList;
            watchersComboBox.SelectedItems = ViewModel.Watchers;

            // Update enabled of editable items
            taskTitleTextBox.IsEnabled = ViewModel.IsEditable;
            // Status has its own permission, separate from IsEditable, so a read-only task may
            // still allow its status to change.
            statusComboBox.IsEnabled = ViewModel.IsEditStatusAllowed;
            assigneesComboBox.IsEnabled = ViewModel.IsEditable;
            roomComboBox.IsEnabled = ViewModel.IsEditable;
            startDateDatePicker.IsEnabled = ViewModel.IsEditable;
            dueDateDatePicker.IsEnabled = ViewModel.IsEditable;
            typeComboBox.IsEnabled = ViewModel.IsEditable;
            listComboBox.IsEnabled = ViewModel.IsEditable;
            descriptionTextBox.IsEnabled = ViewModel.IsEditable;
            descriptionTextBox.Visibility = ViewModel.IsEditable.ToVisibility();
            descriptionScrollViewer.Visibility = ViewModel.IsEditable.ToVisibilityInverted();
            addPhotosButton.IsEnabled = ViewModel.IsAddPhotoAllowed;
            scheduleImpactPanel.IsEnabled = ViewModel.IsEditable;
            costImpactPanel.IsEnabled = ViewModel.IsEditable;
            layersComboBox.IsEnabled = ViewModel.IsEditable;
            categoryComboBox.IsEnabled = ViewModel.IsEditable;
            rootCauseComboBox.IsEnabled = ViewModel.IsEditable;

            // An info icon, shown when the view model flags missing stamp information.
            missingSheetInfoIcon.Visibility = ViewModel.ShowMissingStampInformation.ToVisibility();
            // Changing the sheet needs both general edit rights and the sheet-association
            // permission.
            sheetComboBox.IsEnabled = ViewModel.IsEditable && ViewModel.IsEditSheetAssociationAllowed;

            // Feedback Detailed Root Causes
            rootCauseContent.Visibility = project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.IssueRootCause)
                .ToVisibility();
        }

        /// <summary>
        /// CreateTaskIfNew runs before the photos are added, so an unsaved task is created first.
        /// The result is the gallery items returned by AddSelectedPhotos.
        /// </summary>
        public async Task<IEnumerable<IPhotoGalleryItem>> AddPhotos(string[] photoFiles,
            ImageOrigin imageOrigin,
            ImmutableList<PhotoTagViewModel> tags = null) {
            ViewModel.CreateTaskIfNew();
            return await ViewModel.Photos.AddSelectedPhotos(photoFiles, imageOrigin, tags);
        }

        /// <summary>
        /// Get a sorted display source for the room collection
        /// </summary>
        /// <param name="collection">The source room collection</param>
        /// <returns>The collection sorted by group, room name</returns>
        private IEnumerable GetDisplayRoomSource(DerivedCollection<RoomViewModel> collection)
        {
            // Sorts by group name, then by room name. For example, B/Kitchen, A/Lobby and A/Bath
            // display as A/Bath, A/Lobby, B/Kitchen. Group headers are added only when there are
            // nearby locations.
            ListCollectionView view = new ListCollectionView(collection);
            view.SortDescriptions.Add(new SortDescription("GroupInfo.Name", ListSortDirection.Ascending));
            view.SortDescriptions.Add(new SortDescription("RoomName", ListSortDirection.Ascending));

            if (ViewModel.NearbyLocationCount > 0)
            {
                view.GroupDescriptions.Add(new PropertyGroupDescription("GroupInfo.Name"));
            }

            return view;
        }

        private void SetRootCauseItemsSource(SchedulerCollection<RootCauseViewModel> rootCauses)
        {
            // When a ComboBox's ItemsSource changes, it can drop its selection, and the two-way
            // binding would then push null into SelectedRootCause. So the current value is saved
            // first, and ResettingRootCauseItemsSource stays true until it has been restored.
            var savedSelectedRootCause = ViewModel.SelectedRootCause;

            ViewModel.ResettingRootCauseItemsSource = true;

            this.rootCauseComboBox.ItemsSource = new ListCollectionView(rootCauses)
            {
                GroupDescriptions = { new PropertyGroupDescription("GroupInfo.Name") }
            };

            // The new collection holds different instances, so the saved cause is matched by Uid.
            // If that Uid is no longer present, the selection becomes null.
            ViewModel.SelectedRootCause = savedSelectedRootCause == null 
                ? null
                : rootCauses.FirstOrDefault(x => x.Uid == savedSelectedRootCause.Uid);
            
            ViewModel.ResettingRootCauseItemsSource = false;
        }

        private void UpdateHeight()
        {
            // Pins Height, MinHeight and MaxHeight to the ancestor's ActualHeight and keeps
            // following it. For example, a 600 px viewer gives tabs of exactly 600 px, and
            // resizing it to 720 px resets all three to 720. With no ancestor, or the same one as
            // before, nothing changes.
            var scrollViewer = tabs.FindAncestorOrSelf<ScrollViewer>();
            if (parentScrollViewer != scrollViewer && scrollViewer != null)
            {
                parentScrollViewerSubscription?.Dispose();
                parentScrollViewer = scrollViewer;
                tabs.Height = tabs.MaxHeight = tabs.MinHeight = parentScrollViewer.ActualHeight;
                parentScrollViewerSubscription = parentScrollViewer.WhenAnyValue(x => x.ActualHeight)
                    .Subscribe(_ => { tabs.Height = tabs.MaxHeight = tabs.MinHeight = parentScrollViewer.ActualHeight; });
            }
        }

        #region ICommentControlHost

        IObservable<SelectionChangedEventArgs> ICommentControlHost.TabsSelectionChanged => tabsSelectionChanged;
        /// <summary>
        /// The target never changes for this drawer, so the sequence is empty. TargetIdentifier is
        /// the task's Uid, or null when there is no view model or task.
        /// </summary>
        IObservable<Unit> ICommentControlHost.NewTarget => Observable.Empty<Unit>();
        string ICommentControlHost.TargetIdentifier => ViewModel?.Task?.Uid;
        CommentType ICommentControlHost.TargetType => CommentType.Task;
        bool ICommentControlHost.IsCommentTabSelected => tabs.SelectedItem == commentsTab;
        ApplicationArea ICommentControlHost.Area => area;
        DetailDrawer ICommentControlHost.DetailDrawer => Drawer;

        void ICommentControlHost.OnCommentTextTokenAdded(object sender, TokenAddedEventArgs args)
        {
            ViewModel?.OnCommentTextTokenAdded(sender, args);
        }

        #endregion

        /// <summary>
        /// Switches to the comments tab first so the comment control is the visible tab when it
        /// focuses the comment.
        /// </summary>
        public async Task FocusComment(string commentUid)
        {
            tabs.SelectedItem = commentsTab;
            await commentControl.FocusComment(commentUid);
        }

        public void FocusTaskTab()
        {
            tabs.SelectedItem = taskTab;
        }

        private void PhotoOnKeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter opens the gallery. A selection that is not a PhotoItemViewModel gives
            // null, which OnPhotoClicked ignores.
            if (e.Key != Key.Enter) return;
            var selectedItem = photoList.SelectedItem as PhotoItemViewModel;
            OnPhotoClicked(selectedItem);
        }

        private void PhotoOnItemConfirmed(object sender, DordeTor.Ui.ListViewItem listViewItem)
        {
            var photoItem = listViewItem.DataContext as PhotoItemViewModel;
            OnPhotoClicked(photoItem);
        }

        /// <summary>
        /// Async void event handler. Dropped files are added by full path with the Folder origin. A
        /// missing view model or no add-photo permission shows the permission dialog instead.
        /// </summary>
        private async void Dragdrop_DropComplete(object sender, DropCompleteFileInfoEventArgs args)
        {
            if (ViewModel != null && ViewModel.IsAddPhotoAllowed)
            {
                var droppedFiles = args.DroppedFiles.Select(file => file.FullName).ToArray();
                await AddPhotos(droppedFiles, ImageOrigin.Folder);
            }
            else
            {
                await DialogHelper.InsufficientPermissions(DialogHelper.PermissionWarningType.PhotoPunch);
            }
        }

        private void OnAddPhotosRequested(object sender, RoutedEventArgs e)
        {
            // The event is raised only with add-photo permission, and its event args are always
            // null.
            if (ViewModel.IsAddPhotoAllowed)
            {
                AddPhotosRequested?.Invoke(sender, null);
            }
        }

        private void OnPhotoClicked(PhotoItemViewModel photoItem)
        {
            // Only images that are project objects open the gallery: an EntityViewed event is
            // fired, then PhotoClicked is raised with the whole photo collection as sender.
            if (photoItem?.ImageItem is IProjectObject item)
            {
                ViewModel.Events.EntityViewed.Fire(item, ViewModel.Area);
                PhotoClicked?.Invoke(ViewModel.Photos.Items, new LaunchPhotoGalleryEventArgs(photoItem));
            }
        }

        private void LocationOnDropDownOpened(object sender, EventArgs e)
        {
            // Reports the area together with the count of BIM rooms and nearby locations shown
            // when the list opens.
            ViewModel.Events.TaskLocationViewed.Fire(new TaskLocationEventArgs(ViewModel.Area,
                ViewModel.BimRoomList.Count, ViewModel.NearbyLocationCount));
        }

        private void RootCauseDropDownOpened(object _, EventArgs __)
        {
            // Reports the opening of the root cause list as an analytics event.
            ViewModel.Events.RootCauseDropDownOpened.Fire();
        }
    }
}
