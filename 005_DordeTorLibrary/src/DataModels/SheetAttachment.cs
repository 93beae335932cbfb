/*
 * Links a sheet to a document attached to it within a project. The document side is held in an
 * entity reference built with a selector of SheetAttachments. The identifier is derived from both
 * ends and cannot be set.
 */
using System;
using DordeTor.Library.Database;

namespace DordeTor.Library.DataModels
{
    [DbType(typeof(DbSheetAttachment))]
    public class SheetAttachment : ProjectObject
    {
        [DbProperty("SheetId")]
        public Sheet Sheet { get; set; }
        
        private EntityReference<SheetAttachment, Project, Document> attachment;

        public SheetAttachment(Project project) : base(project)
        {
            this.attachment = new EntityReference<SheetAttachment, Project, Document>(this, x => x.SheetAttachments);
        }

        [DbProperty("AttachmentId")]
        public Document Attachment {
            get => this.attachment.Value;
            set => this.attachment.Value = value;
        }
        
        [DbProperty("Uid")]
        public override string Uid {
            // For sheet Uid "a" and document Uid "b" this gives "a:b", and it throws if either end
            // is null.
            get => this.Sheet.Uid + ":" + this.Attachment.Uid;
            set => throw new InvalidOperationException("You should not set the Uid since it is derived.");
        }
    }
}
