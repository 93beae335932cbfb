/*
 * A Migrations table row reduced to its Uid, RowId and Applied time.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    [Table("Migrations")]
    public class DbMigration : DbObject
    {
        public DateTime Applied { get; set; }
    }
}
