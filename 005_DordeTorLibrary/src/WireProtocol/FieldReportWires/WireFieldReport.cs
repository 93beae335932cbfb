/*
 * Wire shape of a field report as exchanged in JSON. Each DataMember name gives the JSON key, and
 * the five DateTime? members (report, user-created, created, updated and last-fetched times) go
 * through UnixMillisecondsConverter, so they travel as integers and an unparsable value reads back
 * as Converters.MinAllowedDate. Nested objects such as urls, weather, references, pg_form and file
 * use their own wire classes. Accept hands the instance to an IWireVisitor, so callers can handle
 * wire objects by concrete type without casting.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using DordeTor.Library.WireProtocol.JsonConverters;

namespace DordeTor.Library.WireProtocol.FieldReportWires
{
    [DataContract]
    public class WireFieldReport : WireObject
    {
        [DataMember(Name = "status")]
        public string? Status { get; set; }

        /// <summary>
        /// Description is filled from the JSON key "title", not "description", so code that reads
        /// this property gets the report's title text.
        /// </summary>
        [DataMember(Name = "title")]
        public string? Description { get; set; }

        /// <summary>
        /// Notes carries the JSON key "description"; keep this pairing in mind when mapping to or
        /// from other models.
        /// </summary>
        [DataMember(Name = "description")]
        public string? Notes { get; set; }

        [DataMember(Name = "urls")]
        public WireFieldReportUrls? Urls { get; set; }

        [DataMember(Name = "project")]
        public string? ProjectId { get; set; }

        [DataMember(Name = "updated_by")]
        public string? UpdatedBy { get; set; }

        [DataMember(Name = "created_by")]
        public string? CreatedBy { get; set; }

        [DataMember(Name = "type")]
        public string? Type { get; set; }

        [DataMember(Name = "form_uid")]
        public string? FormUid { get; set; }

        [DataMember(Name = "report_num")]
        public int? ReportNumber { get; set; }

        [DataMember(Name = "weather_id")]
        public string? WeatherId { get; set; }

        [DataMember(Name = "weather")]
        public WireWeather? Weather { get; set; }

        [DataMember(Name = "report_date")]
        [JsonConverter(typeof(UnixMillisecondsConverter))]
        public DateTime? ReportDate { get; set; }

        [DataMember(Name = "user_created_at")]
        [JsonConverter(typeof(UnixMillisecondsConverter))]
        public DateTime? UserCreatedAt { get; set; }

        [DataMember(Name = "created_at")]
        [JsonConverter(typeof(UnixMillisecondsConverter))]
        public DateTime? CreatedAt { get; set; }

        [JsonConverter(typeof(UnixMillisecondsConverter))]
        [DataMember(Name = "updated_at")]
        public DateTime? UpdatedAt { get; set; }

        [DataMember(Name = "last_fetched_at")]
        [JsonConverter(typeof(UnixMillisecondsConverter))]
        public DateTime? LastFetchedAt { get; set; }

        [DataMember(Name = "references")]
        public WireFieldReportReference[]? References { get; set; }

        [DataMember(Name = "pg_form")]
        public WirePgForm? PgForm { get; set; }

        [DataMember(Name = "file")]
        public WireFieldReportFile? File { get; set; }

        [DataMember(Name = "assignee_id")]
        public string? AssigneeId { get; set; }

        /// <summary>
        /// Double dispatch: the override picks VisitFieldReport, so a visitor reaches this class
        /// without type checks.
        /// </summary>
        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitFieldReport(this);
        }
    }
}
