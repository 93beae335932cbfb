/*
 * Holds the task selection and sort settings for a report request: the task UIDs to include, plus
 * the sort field and direction as free strings.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireTaskReportFilters
    {
        [DataMember(Name = "uid")]
        public string[] TaskUids { get; set; }

        [DataMember(Name = "sort_by")]
        public string SortBy { get; set; }

        [DataMember(Name = "sort_order")]
        public string SortOrder { get; set; }
    }
}
