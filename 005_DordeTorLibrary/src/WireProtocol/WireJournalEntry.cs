/*
 * Describes one journal record as it comes over the wire: its type, action and sequence number,
 * the uid of the affected entity, a changed property with its raw old and new JSON values, and a
 * full document of type T. The abstract generic base lets each subclass fix T to a concrete
 * WireObject, with change metadata kept in the modified_on and modified_by fields.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json.Linq;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol
{

    [DataContract]
    public abstract class WireJournalEntry<T> : WireBaseObject where T : WireObject
    {
        [DataMember(Name = "type")]
        public JournalType Type { get; set; }

        [DataMember(Name = "action")]
        public JournalAction Action { get; set; }

        [DataMember(Name = "seq")]
        public long Sequence { get; set; }

        [DataMember(Name = "uid")]
        public String EntityUid { get; set; }

        [DataMember(Name = "property")]
        public String Property { get; set; }

        [DataMember(Name = "old_value")]
        public JToken OldValue { get; set; }

        [DataMember(Name = "new_value")]
        public JToken NewValue { get; set; }

        [DataMember(Name = "document")]
        public T Document { get; set; }

        [DataMember(Name = "modified_on")]
        public DateTime ModifiedDate { get; set; }

        [DataMember(Name = "modified_by")]
        public string ModifiedByUid { get; set; }
    }
}
