namespace DordeTor.Library.Database
{
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// An entity corresponding to a HistorySet
    /// </summary>
    [Table("HistorySets")]
    public class DbHistorySet : DbProjectObject
    {
        public bool IsFavorite { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Separate sortable form of Name, kept alongside it for natural ordering.
        /// </summary>
        public string NaturalSortName { get; set; }
    }
}
