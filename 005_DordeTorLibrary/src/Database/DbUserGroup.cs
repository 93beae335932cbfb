/*
 * Maps a UserGroups row in a project database: a named group with an IsDeleted flag kept on the
 * row.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    [Table("UserGroups")]
    public class DbUserGroup : DbProjectObject
    {
        public string Name { get; set; }
        public bool IsDeleted { get; set; }
    }
}
