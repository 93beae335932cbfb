/*
 * Grants one Permission string to an entity, named by EntityUid and EntityType, for a single field
 * report type, with RoleId and Role pointing at a DbRole.
 */
using DordeTor.Library.DataModels;
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    /// <summary>
    /// A class corresponding to the FieldReportTypePermission table in the database.
    /// </summary>
    [Table("FieldReportTypePermissions")]
    public class DbFieldReportTypePermission : DbProjectObject
    {
        public string Permission { get; set; }
        public string EntityUid { get; set; }
        public string EntityType { get; set; }
        public string FieldReportTypeId { get; set; }
        public string RoleId { get; set; }

        public DbFieldReportType FieldReportType { get; set; }
        public DbRole Role { get; set; }
    }
}
