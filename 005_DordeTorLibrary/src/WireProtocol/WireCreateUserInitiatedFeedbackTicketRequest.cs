/*
 * Request body for a feedback ticket the user starts, holding the text, client details, extra data
 * and project, and passing itself to VisitCreateUserInitiatedFeedbackTicketRequest.
 */
using System.Runtime.Serialization;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireCreateUserInitiatedFeedbackTicketRequest : WireBaseObject
    {
        [DataMember(Name = "text")]
        public string Text { get; set; }

        [DataMember(Name = "client")]
        public string Client { get; set; }

        [DataMember(Name = "client_version")]
        public string ClientVersion { get; set; }

        /// <summary>
        /// Data is a plain string, so any structured payload must already be turned into text by
        /// the caller.
        /// </summary>
        [DataMember(Name = "data")]
        public string Data { get; set; }

        [DataMember(Name = "project_uid")]
        public string ProjectUid { get; set; }

        [DataMember(Name = "feedback_type")]
        public UserFeedbackType FeedbackType { get; set; }

         /// <summary>
         /// The property is SourceArea but the key sent is source_location.
         /// </summary>
         [DataMember(Name = "source_location")]
        public string SourceArea { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitCreateUserInitiatedFeedbackTicketRequest(this);
        }
    }
}
