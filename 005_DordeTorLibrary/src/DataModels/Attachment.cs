/*
 * Maps one attachment row onto properties through DbProperty attributes; FileExtension and Parent
 * are stored under column names that differ from the property names. The Parent setter keeps
 * AttachmentChildren in step, and Children, ChildFolders and ParentFolder are read-only views
 * derived from those two. Creator names are looked up on the owning Project from the stored uid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.Database;
using DordeTor.Library.DataModels.Utils;
using DordeTor.Library.Feature.Records.Documents;

namespace DordeTor.Library.DataModels
{
    /// <summary>
    /// A document or folder of the project's files, stored as one Attachments row. Setting Parent
    /// moves the attachment into the new parent's AttachmentChildren.
    /// </summary>
    [DbType(typeof(DbAttachment))]
    public class Attachment : ProjectObject, IAttachment
    {
        private Attachment parent;

        public Attachment(Project project) : base(project)
        {
        }

        [DbProperty(nameof(Name))]
        public string Name { get; set; }

        [DbProperty(nameof(Type))]
        public AttachmentType Type { get; set; }

        [DbProperty(nameof(CreatedDate))]
        public DateTime CreatedDate { get; set; }

        [DbProperty(nameof(UpdatedDate))]
        public DateTime UpdatedDate { get; set; }

        [DbProperty(nameof(CreatedBy))]
        public string CreatedBy { get; set; }

        [DbProperty(nameof(SourceName))]
        public string SourceName { get; set; }

        [DbProperty(nameof(Namespace))]
        public AttachmentNamespace? Namespace { get; set; }

        [DbProperty(nameof(FolderPath))]
        public string FolderPath { get; set; }

        [DbProperty(nameof(IsHidden))]
        public bool IsHidden { get; set; }

        [DbProperty(nameof(S3Key))]
        public string S3Key { get; set; }

        [DbProperty("FileExtention")]
        public string FileExtension { get; set; }

        [DbProperty("DocumentParentId")]
        public Attachment Parent
        {
            get => parent;
            set
            {
                // Removing from the old parent first means a move does not leave the child in the
                // old list; setting the same parent again moves it to the end of that list, and
                // null just detaches it.
                parent?.AttachmentChildren.Remove(this);
                parent = value;
                parent?.AttachmentChildren.Add(this);
            }
        }

        /// <summary>
        /// Versions are loaded through the same DocumentParentId column that stores Parent.
        /// </summary>
        [DbContainerProperty("DocumentParentId")]
        public List<DocumentVersion> Versions { get; } = new List<DocumentVersion>();

        /// <summary>
        /// Filled by each child's Parent setter; adding here directly does not set that child's
        /// Parent.
        /// </summary>
        public List<Attachment> AttachmentChildren { get; } = new List<Attachment>();

        public IReadOnlyList<IAttachment> Children => AttachmentChildren;

        /// <summary>
        /// Builds a new list on each read, so a held copy does not follow later changes.
        /// </summary>
        public IReadOnlyList<IFolder> ChildFolders => AttachmentChildren.OfType<Folder>().ToList();

        public IFolder ParentFolder => Parent as Folder;

        /// <summary>
        /// Path of the folder holding this attachment, e.g. "Documents/Plans".
        /// </summary>
        public string FolderString => ParentFolder?.GetFolderParentPath() ?? "";

        public string CreatedByName => Project.GetUserNameByUid(CreatedBy);

        /// <summary>
        /// No updater is stored for attachments, so the creator is shown.
        /// </summary>
        public string UpdatedByName => CreatedByName;

        public virtual string LinksString { get; set; }

        public virtual IEnumerable<string> SheetLinks => Enumerable.Empty<string>();

        /// <summary>
        /// A null is passed when obj is not an IAttachment.
        /// </summary>
        public int CompareTo(object obj) => this.CompareAttachments(obj as IAttachment);
    }
}
