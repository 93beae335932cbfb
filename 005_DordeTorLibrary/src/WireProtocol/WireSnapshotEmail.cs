/*
 * Data contract for a request to email snapshots: project uid, recipient list, snapshot uids,
 * subject and body.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireSnapshotEmail
    {
        [DataMember(Name = "project_uid")]
        public string ProjectUid { get; set; }

        [DataMember(Name = "to")]
        public string[] To { get; set; }

        /// <summary>
        /// Carries only uids; the recipients receive whatever the server builds from them.
        /// </summary>
        [DataMember(Name = "snapshots")]
        public string[] SnapshotUids { get; set; }

        [DataMember(Name = "subject")]
        public string Subject { get; set; }

        [DataMember(Name = "body")]
        public string Body { get; set; }
    }
}
