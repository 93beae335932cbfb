/*
 * Holds one entitlement: EntitlementType names it, Enabled switches it on or off, ScopeType and
 * ScopeId name its scope, and Metadata is kept as a string.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    [Table("ProjectEntitlements")]
    public class DbProjectEntitlement : DbProjectObject
    {
        public bool Enabled { get; set; }
        public string Metadata { get; set; }
        public string ScopeType { get; set; }
        public string ScopeId { get; set; }
        public string EntitlementType { get; set; }
    }
}
