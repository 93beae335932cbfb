/*
 * Maps a FieldReportFiles row that describes one report file by its file and thumbnail URLs, file
 * name and size.
 */
using System.ComponentModel.DataAnnotations.Schema;
using DordeTor.Library.Database;

namespace DordeTor.Library.DataModels
{
    [Table("FieldReportFiles")]
    public class DbFieldReportFile : DbProjectObject
    {
        public string ThumbnailUrl { get; set; }
        public string FileUrl { get; set; }
        
        public string Filename { get; set; }
        public long Size { get; set; }
    }
}
