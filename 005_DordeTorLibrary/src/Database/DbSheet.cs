/*
 * Maps a sheet to the Sheets table with its size, version, tags and view data, and links it to a
 * history set, a version set and an upload group through matching Id strings and navigations.
 */
namespace DordeTor.Library.Database
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations.Schema;
    using DordeTor.Library.DataModels;

    /// <summary>
    /// A database entity corresponding to a sheet
    /// </summary>
    [Table("Sheets")]
    public class DbSheet : DbProjectObject
    {
        public string Description { get; set; }

        public DateTime CreateTime { get; set; }
        public DateTime UpdateTime { get; set; }

        public string Name { get; set; }

        public int Height { get; set; }
        public int Width { get; set; }

        public string Version { get; set; }

        public string PugUrl { get; set; }
        /// <summary>
        /// LastViewed is nullable, unlike CreateTime and UpdateTime; ViewCount is a plain int that
        /// starts at 0 on a new instance.
        /// </summary>
        public DateTime? LastViewed { get; set; }

        public string Tags { get; set; }

        public int ViewCount { get; set; }

        public string VersionSetId { get; set; }
        public string HistorySetId { get; set; }
        public string UploadGroupId { get; set; }

        public List<DbAnnotation> Annotations { get; set; }
        public DbHistorySet HistorySet { get; set; }
        public DbVersionSet VersionSet { get; set; }
        public DbUploadGroup UploadGroup { get; set; }
    }
}
