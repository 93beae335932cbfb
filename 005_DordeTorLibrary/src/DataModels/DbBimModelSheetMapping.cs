/*
 * Maps a BimModelSheetMappings row linking a sheet uid to a model uid, with F2dId and ViewableId
 * strings and a BimSheetStatus.
 */
using System.ComponentModel.DataAnnotations.Schema;
using DordeTor.Library.Database;

namespace DordeTor.Library.DataModels
{
    [Table("BimModelSheetMappings")]
    public class DbBimModelSheetMapping : DbProjectObject
    {
        public string SheetUid { get; set; }
        public string ModelUid { get; set; }
        public string F2dId { get; set; }
        public string ViewableId { get; set; }
        public BimSheetStatus Status { get; set; }
    }
}
