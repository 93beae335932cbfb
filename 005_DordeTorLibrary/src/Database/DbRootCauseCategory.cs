/*
 * A root cause category; unlike DbRootCause, deletion is kept on the row as an IsDeleted flag
 * alongside DeletedByUid.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    [Table("RootCauseCategories")]
    public class DbRootCauseCategory : DbProjectObject
    {
        public string Name { get; set; }
        public string CreatedByUid { get; set; }
        public string DeletedByUid { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsDefault { get; set; }
    }
}
