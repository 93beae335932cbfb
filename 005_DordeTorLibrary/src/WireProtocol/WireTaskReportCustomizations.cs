/*
 * Carries the options for a generated task report as a data contract, mapping each property to a
 * snake_case JSON key; the serializer fills it, and no code here checks ranges such as
 * PhotosPerRow.
 */
using System.Runtime.Serialization;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireTaskReportCustomizations
    {
        /// <summary>
        /// Serialized under "excluded_fields", so the property name and the wire key differ;
        /// renaming the property leaves the JSON unchanged.
        /// </summary>
        [DataMember(Name = "excluded_fields")]
        public string[] ExcludedColumns { get; set; }

        [DataMember(Name = "inc_photos")]
        public bool IncludePhotos { get; set; }

        [DataMember(Name = "inc_comments")]
        public bool IncludeComments { get; set; }

        [DataMember(Name = "inc_root_causes")]
        public bool IncludeRootCauses { get; set; }

        [DataMember(Name = "separate_task_pages")]
        public bool NewPagePerTask { get; set; }

        [DataMember(Name = "page_size")]
        public PageSize PageSize { get; set; }

        [DataMember(Name = "photos_per_row")]
        public int PhotosPerRow { get; set; }

        [DataMember(Name = "photos_sort_order")]
        public string PhotosSortOrder { get; set; }
    }
}
