/*
 * Request body for creating or updating a workflow RFI. Status, text, people and reference changes
 * travel together. References go as two separate lists, one of additions and one of removals, each
 * built from WireCreateOrDeleteWorkflowRfiReference entries.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using DordeTor.Library.DataModels;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireCreateOrUpdateWorkflowRfi
    {
        [DataMember(Name = "status_uid")]
        public string StatusUid { get; set; }

        [DataMember(Name = "title")]
        public string Title { get; set; }

        [DataMember(Name = "question")]
        public string Question { get; set; }

        /// <summary>
        /// Nullable, so the request can carry no creation time at all; Newtonsoft's
        /// IsoDateTimeConverter writes any set value as an ISO 8601 string.
        /// </summary>
        [JsonConverter(typeof(IsoDateTimeConverter))]
        [DataMember(Name = "user_created_at")]
        public DateTime? UserCreatedAt { get; set; }

        [DataMember(Name = "submitter")]
        public WireEntityIdentifier Submitter { get; set; }

        [DataMember(Name = "managers")]
        public List<WireEntityIdentifier> Managers { get; set; }

        [DataMember(Name = "references_added")]
        public List<WireCreateOrDeleteWorkflowRfiReference> AddedReferences { get; set; }

        [DataMember(Name = "references_removed")]
        public List<WireCreateOrDeleteWorkflowRfiReference> RemovedReferences { get; set; }

        [DataMember(Name = "timezone")]
        public string TimeZone { get; set; }
    }
}
