/*
 * Maps a BimLocations row, a named location on a project's sheet. It refers to the project and
 * sheet only by ProjectUid and SheetUid strings, with no navigation properties, and adds a source
 * id and a raw frame rectangle.
 */
using System.ComponentModel.DataAnnotations.Schema;
using DordeTor.Library.Database;

namespace DordeTor.Library.DataModels
{
    [Table("BimLocations")]
    public class DbBimLocation : DbProjectObject
    {
        public string Name { get; set; }
        public string ProjectUid { get; set; }
        public string SheetUid { get; set; }
        public string SourceId { get; set; }
        public double RawFrameX { get; set; }
        public double RawFrameY { get; set; }
        public double RawFrameWidth { get; set; }
        public double RawFrameHeight { get; set; }
    }
}
