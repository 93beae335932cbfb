/*
 * A named punch definition with a short Abbreviation; the int Position gives its place in the
 * order.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    [Table("PunchDefinitions")]
    public class DbPunchDefinition : DbProjectObject
    {
        public string Name { get; set; }
        public string Abbreviation { get; set; }
        public int Position { get; set; }
    }
}
