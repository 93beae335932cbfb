using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace DordeTor.Library.WireProtocol {
    /// <summary>
    ///     Parameters sent to the PDF or Excel report api endpoint.  This is wire object which gets
    ///     serialized as JSON on a POST to the server.
    /// </summary>
    [DataContract]
    public class WireTaskReportParameters {
        [DataMember(Name = "description")]
        public string Description { get; set; }

        // Only needed when an email is being sent.
        [DataMember(Name = "filters")]
        public WireTaskReportFilters Filters { get; set; }

        // Can be null if the filename has already been set.
        [DataMember(Name = "title")]
        public string Filename { get; set; }

        /// <summary>
        /// Offset in minutes, so UTC-5 is sent as -300.
        /// </summary>
        [DataMember(Name = "utc_offset")]
        public int UtcOffsetMinutes { get; set; }

        [DataMember(Name = "customizations")]
        public WireTaskReportCustomizations Customizations { get; set; }
    }
}
