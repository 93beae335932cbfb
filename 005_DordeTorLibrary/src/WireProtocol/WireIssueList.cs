/*
 * One issue list as read back from the server: project, name, dates, creator and updater,
 * per-state counts and a deleted flag, visited through VisitIssueList.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol.JsonConverters;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireIssueList : WireObject
    {
        [DataMember(Name = "project_uid")]
        public string ProjectUid { get; set; }
        
        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "created_at")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Unlike in WireCreateIssueList, this date has no UnixMillisecondsConverter, so it is read
        /// with Json.NET's default date handling.
        /// </summary>
        [DataMember(Name = "user_created_at")]
        public DateTime UserCreatedDate { get; set; }

        [DataMember(Name = "updated_date")]
        public DateTime UpdatedDate { get; set; }

        [DataMember(Name = "created_by")]
        public string CreatedByUid { get; set; }
        
        [DataMember(Name = "updated_by")]
        public string UpdatedByUid { get; set; }

        [DataMember(Name = "counts")]
        public WireIssueCounts Counts { get; set; }

        /// <summary>
        /// A deleted list still appears as an entry, with this flag set.
        /// </summary>
        [DataMember(Name = "deleted")]
        public bool IsDeleted { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitIssueList(this);
        }
    }
}
