/*
 * Reads the same Migrations table as DbMigration and adds the FileName and Created columns that
 * DbMigration leaves out.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    [Table("Migrations")]
    public class DbLegacyMigration : DbObject
    {
        public String FileName { get; set; }
        public DateTime Created { get; set; }
        public DateTime Applied { get; set; }
    }
}
