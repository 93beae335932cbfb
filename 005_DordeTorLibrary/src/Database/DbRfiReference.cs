/*
 * Links one RFI, through RfiId and Rfi, to a target named by TargetUid, with Type taken from the
 * ReferenceType enum; it implements IDbReferenceWithTarget.
 */
using DordeTor.Library.DataModels;
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    /// <summary>
    /// A reference entity for a Rfi (Workflow RFI)
    /// </summary>
    [Table("RfiReferences")]
    public class DbRfiReference : DbProjectObject, IDbReferenceWithTarget
    {
        public string RfiId { get; set; }
        public string CreatedByEmail { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public ReferenceType Type { get; set; }
        public string TargetUid { get; set; }

        public DbRfi Rfi { get; set; }
    }
}
