/*
 * Maps a photo to the Photos table with its size, dimensions, location and URLs; Punches holds
 * DbPunchPhoto link rows, and DbPunch.Photos reaches the same link rows from the punch side.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Database
{
    /// <inheritdoc />
    /// <summary>
    /// A class corresponding to the Photo table in the database.
    /// </summary>
    [Table("Photos")]
    public class DbPhoto : DbProjectObject
    {
        [Obsolete("CreatedDate is deprecated. It is only here to allow UpdateTasks to not crash during the transition away from it. It will always return null.")]
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// TakenOnDate is nullable, while UserCreatedDate always has a value and is
        /// DateTime.MinValue if never set.
        /// </summary>
        public DateTime? TakenOnDate { get; set; }
        public DateTime UserCreatedDate { get; set; }

        public long Size { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public string Title { get; set; }
        public string CreatedBy { get; set; }
        public bool IsHidden { get; set; }

        public string ImageType { get; set; }
        public string FieldReportType { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Latitude and Longitude are nullable, so a photo with no position keeps both empty
        /// instead of reading as 0, 0.
        /// </summary>
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }

        public string FileUrl { get; set; }
        public string ThumbnailUrl { get; set; }

        public List<DbAnnotationPhoto> Annotations { get; set; }
        public List<DbPunchPhoto> Punches { get; set; }
    }
}
