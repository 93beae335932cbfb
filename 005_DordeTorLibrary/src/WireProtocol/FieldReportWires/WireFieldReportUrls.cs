using DordeTor.Library.DataModels;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol.FieldReportWires
{
    /// <summary>
    /// Download locations for a field report type's thumbnail and file. It has no Accept method, so
    /// it is only reached through the object that holds it, never visited on its own.
    /// </summary>
    [DataContract]
    public class WireFieldReportUrls : JsonObjectBase
    {
        /// <summary>
        /// Gets or sets the URL location of the thumbnail image.
        /// </summary>
        /// <value>
        /// The URL location of the thumbnail image.
        /// </value>
        [DataMember(Name = "thumbnail")]
        public string Thumbnail { get; set; }

        /// <summary>
        /// Gets or sets the URL location of the file.
        /// </summary>
        /// <value>
        /// The URL location of the file.
        /// </value>
        [DataMember(Name = "file")]
        public string File { get; set; }
    }
}
