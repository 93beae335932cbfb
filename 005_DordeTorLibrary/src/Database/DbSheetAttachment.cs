using DordeTor.Library.DataModels;
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    /// <summary>
    /// A class corresponding to the SheetAttachment table in the database.
    /// </summary>
    [Table("SheetAttachments")]
    public class DbSheetAttachment : DbProjectObject
    {
        public string AttachmentId { get; set; }
        /// <summary>
        /// Join row between one sheet and one attachment.
        /// </summary>
        public string SheetId { get; set; }

        public DbAttachment Attachment { get; set; }
        public DbSheet Sheet { get; set; }
    }
}
