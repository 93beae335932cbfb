/*
 * Maps one row of the UploadGroups table as a project-scoped entity inherited from
 * DbProjectObject. Each row holds an upload's status, version name, dates, sheet count, uploader
 * and publisher emails, title and placemark rendering state. VersionSetId pairs with the
 * VersionSet navigation property by EF Core naming convention.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Database
{
    [Table("UploadGroups")]
    public class DbUploadGroup : DbProjectObject
    {
        public UploadGroupStatus Status { get; set; }
        public string VersionSetId { get; set; }
        public string VersionName { get; set; }
        /// <summary>
        /// Nullable, unlike UpdatedDate and CreatedDate, so a row may hold no publish date at all.
        /// </summary>
        public DateTime? PublishedDate { get; set; }
        public DateTime UpdatedDate { get; set; }
        public DateTime CreatedDate { get; set; }
        public int SheetCount { get; set; }
        public string PublishedByEmail { get; set; }
        public string UploadedByEmail { get; set; }
        public string Title { get; set; }
        public string PlacemarkRenderingStatus { get; set; }
        public int? PlacemarksRenderingVersion { get; set; }
        public bool HistorySetAssociationEnabled { get; set; }
        /// <summary>
        /// The group's files as a JSON list of FileBookmark, written once.
        /// </summary>
        public string FileUids { get; set; }

        // Navigation Properties
        public DbVersionSet VersionSet { get; set; }
    }
}
