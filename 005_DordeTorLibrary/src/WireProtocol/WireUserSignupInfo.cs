/*
 * Sign-up request with the new user's name, email, password, sign-up source and UI language, each
 * under its snake_case member name; Accept dispatches to the visitor's sign-up method.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireUserSignupInfo : WireBaseObject
    {
        [DataMember(Name = "first_name")]
        public string FirstName { get; set; }

        [DataMember(Name = "last_name")]
        public string LastName { get; set; }

        [DataMember(Name = "email")]
        public string Email { get; set; }

        [DataMember(Name = "password")]
        public string Password { get; set; }

        [DataMember(Name = "signup_source")]
        public WireSignupType SignupSource { get; set; }

        /// <summary>
        /// UILanguage is written as ui_language, not in the property's own spelling.
        /// </summary>
        [DataMember(Name = "ui_language")]
        public string UILanguage { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitUserSignupInfo(this);
        }
    }
}
