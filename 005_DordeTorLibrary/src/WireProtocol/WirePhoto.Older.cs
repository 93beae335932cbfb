/*
 * JSON shape of a photo as received from the server: capture and created dates, creator email,
 * title, description, pixel size, optional coordinates, and file and thumbnail URLs. Width and
 * height are plain ints, so they read as 0 when absent.
 */
using Newtonsoft.Json;
using DordeTor.Library.WireProtocol.Converters;
using System;

namespace DordeTor.Library.WireProtocol
{
    [JsonObject]
    public class WirePhoto : WireProjectObject
    {
        [JsonProperty("takenOnDate")]
        [JsonConverter(typeof(NullableDateTimeConverter))]
        public DateTime? TakenOnDate { get; set; }

        [JsonProperty("createdDate")]
        [JsonConverter(typeof(NullableDateTimeConverter))]
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// The JSON key is createdByEmail even though the property is named CreatedBy; the value is
        /// the creator's email.
        /// </summary>
        [JsonProperty("createdByEmail")]
        public string CreatedBy { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("width")]
        public int Width { get; set; }

        [JsonProperty("height")]
        public int Height { get; set; }

        [JsonProperty("latitude")]
        public double? Latitude { get; set; }

        [JsonProperty("longitude")]
        public double? Longitude { get; set; }

        [JsonProperty("file")]
        public string FileURL { get; set; }

        [JsonProperty("thumbnail")]
        public string ThumbnailURL { get; set; }
    }
}
