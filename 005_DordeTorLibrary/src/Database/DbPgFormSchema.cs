using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    /// <summary>
    /// An entity corresponding to a PgFormSchema
    /// </summary>
    [Table("PgFormSchemas")]
    public class DbPgFormSchema : DbProjectObject
    {
        public string Name { get; set; }

        /// <summary>
        /// Links to forms through the instance join table rather than directly.
        /// </summary>
        public List<DbPgFormSchemaInstance> Instances { get; set; }
    }
}
