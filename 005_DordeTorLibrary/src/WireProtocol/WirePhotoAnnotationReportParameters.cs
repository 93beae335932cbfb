/*
 * Request body for a photo report whose photos are chosen by annotation filters. It uses the same
 * JSON member names as WirePhotoReportParameters. IncludePhotos and Type are computed, so every
 * instance reports inc_photos as true and type as PhotoReport. Only the title, description, UTC
 * offset, customizations, filters and recipients vary per request.
 */
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WirePhotoAnnotationReportParameters
    {
        [DataMember(Name = "name")]
        public string Title { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        [DataMember(Name = "report_utc_offset")]
        public int UtcOffsetMinutes { get; set; }

        [DataMember(Name = "inc_photos")]
        public bool IncludePhotos => true;

        [DataMember(Name = "type")]
        public StaplePackTypes Type => StaplePackTypes.PhotoReport;

        [DataMember(Name = "customizations")]
        public WirePhotoReportCustomizations Customizations { get; set; }
        /// <summary>
        /// This is the only member whose type differs from WirePhotoReportParameters, where
        /// photo_filters holds a uid-based WirePhotoFilters instead.
        /// </summary>
        [DataMember(Name = "photo_filters")]
        public WirePhotoAnnotationFilters PhotoAnnotationFilters { get; set; }
        [DataMember(Name = "email_to")]
        public string[] EmailTo { get; set; }
    }
}
