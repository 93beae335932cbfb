/*
 * Pairs a form file with a schema in a project, stored via the mapped database type's FormId and
 * SchemaId columns.
 */
using DordeTor.Library.Database;

namespace DordeTor.Library.DataModels
{
    [DbType(typeof(DbPgFormSchemaInstance))]
    public class PgFormSchemaInstance : ProjectItemObject
    {
        [DbProperty("FormId")] public PgFormFile Form { get; set; }

        [DbProperty("SchemaId")] public PgFormSchema Schema { get; set; }

        public PgFormSchemaInstance(Project project) : base(project) { }

        /// <summary>
        /// Reports the form as the item, so this is null until Form is set.
        /// </summary>
        public override BaseObject Item => Form;
    }
}
