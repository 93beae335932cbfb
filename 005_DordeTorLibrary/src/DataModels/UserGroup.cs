/*
 * Defines a project-scoped group of users that is stored in the database and exchanged over the
 * wire, and downloads group changes from the server. Sync pages through server responses with a
 * continuation token taken from the project, hands each page to the mapper, then executes the
 * database changer before asking for the next page.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using DordeTor.Foundation;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Resources;
using DordeTor.Library.Sync;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Library.WireProtocol.UserGroupWires;
using DordeTor.Localization;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Mentions;
using SexyProxy;

namespace DordeTor.Library.DataModels
{
	[DbType(typeof(DbUserGroup))]
	public class UserGroup : ProjectObject, IAssignableObject, ITaggableObject, IRichTextString
	{
		[DbProperty("Name")]
		[WireProperty("Name")]
		public string Name { get; set; }

		[WireProperty("MemberUids")]
		[DbContainerProperty("UserGroupId")]
		public ChildObjectList<UserGroupMember> Users { get; }

		[DbProperty("IsDeleted")]
		[WireProperty("IsDeleted")]
		public bool IsDeleted { get; set; }

		TaggableObjectType ITaggableObject.ObjectType => taggableObjectType;
		string ITaggableObject.ObjectUid => Uid;
		/// <summary>
		/// Member count formatted with the person plural forms, so the caption grows with
		/// Users.Count.
		/// </summary>
		string ITaggableObject.Caption => PluralLists.PersonPluralForms.ToCountAndObject(Users.Count);

		string IRichTextString.DisplayString => Name;

		private readonly TaggableObjectType taggableObjectType = TaggableObjectType.Group;

		public EntityIdentifierType UserType => _identifierType;
		private readonly EntityIdentifierType _identifierType = EntityIdentifierType.Group;

		public Resource Resource => _resource;
		private readonly Resource _resource;

		public Resource ThumbnailResource => _thumbnailResource;
		private readonly Resource _thumbnailResource;

		public UserGroup(Project project) : base(project)
		{
			// The callback given to the list sets a member's UserGroup to this group, linking
			// members back to their owner.
			Users = new ChildObjectList<UserGroupMember>(x => x.UserGroup = this);
		}

		public override string ToString()
		{
			return Uid + " " + Name;
		}

		public static void Sync(SyncDownloadContext context, DatabaseChanger changer, WireTypesToDbMapper mapper, AfterExecuteRegistrar afterExecute)
		{
			var state = new TokenDownloadSyncState { Token = context.Project.UserGroupSyncToken };
			// Cancellation is only checked between pages, so a request already sent still
			// finishes.
			while (!state.IsComplete && !context.CancellationToken.IsCancellationRequested)
			{
				// Blocks the calling thread until the server response arrives.
				WireUserGroupsSyncResponse response = context.Capi.SyncUserGroups(context.Project.Uid, state.Token, true).RunSyncOnPool();
				response.Accept(mapper);
				// Each page is executed before the token advances.
				changer.Execute(true);
				state.Token = response.NextSyncToken;
				// A response without MoreData ends the loop after this page.
				state.IsComplete = !response.MoreData;
			}
		}
	}
}
