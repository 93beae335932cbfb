/*
 * Builds a folder record from a FolderModel and keeps its child attachments in AllChildren. The
 * constructor sets up two views over that collection: Children, which leaves out hidden items, and
 * ChildFolders, which takes the folders from Children, casts them to IFolder and orders them by
 * Name. The root folder is shown under a localized name instead of the model's name.
 */
using System;
using System.Collections.Generic;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Utils;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Feature.Records.Documents
{
    class RalnonoFolder : NotifyPropertyChanged, IFolder
    {
        #region Properties
        public Project Project { get; }

        public string Uid { get; }

        public string Name { get; }

        public string NameAndExtension => Name;

        public DateTime CreatedDate { get; }

        public string CreatedByName { get; }

        public DateTime UpdatedDate { get; }

        public string UpdatedByName { get; }

        /// <summary>
        /// A RalnonoFolder is never hidden, so it always passes a parent folder's hidden filter in
        /// Children.
        /// </summary>
        public bool IsHidden => false;

        public string Urn { get; }

        public AttachmentType Type => AttachmentType.Folder;

        public IFolder ParentFolder { get; set; }

        public string FolderString => this.GetFolderParentPath();

        public string LinksString => null;

        public System.Collections.Generic.IEnumerable<string> SheetLinks => Array.Empty<string>();

        public bool IsRoot { get; }

        /// <summary>
        /// Children and ChildFolders are derived from this collection rather than filled directly.
        /// </summary>
        public ObservableCollectionEx<IAttachment> AllChildren { get; } = new();

        public IReadOnlyList<IAttachment> Children { get; }

        public IReadOnlyList<IFolder> ChildFolders { get; }
        #endregion

        #region Constructors
        public RalnonoFolder(Project project, FolderModel folder)
        {
            Project = project;

            Uid = folder.Uid.UidString;
            Name = GetFolderName(folder.Name, folder.IsRoot);
            CreatedDate = folder.CreatedAt;
            CreatedByName = folder.CreatedByName;
            UpdatedDate = folder.UpdatedAt;
            UpdatedByName = folder.UpdatedByName;
            Urn = folder.Urn;
            IsRoot = folder.IsRoot;

            Children = AllChildren
                .DeriveFilterByProperty(x => x.IsHidden, hidden => !hidden);

            // Built on Children, so hidden folders are excluded here too. Any child whose Type is
            // Folder must implement IFolder, or the cast fails.
            ChildFolders = Children.DeriveFilterByProperty(x => x.Type, x => x == AttachmentType.Folder)
                .ChainProjection(x => (IFolder) x, true)
                .ChainOrderByProperty(x => x.Name);
        }
        #endregion

        #region IComparable
        public int CompareTo(object other)
        {
            // other must be an IAttachment, or the cast throws InvalidCastException.
            return AttachmentExtensions.CompareAttachments(this, (IAttachment)other);
        }
        #endregion

        #region Overrides
        public override string ToString()
        {
            return "RalnonoFolder '" + Name + "'";
        }
        #endregion

        #region Private Members

        static string GetFolderName(string name, bool isRoot)
        {
            // For the root, the model's name is replaced by the localized distributed-folder text.
            return isRoot ? DordeTor.Localization.Resources.DistributedFolder : name;
        }
        #endregion
    }
}
