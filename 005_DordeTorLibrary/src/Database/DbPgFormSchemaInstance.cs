using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    /// <summary>
    /// An entity corresponding to a PgFormSchemaInstance
    /// </summary>
    [Table("PgFormSchemaInstances")]
    public class DbPgFormSchemaInstance : DbProjectObject
    {
        /// <summary>
        /// Join row between one schema and one form; SchemaId and FormId are the keys.
        /// </summary>
        public string SchemaId { get; set; }
        public string FormId { get; set; }

        // Inverse navigation properties
        public DbPgForm Form { get; set; }
        public DbPgFormSchema Schema { get; set; }
    }
}
