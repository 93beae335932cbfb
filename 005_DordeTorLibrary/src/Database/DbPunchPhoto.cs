using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    /// <inheritdoc />
    /// <summary>
    /// A class corresponding to the PunchPhoto table in the database.
    /// </summary>
    [Table("PunchPhotos")]
    public class DbPunchPhoto : DbProjectObject
    {
        /// <summary>
        /// Join row between one punch and one photo.
        /// </summary>
        public string PunchId { get; set; }
        public string PhotoId { get; set; }

        // Inverse navigation properties
        public DbPunch Punch { get; set; }
        public DbPhoto Photo { get; set; }
    }
}
