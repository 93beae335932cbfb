/*
 * Maps a BimModels row that holds a model's creation time and the URI of its archive.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DordeTor.Library.Database;

namespace DordeTor.Library.DataModels
{
    [Table("BimModels")]
    public class DbBimModel : DbProjectObject
    {
        public DateTime CreatedAt { get; set; }
        public string ArchiveUri { get; set; }
    }
}
