/*
 * Maps one field report type to the FieldReportTypes table, combining its settings flags with
 * links to a template form and a field report file.
 */
using System;
using DordeTor.Library.DataModels;
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    /// <summary>
    /// A class corresponding to the FieldReportTypes table in the database.
    /// </summary>
    [Table("FieldReportTypes")]
    public class DbFieldReportType : DbProjectObject
    {
        public string Name { get; set; }
        public string Status { get; set; }
        public string CreatedBy { get; set; }
        public string UpdatedBy { get; set; }
        public string ThumbnailUrl { get; set; }
        public DateTime UserCreatedAt { get; set; }
        /// <summary>
        /// The Include and Allow flags are independent bool columns, and each is false on a new
        /// instance until it is set.
        /// </summary>
        public bool IncludeWeather { get; set; }
        public bool IncludeDescription { get; set; }
        public bool IncludeTemplate { get; set; }
        public bool IncludeWorklog { get; set; }
        public bool AllowReviewerDraftVisibility { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime UpdatedAt { get; set; }
        /// <summary>
        /// TemplateFormId and FieldReportFileId pair by name with the TemplateForm and
        /// FieldReportFile navigations below; the records they point at are keyed by the Uid
        /// inherited from DbObject.
        /// </summary>
        public string TemplateFormId { get; set; }
        public string FolderUid { get; set; }
        public string FieldReportFileId { get; set; }
        public bool AllowAssigneeDraftCoEditing { get; set; }
        public bool AllowDraftAssignee { get; set; }
        public string TemplateType { get; set; }

        public DbPgForm TemplateForm { get; set; }
        public DbFieldReportFile FieldReportFile { get; set; }
    }
}
