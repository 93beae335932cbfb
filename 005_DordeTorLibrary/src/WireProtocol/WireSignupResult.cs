/*
 * Data contract for the result of a signup call: a result string, a token and the WireUser record,
 * dispatched through VisitSignupResult.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using DordeTor.Library.WireProtocol.UserWires;

namespace DordeTor.Library.WireProtocol {
    /// <summary>
    /// Wire representation of the signup result.
    /// </summary>
    [DataContract]
    public class WireSignupResult : WireObject {
        [DataMember(Name = "result")]
        public string Result { get; set; }

        /// <summary>
        /// Kept as received; this type neither checks nor uses the token.
        /// </summary>
        [DataMember(Name = "token")]
        public string Token { get; set; }

        [DataMember(Name = "user")]
        public WireUser User { get; set; }

        public override void Accept(IWireVisitor visitor) {
            visitor.VisitSignupResult(this);
        }
    }
}
