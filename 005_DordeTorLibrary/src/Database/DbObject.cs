using System;
using System.ComponentModel.DataAnnotations;

namespace DordeTor.Library.Database
{
    /// <summary>
    /// Base of every entity: a string Uid primary key plus SQLite's implicit RowId.
    /// </summary>
    public abstract class DbObject
    {
        /// <summary>
        /// Implicit RowId integer as defined per https://www.sqlite.org/lang_createtable.html - this is a read-once and SQLite populated field, DO NOT UPDATE!
        /// </summary>
        /// <remarks>BEWARE not to update a DbObject then reinsert it, as DbObject.RowId is not preserved (documented on the SQLite page above). Deleting and inserting a new one is likely fine.</remarks>
        public int RowId { get; set; }

        /// <summary>
        /// Virtual so subclasses can override the key mapping.
        /// </summary>
        [Key]
        public virtual String Uid { get; set; }

        public override string ToString()
        {
            return $"{GetType().FullName} ({Uid})";
        }
    }
}
