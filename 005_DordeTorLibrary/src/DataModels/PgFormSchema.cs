/*
 * Project-scoped object carrying one schema name, tied to a database model by its attribute.
 */
using DordeTor.Library.Database;

namespace DordeTor.Library.DataModels
{
    [DbType(typeof(DbPgFormSchema))]    // Define database save/load model
    public class PgFormSchema : ProjectObject
    {
        /// <summary>
        /// The constructor leaves this null until a caller sets it.
        /// </summary>
        public string SchemaName { get; set; }

        public PgFormSchema(Project project) : base(project)
        {
        }
    }
}
