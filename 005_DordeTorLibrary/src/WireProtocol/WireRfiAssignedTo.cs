/*
 * Wraps an RFI's assignees as a list of user strings. It also supplies a type converter that
 * builds that wrapper from any read-only list of strings.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using DordeTor.Library.TypeConverters;
using DordeTor.Library.WireProtocol.JsonConverters;
using DordeTor.Library.WireProtocol.UserWires;

namespace DordeTor.Library.WireProtocol {
    [DataContract]
    public class WireRfiAssignedTo : WireBaseObject {
        [DataMember(Name = "users")]
        public List<string> Users { get; set; }

        public override void Accept(IWireVisitor visitor) {
            visitor.VisitRfiAssignedTo(this);
        }
    }

    public class WireRfiAssignedToConverter : ITypeConverter {
        /// <summary>
        /// Succeeds only when the value is an IReadOnlyList&lt;string&gt; and the target type is
        /// exactly WireRfiAssignedTo. For example, a two-item string array requested as
        /// WireRfiAssignedTo gives a wrapper whose Users is a new list with the same two strings in
        /// order.
        /// </summary>
        public bool TryConvertTo(ITypeConverter root, TypeConversionContext context, System.Type convertTo, object value, out object result) {
            if (value is IReadOnlyList<string> converted && convertTo == typeof(WireRfiAssignedTo)) {
                result = new WireRfiAssignedTo {Users = converted.ToList()};
                return true;
            }
            // Any other value or target type gives null and false, so the caller can tell a miss
            // from a successful conversion.
            result = null;
            return false;
        }
    }
}
