/*
 * Wire form of a generated report or export. It holds creation and update times, file name and
 * size, progress values, status, type, a URL map, owner and time zone. Both ShareableLink and
 * FileUrl read the same signed_s3_url entry of Urls.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol
{
    public class WireReport : WireObject, IExport
    {
        [DataMember(Name = "created_at")]
        public System.DateTime? CreatedAt { get; set; }

        [DataMember(Name = "filename")]
        public string Filename { get; set; }

        [DataMember(Name = "id")]
        public int? ReportId { get; set; }

        /// <summary>
        /// Typed as object, so the shape of the report parameters is not checked here.
        /// </summary>
        [DataMember(Name = "parameters")]
        public object Parameters { get; set; }

        [DataMember(Name = "progress")]
        public List<int> Progress { get; set; }


        [DataMember(Name = "project_uid")]
        public string ProjectUid { get; set; }

        [DataMember(Name = "size")]
        public long? Size { get; set; }

        [DataMember(Name = "status")]
        public WireReportStatus? Status { get; set; }

        [DataMember(Name = "type")]
        public ReportTypes Type { get; set; }

        [DataMember(Name = "updated_at")]
        public System.DateTime? UpdatedAt { get; set; }

        [DataMember(Name = "urls")]
        public Dictionary<string,string> Urls { get; set; }

        [DataMember(Name = "user_id")]
        public string UserId { get; set; }

        [DataMember(Name = "timezone")]
        public string TimeZone { get; set; }

        /// <summary>
        /// Requires Urls to be set and to contain signed_s3_url. Otherwise the indexer throws
        /// KeyNotFoundException, or a NullReferenceException occurs when Urls is null.
        /// </summary>
        public string ShareableLink => Urls["signed_s3_url"];

        public string FileUrl => Urls["signed_s3_url"];

        public override void Accept(IWireVisitor visitor)
        {
            
        }
    }
}
