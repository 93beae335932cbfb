/*
 * Maps a snapshot to the Snapshots table: SheetUid and CompareSheetUid are plain strings with no
 * navigation, and the four Viewport values describe the captured rectangle.
 */
using DordeTor.Library.DataModels;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    [Table("Snapshots")]
    public class DbSnapshot : DbProjectObject
    {
        public DateTime? CreatedDate { get; set; }
        public DateTime UserCreatedDate { get; set; }
        /// <summary>
        /// UserId pairs by name with the User navigation below; CreatedDate and UpdatedDate are
        /// nullable, and UserCreatedDate is not.
        /// </summary>
        public string UserId { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public long Size { get; set; }
        public string SnapshotUrl { get; set; }
        public string Title { get; set; }
        public string ThumbnailUrl { get; set; }

        public SnapshotStatus Status { get; set; }
        public string SheetUid { get; set; }
        public string CompareSheetUid { get; set; }

        public double ViewportX { get; set; }
        public double ViewportY { get; set; }
        public double ViewportHeight { get; set; }
        public double ViewportWidth { get; set; }

        public bool IsHidden { get; set; }

        public DbUser User { get; set; }
    }
}
