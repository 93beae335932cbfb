/*
 * Describes a Staple Pack export request. The inc_ flags choose which kinds of content to include,
 * and the uid lists choose the items. Filters, sort settings, file name, description and
 * recipients complete it. WireCreateTypedStaplePackRequest adds only a file type, so every member
 * here is also sent for the typed request.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using DordeTor.Library.WireProtocol.FieldReportWires;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireCreateStaplePackRequest
    {
        [DataMember(Name = "type")]
        public StaplePackTypes Type { get; set; }
        
        [DataMember(Name = "sheets")]
        public string[] Sheets { get; set; }

        /// <summary>
        /// The inc_ flags are plain bools, so any left unset are sent as false rather than omitted.
        /// </summary>
        [DataMember(Name = "inc_user_annotations")]
        public bool IncludeUserAnnotations { get; set; }

        [DataMember(Name = "inc_master")]
        public bool IncludeMasterAnnotations { get; set; }

        [DataMember(Name = "inc_attach")]
        public bool IncludeAttachments { get; set; }

        [DataMember(Name = "inc_photos")]
        public bool IncludePhotos { get; set; }

        [DataMember(Name = "inc_snapshots")]
        public bool IncludeSnapshots { get; set; }

        /// <summary>
        /// The property speaks of tasks while the wire key is inc_issues; only the JSON name
        /// reaches the server.
        /// </summary>
        [DataMember(Name = "inc_issues")]
        public bool IncludeTasks { get; set; }

        [DataMember(Name = "field_report_uid")]
        public string FieldReportUid { get; set; }

        [DataMember(Name = "report_utc_offset")]
        public int ReportUtcOffset { get; set; }

        [DataMember(Name = "num_field_reports")]
        public int NumberOfFieldReports { get; set; }

        [DataMember(Name = "annotations")]
        public List<string> AnnotationUids { get; set; }

        [DataMember(Name = "photo_filters")]
        public WirePhotoFilters PhotoFilters { get; set; }

        [DataMember(Name = "field_report_filters")]
        public WireFilters FieldReportFilters { get; set; }

        [DataMember(Name = "rfis")]
        public string[] WorkflowRfis { get; set; }

        [DataMember(Name = "attachments")]
        public string[] AttachmentUids { get; set; }

        /// <summary>
        /// File name of exported Staple Pack
        /// </summary>
        [DataMember(Name = "name")]
        public string Filename { get; set; }

        /// <summary>
        /// Description of exported Staple Pack
        /// </summary>
        [DataMember(Name = "description")]
        public string Description { get; set; }

        [DataMember(Name = "email_to")]
        public string[] EmailTo { get; set; }

        [DataMember(Name = "include_logo")]
        public bool IncludeLogo { get; set; }

        /// <summary>
        /// Task uids are sent under the key punches, so renaming the property leaves the payload
        /// alone but changing the DataMember name does not.
        /// </summary>
        [DataMember(Name = "punches")]
        public string[] TaskUids { get; set; }

        [DataMember(Name = "sort_by")]
        public string SortBy { get; set; }

        [DataMember(Name = "sort_order")]
        public string SortOrder { get; set; }
    }

    /// <summary>
    /// Subclass for exports whose output format must be stated; the base DataMember attributes
    /// still apply, so it serializes all base fields plus file_type.
    /// </summary>
    [DataContract]
    public class WireCreateTypedStaplePackRequest : WireCreateStaplePackRequest
    {
        [DataMember(Name = "file_type")]
        public StaplePackFileTypes ExportFileType { get; set; }
    }
}
