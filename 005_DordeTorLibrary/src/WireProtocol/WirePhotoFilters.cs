/*
 * Photo filter that selects photos by their uids and is sent under photo_filters.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WirePhotoFilters
    {
        [DataMember(Name = "uids")]
        public string[] Uids { get; set; }
    }
}
