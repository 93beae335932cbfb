/*
 * Maps a DocumentVersions row: one version of an attachment with its size, creation time and
 * S3Key, linked back to DbAttachment by DocumentParentId.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DordeTor.Library.Database;

namespace DordeTor.Library.DataModels
{
    [Table("DocumentVersions")]
    public class DbDocumentVersion : DbProjectObject
    {
        public string DocumentParentId { get; set; }

        public long Size { get; set; }

        public DateTime CreatedDate { get; set; }

        public string S3Key { get; set; }

        public DbAttachment DocumentParent { get; set; }
    }
}
