/*
 * Request body for a photo report that picks photos by uid. It has the same JSON names as the
 * annotation-filter variant and differs from it only in its photo_filters type. IncludePhotos and
 * Type are computed, so every request carries inc_photos as true and type as PhotoReport.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WirePhotoReportParameters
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
        [DataMember(Name = "photo_filters")]
        public WirePhotoFilters PhotoFilters { get; set; }
        [DataMember(Name = "email_to")]
        public string[] EmailTo { get; set; }
    }
}
