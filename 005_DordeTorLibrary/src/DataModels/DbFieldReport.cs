/*
 * Maps a FieldReports row holding a report's status, description, notes, creator, updater,
 * assignee, number and dates. The FieldReportTypeId, RootFormId, WeatherId and FieldReportFileId
 * columns each pair with the navigation property of the same base name. ReportNumber,
 * LastFetchedAt and LastDownSyncedAt are nullable, so a report without a number or never fetched
 * stores nulls in them.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DordeTor.Library.Database;

namespace DordeTor.Library.DataModels
{
    [Table("FieldReports")]
    public class DbFieldReport : DbProjectObject
    {
        public string Status { get; set; }

        public string Description {get;set;}

        public string Notes { get; set; }
        public string UpdatedBy { get; set; }
        public string CreatedBy { get; set; }
        public string FieldReportTypeId { get; set; }
        public string RootFormId { get; set; }
        public int? ReportNumber { get; set; }
        public string WeatherId { get; set; }
        public string FieldReportFileId { get; set; }
        public string Assignee { get; set; }
        public DateTime ReportDate { get; set; }
        public DateTime UserCreatedAt { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime UpdatedAt { get; set; }
        public DateTime? LastFetchedAt { get; set; }
        public DateTime? LastDownSyncedAt { get; set; }

        public DbPgForm RootForm { get; set; }
        public DbWeather Weather { get; set; }
        public DbFieldReportType FieldReportType { get; set; }
        public DbFieldReportFile FieldReportFile { get; set; }
    }
}
