using Newtonsoft.Json;
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol.JsonConverters;
using System;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol.FieldReportWires
{
    /// <summary>
    /// The field report filters
    /// </summary>
    [DataContract]
    public class WireFilters
    {
        /// <summary>
        /// Filters by report sort by
        /// </summary>
        [DataMember(Name = "sort_by")]
        public WireReportSortBy SortBy { get; set; }

        /// <summary>
        /// Filters by report sort order
        /// </summary>
        [DataMember(Name = "sort_order")]
        public WireReportSortOrder SortOrder { get; set; }

        /// <summary>
        /// Filters by UIDs
        /// </summary>
        [DataMember(Name = "uids")]
        public string[] Uids { get; set; }

        /// <summary>
        /// Filters by creator
        /// </summary>
        [DataMember(Name = "created_by")]
        public string CreatedBy { get; set; }

        /// <summary>
        /// Filters by project folder UID
        /// </summary>
        [DataMember(Name = "folder_uid")]
        public string FolderUid { get; set; }

        /// <summary>
        /// Filters by report type
        /// </summary>
        [DataMember(Name = "type_uid")]
        public string FieldReportTypeUid { get; set; }

        /// <summary>
        /// Filters by minimum date
        /// </summary>
        [DataMember(Name = "report_date_min")]
        [JsonConverter(typeof(UnixMillisecondsConverter))]
        public DateTime? ReportDateMin { get; set; }

        /// <summary>
        /// Filters by maximum date
        /// </summary>
        [JsonConverter(typeof(UnixMillisecondsConverter))]
        [DataMember(Name = "report_date_max")]
        public DateTime? ReportDateMax { get; set; }

        /// <summary>
        /// Filters by text search
        /// </summary>
        [DataMember(Name = "text_search")]
        public string TextSearch { get; set; }

        /// <summary>
        /// Filters by status
        /// </summary>
        [DataMember(Name = "status")]
        public FieldReportStatus[] Statuses { get; set; }
    }
}
