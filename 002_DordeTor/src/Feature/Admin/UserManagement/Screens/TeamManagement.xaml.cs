/*
 * Runs the team administration screen for one project, with a people grid and a groups grid, each
 * fed by a live-updating view over the view model's filtered lists. The constructor builds the
 * view model and a drawer manager. While the view is active, it binds controls to view-model
 * state. It also turns grid selection, row reselection and button clicks into observable streams
 * that drive the drawer manager and view-model commands. The navigation methods wait for a view
 * model, switch tab, then select and scroll to the target, waiting for the grid to load first if
 * it has not.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using DordeTor.Dialogs;
using DordeTor.Feature.Admin.UserManagement.Converters;
using DordeTor.Feature.Admin.UserManagement.DetailDrawers;
using DordeTor.Feature.Admin.UserManagement.Dialogs;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Library.Feature.Frameworks.Browser;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Windows;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using SexyInject;

namespace DordeTor.Feature.Admin.UserManagement.Screens
{
  using System.Windows;
  using Utils;
  using static Utils.Extensions.WhenActivatedExtensions;
  using static Utils.Extensions.ObservableExtensions;

  /// <summary>
  /// Interaction logic for TeamManagement.xaml
  /// </summary>
  public partial class TeamManagement : TeamManagementBase, Frameworks.ProjectTabs.ITab, IScreenContainer, IViewWithOnDemandImageDeployerContainer
  {
    /// <summary>
    /// Built once in the constructor and fed by both grids' throttled selection streams and
    /// reselection streams, so it decides which detail drawer is open.
    /// </summary>
    private TeamManagementDrawerManager drawerManager;

    private readonly IBrowserService browserService;
    private readonly Constructor<InviteRealUsersDialog> inviteUsersDialogFactory;
    private readonly Project project;

    public ScreenMenuBar MenuBar => this.screenControl.MenuBar;
    public Panel DetailDrawerContainer => this.screenControl.DetailDrawerContainer;

    /// <summary>
    /// The view model doubles as the image deployer container, so the interface is met by handing
    /// it out directly.
    /// </summary>
    public IOnDemandImageDeployerContainer DeployerContainerViewModel => ViewModel;

    public TeamManagement(IContainerWindow window,
                          Project project,
                          IApplication? application = null,
                          Constructor<TeamManagementViewModel>? viewModelFactory = null,
                          IBrowserService? browserService = null,
                          Constructor<TeamManagementDrawerManager>? teamManagementDrawerManagerFactory = null,
                          Constructor<InviteRealUsersDialog>? inviteUsersDialogFactory = null) : base(window, application)
    {
      this.project = project;

      // Stored without null checks; Email_OnClick and InviteUserImpl use these fields directly.
      this.browserService = browserService!;
      this.inviteUsersDialogFactory = inviteUsersDialogFactory!;

      // A local null overrides any inherited DataContext, so XAML bindings created by
      // InitializeComponent do not resolve against a parent's context before the view model is
      // assigned.
      DataContext = null;
      InitializeComponent();

      MenuBar.PlaceholderSearchText = DordeTor.Localization.Resources.PlaceholderTextTeamSearch;

      // The factory is handed a lambda that builds the view model for this project; the result
      // goes into disposables so it is released with the screen.
      DataContext = ViewModel = viewModelFactory!((_) => new TeamManagementViewModel(project)).AddTo(disposables);

      if (ViewModel.FilteredUsers != null)
      {
        // Live filtering, sorting and grouping make the view re-evaluate rows when item properties
        // change, not only when the collection changes.
        usersDataGrid.SafeItemsSource = new ListCollectionView(ViewModel.FilteredUsers)
        {
          IsLiveFiltering = true,
          IsLiveSorting = true,
          IsLiveGrouping = true
        };
      }

      if (ViewModel.FilteredUserGroups != null)
      {
        groupsDataGrid.SafeItemsSource = new ListCollectionView(ViewModel.FilteredUserGroups)
        {
          IsLiveFiltering = true,
          IsLiveSorting = true,
          IsLiveGrouping = true
        };
      }

      // The drawer manager receives the delete command, so a drawer can delete users through the
      // same view-model command as the Delete key.
      drawerManager = teamManagementDrawerManagerFactory!((_) => new TeamManagementDrawerManager(project,
                                                                                                  DetailDrawerContainer,
                                                                                                  Window,
                                                                                                  ViewModel.LoggedInProjectUser,
                                                                                                  ViewModel.DeleteSelectedUsers))
        .AddTo(disposables);

      currentUserButton.Command = drawerManager?.ToggleCurrentUserDrawer;

      // Everything in this block is disposed on deactivation, so bindings and key bindings exist
      // only while the screen is active.
      this.WhenActivated(disposables =>
      {
        this.Bind(ViewModel, vm => vm.Filter.SearchText, v => v.MenuBar.SearchText).AddTo(disposables);
        this.Bind(ViewModel, vm => vm.SelectedTabIndex, v => v.teamManagementTabControl.SelectedIndex).AddTo(disposables);
        this.OneWayBind(ViewModel, vm => vm.SelectedUsers, v => v.usersDataGrid.SelectedItemsList).AddTo(disposables);
        this.OneWayBind(ViewModel, vm => vm.SelectedUserGroups, v => v.groupsDataGrid.SelectedItemsList).AddTo(disposables);
        this.OneWayBind(ViewModel, vm => vm.ShowInviteButton, v => v.inviteButton.Visibility).AddTo(disposables);
        this.OneWayBind(ViewModel, vm => vm.ShowCreateGroupButton, v => v.createGroupButton.Visibility).AddTo(disposables);
        this.OneWayBind(ViewModel, vm => vm.ShowDeleteGroupButton, v => v.deleteGroupButton.Visibility).AddTo(disposables);
        this.OneWayBind(ViewModel,
                        vm => vm.LoggedInProjectUser,
                        v => v.currentUserButton.Text,
                        x => (string) new CurrentUserNameConverter().Convert(x, typeof(IUser), null, null)).AddTo(disposables);
        // The current-user button is shown only on the first tab (index 0); any other index
        // collapses it.
        this.OneWayBind(ViewModel,
                        vm => vm.SelectedTabIndex,
                        v => v.currentUserButton.Visibility,
                        x => x == 0 ? Visibility.Visible : Visibility.Collapsed).AddTo(disposables);

        this.OneWayBind(ViewModel,
                        vm => vm.HasGroups,
                        v => v.groupsDataGrid.Visibility).AddTo(disposables);

        // Exactly one of the groups grid and the empty-state panel is visible, since both read
        // HasGroups and this one inverts it.
        this.OneWayBind(ViewModel,
                        vm => vm.HasGroups,
                        v => v.noGroupsGrid.Visibility,
                        x => x.ToVisibilityInverted()).AddTo(disposables);

        // While the current user's drawer is open, the user selection is emptied so no grid row
        // looks selected, and the button's selected state mirrors the drawer.
        this.WhenAnyValue(x => x.drawerManager.IsViewingCurrentUser)
            .Subscribe(isViewingCurrentUser =>
                       {
                         if (isViewingCurrentUser)
                         {
                           ViewModel.SelectedUsers.Clear();
                         }

                         currentUserButton.IsSelected = isViewingCurrentUser;
                       }).AddTo(disposables);

        // Delete maps to DeleteSelectedUsers only while active; the collection is pushed on
        // activation and removed on deactivation, so it never lingers on the stack.
        var teamManagementKeybindings = new InputBindingCollection();
        if (ViewModel != null)
        {
          teamManagementKeybindings.Add(new InputBinding(ViewModel.DeleteSelectedUsers,
                                                         new KeyGesture(Key.Delete)));
        }

        KeyBindings.Push(teamManagementKeybindings);
        disposables.Add(() => KeyBindings.Remove(teamManagementKeybindings));
      });

      // Throttle waits 250 ms after the last SelectionChanged before emitting, so dragging across
      // five rows yields one handler call on the UI thread instead of five.
      Observable.FromEventPattern<SelectionChangedEventHandler, SelectionChangedEventArgs>(h => usersDataGrid.SelectionChanged += h,
                                                                                           h => usersDataGrid.SelectionChanged -= h)
                .Throttle(TimeSpan.FromMilliseconds(250), RxApp.MainThreadScheduler)
                .Subscribe(UserSelectionChanged);

      // Clicking a row that is already selected raises RowReselected instead of SelectionChanged;
      // it is not throttled, so the drawer toggles immediately.
      Observable.FromEventPattern<DataGridRow>(h => usersDataGrid.RowReselected += h,
                                               h => usersDataGrid.RowReselected -= h)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(UserRowReselected);

      Observable.FromEventPattern<SelectionChangedEventHandler, SelectionChangedEventArgs>(h => groupsDataGrid.SelectionChanged += h,
                                                                                           h => groupsDataGrid.SelectionChanged -= h)
                .Throttle(TimeSpan.FromMilliseconds(250), RxApp.MainThreadScheduler)
                .Subscribe(UserGroupSelectionChanged);

      Observable.FromEventPattern<DataGridRow>(h => groupsDataGrid.RowReselected += h,
                                               h => groupsDataGrid.RowReselected -= h)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(UserGroupRowReselected);

      Observable.FromEventPattern<RoutedEventHandler, RoutedEventArgs>(h => createGroupButton.Click += h,
                                                                       h => createGroupButton.Click -= h)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(_ => this.ViewModel.CreateUserGroup.SafeExecute());

      Observable.FromEventPattern<RoutedEventHandler, RoutedEventArgs>(h => deleteGroupButton.Click += h,
                                                                       h => deleteGroupButton.Click -= h)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(_ => this.ViewModel.DeleteUserGroup.SafeExecute());

      // Switching tabs closes any open drawer at once, without animation, so a drawer for the
      // previous tab's item is never left showing.
      this.WhenAnyValue(x => x.ViewModel.SelectedTabIndex)
          .Subscribe(_ => drawerManager?.CloseAllNoAnimation());

      this.WhenAnyValue(x => x.ViewModel.TabTypeSelected)
          .Subscribe(selectedType => drawerManager?.SetCurrentTabType(selectedType));
    }

    /// <summary>
    /// Each press undoes one layer: first open drawers close, then a second press clears both
    /// selections; returning false when neither applies leaves the key to the caller.
    /// </summary>
    public override Task<bool> HandleEscapeKey()
    {
      if (drawerManager.HasOpenDrawer)
      {
        drawerManager.CloseAll();
        return Task.FromResult(true);
      }

      if (ViewModel.SelectedUsers.Any() || ViewModel.SelectedUserGroups.Any())
      {
        ViewModel.SelectedUsers.Clear();
        ViewModel.SelectedUserGroups.Clear();
        return Task.FromResult(true);
      }

      return Task.FromResult(false);
    }

    /// <summary>
    /// The returned task completes once the first non-null view model is seen and the tab and
    /// selection work is done or scheduled; an empty or whitespace uid only switches to the people
    /// tab.
    /// </summary>
    public Task NavigateToUser(string userUid)
    {
      TaskCompletionSource<object?> completionSource = new TaskCompletionSource<object?>();
      this.WhenAnyValueNotNull(x => x.ViewModel).Take(1).Subscribe(_ =>
      {
        this.peopleTab.IsSelected = true;

        IProjectUser? user = null;

        if (!string.IsNullOrWhiteSpace(userUid))
        {
          user = ViewModel?.Project.Users.FirstOrDefault(x => x.User.Uid == userUid);
          // Invited users count as not found, so only users with another status can be navigated
          // to.
          if (user == null || user.Status == UserStatus.Invited)
          {
            throw new ProjectItemNotFoundException(nameof(IProjectUser), userUid);
          }

          // Selecting before the grid has loaded could not scroll to the row, so the work is
          // deferred to the grid's Loaded event.
          if (usersDataGrid.IsLoaded)
          {
            ViewModel!.SelectedUsers.Set(new[] { user });
            this.usersDataGrid.ScrollIntoView(user);
          }
          else
          {
            void OnUsersDataGridLoaded(object sender, RoutedEventArgs args)
            {
              // The handler removes itself first, so the deferred selection runs only on the first
              // load.
              this.usersDataGrid.Loaded -= OnUsersDataGridLoaded;
              ViewModel!.SelectedUsers.Set(new[] { user });
              this.usersDataGrid.ScrollIntoView(user);
            }

            this.usersDataGrid.Loaded += OnUsersDataGridLoaded;
          }
        }

        // The task completes even when selection is still waiting for Loaded, so callers cannot
        // rely on the row being selected yet.
        completionSource.TrySetResult(null);
      });

      return completionSource.Task;
    }

    /// <summary>
    /// Mirrors NavigateToUser for the groups tab, with no status filter: any group whose Uid
    /// matches is accepted.
    /// </summary>
    public Task NavigateToUserGroup(string userGroupUid)
    {
      TaskCompletionSource<object?> completionSource = new TaskCompletionSource<object?>();
      this.WhenAnyValueNotNull(x => x.ViewModel).Take(1).Subscribe(_ =>
      {
        this.groupsTab.IsSelected = true;

        UserGroup? userGroup = null;

        if (!string.IsNullOrWhiteSpace(userGroupUid))
        {
          userGroup = ViewModel?.Project.UserGroups.FirstOrDefault(x => x.Uid == userGroupUid);

          if (userGroup == null)
          {
            throw new ProjectItemNotFoundException(nameof(UserGroup), userGroupUid);
          }

          if (groupsDataGrid.IsLoaded)
          {
            ViewModel!.SelectedUserGroups.Set(new[] { userGroup });
            this.groupsDataGrid.ScrollIntoView(userGroup);
          }
          else
          {
            void OnGroupsDataGridLoaded(object sender, RoutedEventArgs args)
            {
              this.groupsDataGrid.Loaded -= OnGroupsDataGridLoaded;
              ViewModel!.SelectedUserGroups.Set(new[] { userGroup });
              this.groupsDataGrid.ScrollIntoView(userGroup);
            }

            this.groupsDataGrid.Loaded += OnGroupsDataGridLoaded;
          }
        }

        completionSource.TrySetResult(null);
      });

      return completionSource.Task;
    }

    public async Task NavigateToInviteUser() => await this.InviteUserImpl();

    void Frameworks.ProjectTabs.ITab.Hidden()
    {
      // Leaving the tab drops both grid selections, which in turn lets the selection handlers
      // update the drawers and select-all flags.
      this.usersDataGrid.UnselectAll();
      this.groupsDataGrid.UnselectAll();
    }

    public override void OpenSearch(string? searchText = null)
    {
      this.MenuBar.SetSearch(searchText);
    }

    void Frameworks.ProjectTabs.ITab.Reselected()
    {
    }

    void Frameworks.ProjectTabs.ITab.Shown()
    {
    }

    /// <summary>
    /// Acts as a toggle: when every row is selected it clears them, otherwise it selects all. With
    /// an empty grid 0 equals 0, so it takes the unselect branch.
    /// </summary>
    private void CheckAllUsersClicked(object sender, RoutedEventArgs e)
    {
      if (this.usersDataGrid.SelectedItemsList.Count == this.usersDataGrid.Items.Count)
      {
        this.usersDataGrid.UnselectAll();
        return;
      }

      this.usersDataGrid.SelectAll();
    }

    private void CheckAllGroupsClicked(object sender, RoutedEventArgs e)
    {
      if (this.groupsDataGrid.SelectedItemsList.Count == this.groupsDataGrid.Items.Count)
      {
        this.groupsDataGrid.UnselectAll();
        return;
      }

      this.groupsDataGrid.SelectAll();
    }

    /// <summary>
    /// Marking the preview event handled stops the default click handling, so the checkbox never
    /// toggles itself; it flips its row's selection, and the row's selection drives the checkbox's
    /// state.
    /// </summary>
    private void CheckBox_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
    {
      e.Handled = true;

      var checkbox = (CheckBox)sender;
      var row = checkbox.FindAncestorOrSelf<DataGridRow>();
      row.IsSelected = !row.IsSelected;
    }

    private void Email_OnClick(object sender, RoutedEventArgs e)
    {
      var hyperlink = (System.Windows.Documents.Hyperlink)e.OriginalSource;
      IProjectUser projectUser = (IProjectUser)hyperlink.DataContext;

      // Only a concrete ProjectUser is reported to analytics; any other IProjectUser still gets
      // the mail link.
      if ((projectUser as ProjectUser) is { })
      {
        this.application.Events.EntityViewed.Fire(projectUser as ProjectUser,
                                                  ApplicationArea.TeamManagement,
                                                  NavigationAction.Open);
      }

      // The address is joined to the mailto scheme, and the browser service hands the route to the
      // system mail handler.
      string route = "mailto:" + projectUser.Email;
      this.browserService.OpenUrl(route);
    }

    private async void InviteButton_OnClick(object sender, System.Windows.RoutedEventArgs e) =>
      await this.InviteUserImpl();

    /// <summary>
    /// Permission is checked before the project: without CanInvite the user gets a permission
    /// warning and no dialog is built.
    /// </summary>
    private async Task InviteUserImpl()
    {
      if (this.ViewModel.CanInvite)
      {
        if (this.project is { })
        {
          InviteRealUsersDialog dialog = this.inviteUsersDialogFactory((_) => new InviteRealUsersDialog(project));
          // Only Secondary and Escaped results fire the cancelled event; any other result is left
          // to the dialog.
          switch (await this.Window.ShowDialog(dialog))
          {
            case DordeTor.Utils.Dialogs.DialogResult.Secondary:
            case DordeTor.Utils.Dialogs.DialogResult.Escaped:
              this.application.Events.Dialogs.InviteUsers.Cancelled.Fire(ApplicationArea.TeamManagement);
              break;
          }
        }
      }
      else
      {
        await DialogHelper.InsufficientPermissions(DialogHelper.PermissionWarningType.Invite);
      }
    }

    /// <summary>
    /// Selection first updates the tri-state header checkboxes, then the drawer manager decides
    /// what to show for the current selection.
    /// </summary>
    private void UserSelectionChanged()
    {
      UpdateThreeStateCheckbox();
      drawerManager.ProcessSelection(ViewModel!.SelectedUsers);
    }

    private void UserRowReselected()
    {
      drawerManager.ToggleDrawer(ViewModel!.SelectedUsers);
    }

    private void UserGroupSelectionChanged()
    {
      UpdateThreeStateCheckbox();
      drawerManager.ProcessSelection(ViewModel!.SelectedUserGroups);
    }

    private void UserGroupRowReselected()
    {
      drawerManager.ToggleDrawer(ViewModel!.SelectedUserGroups);
    }

    /// <summary>
    /// Recomputes both grids' flags whatever grid changed. With 10 filtered users: 10 selected
    /// gives true, 3 gives null (indeterminate), 0 gives false.
    /// </summary>
    private void UpdateThreeStateCheckbox()
    {
      var selectedUserCount = this.usersDataGrid.SelectedItemsList.Count;
      var totalUserCount = this.ViewModel.FilteredUsers?.Count;

      // Comparing an int with a null int? is false, so when FilteredUsers is null the result comes
      // from the selected count alone: null if any row is selected, false otherwise.
      if (selectedUserCount >= totalUserCount)
      {
        ViewModel.AreAllUsersChecked = true;
      }
      else if (this.usersDataGrid.SelectedItemsList.Count > 0)
      {
        ViewModel.AreAllUsersChecked = null;
      }
      else
      {
        ViewModel.AreAllUsersChecked = false;
      }

      var selectedGroupCount = this.groupsDataGrid.SelectedItemsList.Count;
      var totalGroupCount = this.ViewModel.FilteredUserGroups?.Count;

      // Same rule for groups: an empty group list gives 0 >= 0, so the header reads as all
      // checked.
      if (selectedGroupCount >= totalGroupCount)
      {
        ViewModel.AreAllUserGroupsChecked = true;
      }
      else if (this.groupsDataGrid.SelectedItemsList.Count > 0)
      {
        ViewModel.AreAllUserGroupsChecked = null;
      }
      else
      {
        ViewModel.AreAllUserGroupsChecked = false;
      }
    }
  }
}
