using System;
using System.ComponentModel.DataAnnotations.Schema;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Database
{
    [Table("VersionSets")]
    public class DbVersionSet : DbProjectObject
    {
        public DateTime PublishDate { get; set; }
        public DateTime? VersionDate { get; set; }
        public DateTime UpdatedDate { get; set; }
        public string Name { get; set; }

        [Obsolete("Not always accurate with the new sync endpoint. Use SortKey instead.")]
        public int PublishOrder { get; set; }
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Tuples compare VersionDate first, then Name; a null VersionDate sorts before any date.
        /// Example: equal dates put "A" before "B".
        /// </summary>
        public IComparable SortKey() => (VersionDate, Name); // NOT PRIVATE as EF Core would attempt to treat this as a migration requiring an actual db field.
    }
}
