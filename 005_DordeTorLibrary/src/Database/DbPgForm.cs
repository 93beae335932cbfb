/*
 * Maps a form to PgForms; Schemas holds DbPgFormSchemaInstance link rows to its schemas, and
 * Values holds the DbPgFormValue entries that point back through FormId.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    /// <summary>
    /// An entity corresponding to a PgForm
    /// </summary>
    [Table("PgForms")]
    public class DbPgForm : DbProjectObject
    {
        public string Version { get; set; }
        public string Layout { get; set; }
        public List<DbPgFormSchemaInstance> Schemas { get; set; }
        public List<DbPgFormValue> Values { get; set; }
    }
}
