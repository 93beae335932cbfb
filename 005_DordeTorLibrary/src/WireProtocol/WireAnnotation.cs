using Newtonsoft.Json;
using DordeTor.Library.WireProtocol.Converters;
using System;

namespace DordeTor.Library.WireProtocol
{
    [JsonObject]
    public class WireAnnotation : WireProjectObject
    {
        /// <summary>
        /// Parsed case-insensitively; a null, non-string or unrecognised value becomes unknown
        /// instead of failing.
        /// </summary>
        [JsonProperty("type")]
        [JsonConverter(typeof(EnumConverter<WireAnnotationType>), WireAnnotationType.unknown)]
        public WireAnnotationType Type { get; set; }

        [JsonProperty("config")]
        [JsonConverter(typeof(ValueOrObjectConverter<WireAnnotationConfig>))]
        public WireAnnotationConfig Config { get; set; }

        [JsonProperty("geometry")]
        [JsonConverter(typeof(ValueOrObjectConverter<WireAnnotationGeometry>))]
        public WireAnnotationGeometry Geometry { get; set; }

        [JsonProperty("sheet")]
        public Guid? SheetUid { get; set; }

        /// <summary>
        /// When absent from the JSON this stays 0, because the property is a plain int.
        /// </summary>
        [JsonProperty("pageNumber")]
        public int PageNumber { get; set; }

        [JsonProperty("asBuiltFile")]
        public Guid? AsBuiltFileUid { get; set; }

        [JsonProperty("asBuiltFileVersion")]
        public int? AsBuiltFileVersion { get; set; }

        [JsonProperty("createdDate")]
        [JsonConverter(typeof(NullableDateTimeConverter))]
        public DateTime? CreatedDate { get; set; }

        [JsonProperty("todos")]
        [JsonConverter(typeof(ValueOrObjectConverter<int[]>))]
        public int[] Todos { get; set; }

        [JsonProperty("photos")]
        [JsonConverter(typeof(ValueOrObjectConverter<Guid[]>))]
        public Guid[] Photos { get; set; }
    }
}
