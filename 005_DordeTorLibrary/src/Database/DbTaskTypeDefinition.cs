/*
 * A task type with a Name, a FallbackLabel string and a SortOrder int; DbPunch links here through
 * TaskTypeId.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    [Table("TaskTypeDefinitions")]
    public class DbTaskTypeDefinition : DbProjectObject
    {
        public string Name { get; set; }
        public string FallbackLabel { get; set; }
        public int SortOrder { get; set; }
    }
}
