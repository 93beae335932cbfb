/*
 * Maps an Attachments row for a stored file or document, implementing IDatabaseHideable with an
 * IsHidden flag. DocumentParentId arranges attachments as a tree: DocumentParent is the parent row
 * and Children are the rows pointing back at it, while DocumentVersions holds the versions with
 * the same parent id. Folder, Size and S3Key are marked obsolete, so using them raises compiler
 * warnings; DbDocumentVersion carries its own Size and S3Key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using DordeTor.Library.Database;

namespace DordeTor.Library.DataModels
{
    [Table("Attachments")]
    public class DbAttachment : DbProjectObject, IDatabaseHideable
    {
        public DateTime CreatedDate { get; set; }

        public DateTime UpdatedDate { get; set; }

        public string SourceName { get; set; }

        public string Namespace { get; set; }

        public string Name { get; set; }

        public AttachmentType Type { get; set; }

        [Obsolete]
        public string Folder { get; set; }

        public string FileExtention { get; set; }
        
        [Obsolete]
        public long? Size { get; set; }

        public string CreatedBy { get; set; }

        [Obsolete]
        public string S3Key { get; set; }

        public string FolderPath { get; set; }

        public bool IsHidden { get; set; }

        public string DocumentParentId { get; set; }

        public List<DbDocumentVersion> DocumentVersions { get; set; }

        public List<DbAttachment> Children { get; set; }

        public DbAttachment DocumentParent { get; set; }
    }
}
