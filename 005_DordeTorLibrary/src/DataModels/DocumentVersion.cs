/*
 * Holds one document version's size, creation date, storage key and parent attachment, tied to its
 * project through the base class.
 */
using System;
using DordeTor.Library.Database;
using DordeTor.Library.WireProtocol;
using SexyProxy;

namespace DordeTor.Library.DataModels
{
    [DbType(typeof(DbDocumentVersion))]
    public class DocumentVersion : ProjectObject
    {
        [DbProperty(nameof(Size))]
        [WireProperty(nameof(Size))]
        public long Size { get; set; }

        [DbProperty(nameof(CreatedDate))]
        public DateTime CreatedDate { get; set; }

        [WireProperty(nameof(S3Key))]
        [DbProperty(nameof(S3Key))]
        public string S3Key { get; set; }

        /// <summary>
        /// Unlike the other properties here, the attribute's name differs from the property name.
        /// </summary>
        [DbProperty("DocumentParentId")]
        public Attachment DocumentParent { get; set; }
        
        public DocumentVersion(Project project) : base(project)
        {
        }

        public override string ToString()
        {
            // Produces Uid:Size:CreatedDate, for example a uid, then 1024, then the date in the
            // current culture's default format.
            return $"{Uid}:{Size}:{CreatedDate}";
        }
    }
}
