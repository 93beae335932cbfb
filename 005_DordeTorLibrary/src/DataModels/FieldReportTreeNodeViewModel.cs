/*
 * Builds a tree of view-model nodes for field report folders and the report types inside them. The
 * Folder constructor recurses: each child folder and each child type becomes a node of its own, so
 * building one folder builds its whole subtree. Folder nodes get children and an empty permission
 * list but no PermissionsString. Type nodes get permissions and a parent folder but leave
 * NodeChildren null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.DataModels
{
	using Resources = DordeTor.Localization.Resources;
	public class FieldReportTreeNodeViewModel : NotifyPropertyChanged, IComparable, IDisposable
	{
		public string Uid { get; }
		public string Name { get; }
		public string CreatedByName { get; }
		public DateTime UpdatedAt { get; }
		public ObservableCollectionEx<FieldReportTreeNodeViewModel> NodeChildren { get; }
		public List<FieldReportPermissionType> Permissions { get; }
		public string PermissionsString { get; }

		public Folder NearestFolder { get; }

		public bool IsFolder { get; }
		public bool IsSpecialFolder { get; }
		public bool IsExpanded { get; set; }
		public bool IsRootFolder => Uid == Constants.FieldReportFoldersRootGuid;
		private CompositeDisposable disposables = new CompositeDisposable();

		public FieldReportTreeNodeViewModel(Folder folder, bool isSpecialFolder = false)
		{
			Uid = folder.Uid;
			Name = folder.Name;
			CreatedByName = folder.CreatedByName;
			UpdatedAt = folder.UpdatedDate;

			IsSpecialFolder = isSpecialFolder;

			// Only non-archived types of the whole project whose parent folder Uid matches this
			// folder become children, sorted by name.
			var folderChildren = folder.Project.FieldReportTypes
				.Where(x => x.Status != FieldReportTypeStatus.Archived)
				.Where(x => x.ParentFolder?.Uid == folder.Uid)
				.Select(x => new FieldReportTreeNodeViewModel(x))
				.OrderBy(x => x.Name);

			var folderFolders = folder.AttachmentChildren
				.Where(x => x.Type == AttachmentType.Folder)
				.Select(x => new FieldReportTreeNodeViewModel((Folder)x))
				.OrderBy(x => x.Name);
			
			// Child folders come before types, and each group keeps its own name order.
			NodeChildren = new ObservableCollectionEx<FieldReportTreeNodeViewModel>(folderFolders.Concat(folderChildren));

			NearestFolder = folder;
			IsFolder = true;
			Permissions = new List<FieldReportPermissionType>();
		}

		/// <summary>
		/// A type node is a leaf: IsFolder stays false and NodeChildren is never assigned.
		/// </summary>
		public FieldReportTreeNodeViewModel(FieldReportType type)
		{
			Uid = type.Uid;
			Name = type.Name;
			CreatedByName = NameFormatter.FormatName(type.UpdatedBy, true) ?? "";
			UpdatedAt = type.UpdatedAt;
			IsSpecialFolder = false;
			Permissions = type.GetCurrentUserPermissions();
			PermissionsString = string.Join(Resources.ListSeparator, Permissions.Select(x => x.GetLocalizedString()));
			NearestFolder = type.ParentFolder;
		}

		/// <summary>
		/// Folders sort before types, and same-kind nodes sort by invariant-culture name; a folder
		/// "Zeta" against a type "Alpha" returns -1.
		/// </summary>
		public int CompareTo(object other)
		{
			if (!(other is FieldReportTreeNodeViewModel obj))
				return 1;

			if (IsFolder && !obj.IsFolder)
				return -1;

			if (!IsFolder && obj.IsFolder)
				return 1;

			return string.Compare(Name, obj.Name, StringComparison.InvariantCulture);
		}

		/// <summary>
		/// Explicit implementation, so callers must go through IDisposable to dispose the node.
		/// </summary>
		void IDisposable.Dispose() => disposables.Dispose();

		public override bool Equals(object obj)
		{
			if (!(obj is FieldReportTreeNodeViewModel other))
				return false;

			// Equality ignores children, permissions and CreatedByName, and so does the hash.
			return other.Uid == Uid
			       && other.IsSpecialFolder == IsSpecialFolder
			       && other.IsFolder == IsFolder
			       && other.IsRootFolder == IsRootFolder
			       && other.Name == Name
			       && other.UpdatedAt == UpdatedAt;
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// The multiply-and-XOR runs unchecked, so overflow wraps instead of throwing.
				// IsRootFolder is left out because it follows from Uid.
				var hashCode = (Uid != null ? Uid.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (Name != null ? Name.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ UpdatedAt.GetHashCode();
				hashCode = (hashCode * 397) ^ IsFolder.GetHashCode();
				hashCode = (hashCode * 397) ^ IsSpecialFolder.GetHashCode();
				return hashCode;
			}
		}
	}
}
