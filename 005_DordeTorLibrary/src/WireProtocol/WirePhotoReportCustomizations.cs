/*
 * Layout options for a generated photo report, serialized by DataContract member name.
 * PhotosSortType is computed, so every instance sends the sort key takenOn. Callers set only the
 * sort order, photos per row, page size and which captions appear beside each photo.
 */
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WirePhotoReportCustomizations
    {
        [DataMember(Name = "photos_sort_type")]
        public string PhotosSortType => "takenOn";

        /// <summary>
        /// Passed through as a free string with no check here, unlike the fixed sort type above.
        /// </summary>
        [DataMember(Name = "photos_sort_order")]
        public string PhotosSortOrder { get; set; }

        [DataMember(Name = "photos_per_row")]
        public int PhotosPerRow { get; set; }

        [DataMember(Name = "page_size")]
        public PageSize PageSize { get; set; }

        [DataMember(Name = "inc_photo_title")]
        public bool IncPhotoTitle { get; set; }

        [DataMember(Name = "inc_photo_added_by")]
        public bool IncPhotoAddedBy { get; set; }

        [DataMember(Name = "inc_photo_added_on")]
        public bool IncPhotoAddedOn { get; set; }

        [DataMember(Name = "inc_photo_GPS_loc")]
        public bool IncPhotoGPSLoc { get; set; }
    }
}
