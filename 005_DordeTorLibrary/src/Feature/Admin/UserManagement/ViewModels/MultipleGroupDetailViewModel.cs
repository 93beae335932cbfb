/*
 * Shows the detail pane for a selection of user groups by flattening the groups' members into the
 * base class's SelectedProjectUsers. Each change to SelectedUserGroups recomputes the title, the
 * member count text and the user list, and HasUsers then follows the user list.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.ViewModels.Dialog;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using static DordeTor.Localization.PluralLists;
using DordeTor.Localization;
using Splat;

namespace DordeTor.Library.Feature.Admin.UserManagement.ViewModels
{
	using Resources = DordeTor.Localization.Resources;
	/// <summary>
	/// View model for adding users from group management screen
	/// </summary>
	public class MultipleGroupDetailViewModel : EditUsersPermissionsDetailViewModel
	{
		[Reactive]
		public ImmutableArray<UserGroup> SelectedUserGroups { get; set; }

		[Reactive]
		public string SelectedMembersCount { get; private set; }

		[ObservableAsProperty]
		public bool HasUsers { get; }

		public MultipleGroupDetailViewModel(Project project,
		                                    DordeTorEvents events,
		                                    EntityIdentifierType source,
		                                    ImmutableArray<UserGroup> selectedUserGroups,
		                                    EditSelectedUsersPermissionsDialog editSelectedUsersPermissionsDialog)
		: base(project, events, source, editSelectedUsersPermissionsDialog)
		{
			// Set before subscribing, so WhenAnyValue reports this value at once and the title and
			// counts are filled in during construction.
			SelectedUserGroups = selectedUserGroups;

			this.WhenAnyValue(x => x.SelectedUserGroups)
			    .Subscribe(() =>
			    {
				    Title = GroupPluralForms.ToCountAndObjectSelected(SelectedUserGroups.Count()).ToLower();

				    // Counts memberships, not distinct people: a user in two selected groups adds
				    // 2; zero members shows the placeholder text instead of a count.
				    var selectedMembers = SelectedUserGroups.SelectMany(x => x.Users).Count();
					SelectedMembersCount = selectedMembers == 0 ? Resources.NoMembersInGroupsPlaceholder : PersonPluralForms.ToCountAndObject(selectedMembers);

					SelectedProjectUsers = SelectedUserGroups.SelectMany(x => x.Users).Select(x => x.User).ToImmutableArray<IProjectUser>();
				    
			    })
			    .AddTo(disposables);

			// HasUsers is false for an empty selection, including selected groups whose member
			// lists are all empty.
			this.WhenAnyValue(x => x.SelectedProjectUsers)
			    .Select(users => users.Any())
			    .ToPropertyEx(this, x => x.HasUsers)
			    .AddTo(disposables);
		}
	}
}
