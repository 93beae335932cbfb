/*
 * Stores one named value of a form, tied to a form and a schema by FormId and SchemaId, and to a
 * row of grouped values by RowUid.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    /// <summary>
    /// An entity corresponding to a PgFormValueData
    /// </summary>
    [Table("PgFormValues")]
    public class DbPgFormValue : DbProjectObject
    {
        public string Value { get; set; }
        public string ValueName { get; set; }
        public string SchemaId { get; set; }
        public string FormId { get; set; }
        public string RowUid { get; set; }
        /// <summary>
        /// RowRank and UpdatedAt are nullable, and ToString prints a null RowRank as an empty
        /// string.
        /// </summary>
        public int? RowRank { get; set; }
        public bool Deleted { get; set; }
        public DateTime? UpdatedAt { get; set; }
        public string UpdatedBy { get; set; }

        // Inverse navigation properties
        public DbPgFormSchema Schema { get; set; }
        public DbPgForm Form { get; set; }

        public override string ToString() => $"Row {RowUid}, {ValueName} = {Value}, Deleted = {Deleted}, RowRank = {RowRank}";
    }
}
