/*
 * Adds the project uid and a deleted flag to the base wire fields, for project-level wire types.
 */
using Newtonsoft.Json;
using System;

namespace DordeTor.Library.WireProtocol
{
    [JsonObject]
    public class WireProjectObject : WireBaseObject
    {
        [JsonProperty("project")]
        public Guid? ProjectUid { get; set; }

        [JsonProperty("deleted")]
        public bool Deleted { get; set; }
    }
}
