/*
 * Maps the users endpoint's user object onto properties by the JSON names in the DataMember
 * attributes, including a nested payment record, a URL set and a string-to-string acknowledgment
 * map; Accept dispatches to the visitor's current-user method.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using DordeTor.Library.WireProtocol.UserWires;

namespace DordeTor.Library.WireProtocol
{
    /// <summary>
    /// The signed-in user as the users endpoint returns it, with payment status, sheet count and
    /// the acknowledged messages.
    /// </summary>
    [DataContract]
    public class WireCurrentUser : WireObject
    {
        /// <summary>
        /// Overrides Id only to read and write the inherited value under the user_id name; both
        /// accessors pass straight to the base.
        /// </summary>
        [DataMember(Name = "user_id")]
        public override string Id
        {
            get => base.Id;
            set => base.Id = value;
        }

        [DataMember(Name = "email")]
        public string Email { get; set; }

        [DataMember(Name = "first_name")]
        public string FirstName { get; set; }

        [DataMember(Name = "last_name")]
        public string LastName { get; set; }

        [DataMember(Name = "company")]
        public string Company { get; set; }

        [DataMember(Name = "phone")]
        public string Phone { get; set; }

        [DataMember(Name = "title")]
        public string Title { get; set; }

        [DataMember(Name = "payment")]
        public WirePayment Payment { get; set; }

        [DataMember(Name = "sheet_count")]
        public int SheetCount { get; set; }

        /// <summary>
        /// Keys and values stay raw strings; when the member is absent the dictionary is left null.
        /// </summary>
        [DataMember(Name = "message_acknowledgments")]
        public Dictionary<string, string> MessageAcknowledgments { get; set; }

        [DataMember(Name = "urls")]
        public WireUserUrls Urls { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitCurrentUser(this);
        }
    }
}
