/*
 * Describes a photo record on the wire. Its links to a project, punch, annotation and sheet are
 * carried as string ids, alongside capture and user-creation dates, pixel dimensions, byte size,
 * optional coordinates and a set of URLs. Visitors receive it through VisitPhoto.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using DordeTor.Library.WireProtocol.JsonConverters;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WirePhoto : WireObject, IWireHideableObject
    {
        /// <summary>
        /// The getter always yields null and the setter discards its input, so any incoming
        /// created_at value is dropped.
        /// </summary>
        [Obsolete("CreatedDate is deprecated. It is only here to allow UpdateTasks to not crash during the transition away from it. It will always return null.")]
        [DataMember(Name = "created_at")]
        public DateTime? CreatedDate { get => null; set { } }

        [DataMember(Name = "taken_on")]
        public DateTime? TakenOnDate { get; set; }

        [DataMember(Name = "user_created_at")]
        public DateTime? UserCreatedDate { get; set; }

        [DataMember(Name = "project")]
        public string ProjectId { get; set; }

        [DataMember(Name = "punch")]
        public string PunchId { get; set; }

        [DataMember(Name = "annotation")]
        public string AnnotationId { get; set; }

        [DataMember(Name = "sheet")]
        public string SheetId { get; set; }

        [DataMember(Name = "title")]
        public string Title { get; set; }

        [DataMember(Name = "user")]
        public string CreatedBy { get; set; }

        [DataMember(Name = "size")]
        public long Size { get; set; }

        [DataMember(Name = "width")]
        public int Width { get; set; }

        [DataMember(Name = "height")]
        public int Height { get; set; }

        /// <summary>
        /// ImageType is read and written through MagicValueToNullConverter rather than the default
        /// string handling.
        /// </summary>
        [DataMember(Name = "image_type")]
        [JsonConverter(typeof(MagicValueToNullConverter))]
        public string ImageType { get; set; }

        [DataMember(Name = "type")]
        public string FieldReportType { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        [DataMember(Name = "latitude")]
        public double? Latitude { get; set; }

        [DataMember(Name = "longitude")]
        public double? Longitude { get; set; }

        [DataMember(Name = "urls")]
        public WirePhotoUrls Urls { get; set; }

        /// <summary>
        /// Has no DataMember attribute, so DataContract-driven serialization leaves it out; it only
        /// exists in memory.
        /// </summary>
        public bool IsHidden { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitPhoto(this);
        }

        /// <summary>
        /// Shows the id alone; for example, Id "42" gives "Photo: 42".
        /// </summary>
        public override string ToString()
        {
            return "Photo: " + Id;
        }
    }
}
