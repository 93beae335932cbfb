/*
 * A root cause row; CategoryUid is a plain string with no navigation property, and Status is text
 * rather than a flag.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    [Table("RootCauses")]
    public class DbRootCause : DbProjectObject
    {
        public string Name { get; set; }
        public string CreatedByUid { get; set; }
        public string DeletedByUid { get; set; }
        public string Status { get; set; }
        public bool IsDefault { get; set; }
        public string CategoryUid { get; set; }
    }
}
