/*
 * Maps a FieldReportReferences row that points from a field report to a target uid of a given type
 * string, with stored and user creation times.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DordeTor.Library.Database;

namespace DordeTor.Library.DataModels
{
    [Table("FieldReportReferences")]
    public class DbFieldReportReference : DbProjectObject, IDbReferenceWithTarget
    {
        public string Type { get; set; }
        public string TargetUid { get; set; }
        public string FieldReportId { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime UserCreatedAt { get; set; }
        public DbFieldReport FieldReport { get; set; }
    }
}
