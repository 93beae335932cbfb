/*
 * Carries the fields of an issue list being created, keyed by the snake_case names in each
 * DataMember, and hands itself to the visitor's VisitCreateIssueList through Accept.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol.JsonConverters;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireCreateIssueList : WireObject
    {
        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "created_at")]
        public DateTime CreatedDate { get; set; }

        [DataMember(Name = "updated_at")]
        public DateTime UpdatedDate { get; set; }

        /// <summary>
        /// Unlike the other two dates, this one is read and written through
        /// UnixMillisecondsConverter rather than Json.NET's default date handling.
        /// </summary>
        [DataMember(Name = "user_created_at")]
        [JsonConverter(typeof(UnixMillisecondsConverter))]
        public DateTime UserCreatedDate { get; set; }

        [DataMember(Name = "created_by")]
        public string CreatedByUid { get; set; }
        
        [DataMember(Name = "updated_by")]
        public string UpdatedByUid { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitCreateIssueList(this);
        }
    }
}
