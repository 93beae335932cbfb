/*
 * Dialog state for picking project users to add to a user group, keeping choices across changes to
 * the name filter. FilteredUsers is a live view of the project's active users whose full name
 * matches UserFilterText. SelectedUsers mirrors the checked rows, while PendingUsers keeps the
 * choices made under any filter. After a filter change settles, pending users are put back into
 * SelectedUsers, and the insideUserFilterTextChanged flag stops that step from feeding back into
 * PendingUsers. The PendingUsers count drives the tri-state check-all box, the count label and
 * IsUserSelected.
 */
using DordeTor.Library.DataModels;
using DordeTor.Localization;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace DordeTor.Library.Feature.Admin.UserManagement.ViewModels
{
  using Resources = DordeTor.Localization.Resources;
  public class SelectUserToUserGroupDialogViewModel : DialogViewModelBase
  {
    ///The text to filter users by. This will be matched against the user's full name.
    [Reactive] public string UserFilterText { get; set; }

    ///Indicates if a user is selected in the list of users to add to the group
    [ObservableAsProperty] public bool IsUserSelected { get; private set; }

    ///Label showing how many users are selected.
    [ObservableAsProperty] public string NumUserSelectedLabel { get; set; }

    //To be set to true when all filtered users are selected by clicking the checkbox
    [Reactive] public bool? AreAllUsersChecked { get; private set; } = false;


    private Project Project { get; }
    public IEnumerable<ProjectUser> ExistingUsers { get; }
    public ObservableCollectionEx<ProjectUser> PendingUsers { get; set; }
    public ObservableCollectionEx<ProjectUser> SelectedUsers { get; set; }
    public DerivedCollection<ProjectUser> FilteredUsers { get; }


    public ReactiveCommand<object, object> RemoveSelectedUserCommand { get; }
    public ReactiveCommand<Unit, Unit> CheckAllUsersCommand { get; }
    public ReactiveCommand<Unit, Unit> ClearAllUsersCommand { get; }

    /// <summary>
    /// Stays true only while the throttled filter handler puts pending users back into
    /// SelectedUsers, so the sync handler ignores those changes.
    /// </summary>
    private bool insideUserFilterTextChanged { get; set; }

    /// <summary>
    /// When project is null, FilteredUsers, ExistingUsers and all three commands stay null.
    /// </summary>
    public SelectUserToUserGroupDialogViewModel(Project project, string groupUid = null) : base(string.Empty)
    {
      UserFilterText = string.Empty;

      Project = project;
      SelectedUsers = new ObservableCollectionEx<ProjectUser>();
      PendingUsers = new ObservableCollectionEx<ProjectUser>();

      if (Project != null)
      {
        FilteredUsers = Project.ActiveUsers.DeriveFilter(x => FilterUtils.Filter(new string[] { this.UserFilterText }, new string[] { x.FullName }),
              refilter: this.WhenAnyValue(x => x.UserFilterText).ToUnit())
              .ChainSchedule(RxApp.MainThreadScheduler)
              .AddTo(disposables);

        // Maps the pending count to the header checkbox: 0 gives false, a count equal to
        // FilteredUsers.Count gives true, and anything else gives null (indeterminate). For
        // example, 2 pending with 3 filtered gives null.
        this.WhenAnyValue(x => x.PendingUsers.Count)
          .Select(count => count > 0 ? count == FilteredUsers.Count ? true : (bool?)null : false)
          .Subscribe(status => AreAllUsersChecked = status)
          .AddTo(disposables);

        // Observe User Filter change and update the datagrid
        this.WhenAnyValue(x => x.UserFilterText)
          .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
          .Subscribe(x =>
          {
            insideUserFilterTextChanged = true;
            // Adds to SelectedUsers the pending users that the merge reports as added, so rows
            // hidden by an earlier filter come back checked once they are visible.
            this.SelectedUsers.AddRange(SelectedUsers.Merge(PendingUsers, x => x, x => x).Added);
            insideUserFilterTextChanged = false;
          })
          .AddTo(disposables);

        // User has marked or unmarked a user.  Keep the pending users in sync with the selection.
        SelectedUsers.CollectionChangedObservable
          .Where(e => !insideUserFilterTextChanged)
          .Subscribe(e =>
          {
            // With no filter, every user is visible, so the selection is copied whole into
            // PendingUsers.
            if (string.IsNullOrEmpty(UserFilterText))
            {
              PendingUsers.Set(SelectedUsers);
            }
            else if (e.NewItems?.Count == 1)
            {
              // A single checked row under a filter is appended. A change with several new items
              // falls through to the removal branch.
              PendingUsers.Add(e.NewItems[0] as ProjectUser);
            }
            else
            {
              // Drops pending users that are visible under the current filter but no longer
              // selected. Pending users hidden by the filter stay.
              PendingUsers.RemoveRange(PendingUsers.Where(x => !SelectedUsers.Contains(x) && FilteredUsers.Contains(x)).ToArray());
            }
          }).AddTo(disposables);      
        
        // No value is produced for a count of 0, so the label keeps its last text and
        // IsUserSelected is used to hide it.
        this.WhenAnyValue(x => x.PendingUsers.Count)
          .Where(x => x > 0)
          .Select(count => string.Format(Resources.NumberSelected, count))
          .ToPropertyEx(this, x => x.NumUserSelectedLabel)
          .AddTo(disposables);
        this.WhenAnyValue(x => x.PendingUsers.Count)
          .Select(x => x > 0)
          .ToPropertyEx(this, x => x.IsUserSelected)
          .AddTo(disposables);

        RemoveSelectedUserCommand = ReactiveCommand.Create<object, object>(RemoveSelectedUser);
        CheckAllUsersCommand = ReactiveCommandEx.Create(CheckAllUsers);
        ClearAllUsersCommand = ReactiveCommandEx.Create(ClearAllUsers);

        if (groupUid != null)
        {
          var group = Project.UserGroups.FirstOrDefault(x => x.Uid == groupUid);
          // Stays null when the group id is not found.
          ExistingUsers = group?.Users.Select(x => x.User);
        }

      }
    }

    /// <summary>
    /// Returns its argument as the command result. An argument that is not a ProjectUser reaches
    /// Remove as null.
    /// </summary>
    private object RemoveSelectedUser(object user)
    {
      SelectedUsers.Remove(user as ProjectUser);
      return user;
    }

    private void ClearAllUsers()
    {
      SelectedUsers.Clear();
    }

    /// <summary>
    /// Works as a toggle: if every filtered user is already selected, it clears the selection;
    /// otherwise it replaces the selection with all filtered users.
    /// </summary>
    private void CheckAllUsers()
    {
      //If all users are checked
      if (SelectedUsers.Count == FilteredUsers.Count)
      {
        // Unmark all users
        SelectedUsers.Clear();
      }
      else
      {
        // Check-mark all users
        SelectedUsers.Clear();
        SelectedUsers.AddRange(FilteredUsers);
      }
    }
  }
}
