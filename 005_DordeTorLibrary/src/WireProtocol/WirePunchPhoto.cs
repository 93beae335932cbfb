/*
 * Wire form of a photo attached to a task. It records the photo's position on a sheet, its size,
 * image type, description, creator email and optional GPS coordinates. Id is overridden only to
 * bind it to the JSON key named key. Accept dispatches to VisitPunchPhoto, and ToString labels the
 * photo by Id.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol.JsonConverters;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WirePunchPhoto : WireObject
    {
        [DataMember(Name = "key")] public override string Id { get; set; }
        
        /// <summary>
        /// A list of doubles whose length nothing here fixes, so producers and consumers must agree
        /// on the count and order of the values.
        /// </summary>
        [DataMember(Name = "pos")]
        public  List<double> Position { get; set; }
        
        [DataMember(Name = "sheet")]
        public string SheetId { get; set; }

        /// <summary>
        /// Email of the user that created the photo
        /// </summary>
        [DataMember(Name = "email")]
        public string CreatedBy { get; set; }
        
        [DataMember(Name = "size")]
        public long Size { get; set; }
        
        [DataMember(Name = "image_type")]
        [JsonConverter(typeof(MagicValueToNullConverter))] 
        public string ImageType { get; set; }

        [DataMember(Name = "description")] public string Description { get; set; }
        
        /// <summary>
        /// GPS Latitude of the photo
        /// </summary>
        [DataMember(Name = "latitude")] public double? Latitude { get; set; }

        /// <summary>
        /// GPS Longitude of the photo
        /// </summary>
        [DataMember(Name = "longitude")] public double? Longitude { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitPunchPhoto(this);
        }

        public override string ToString()
        {
            return $"Task Photo: {Id}";
        }
    }
}
