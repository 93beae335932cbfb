/*
 * Carries optional profile, logo, photo and device fields for a user update. Every member sets
 * EmitDefaultValue to false, so a null string is left out of the serialized body rather than
 * written as null, and only fields that were assigned appear. Accept dispatches to the visitor's
 * user-update method.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    /// <summary>
    /// Profile and device fields sent to update the signed-in user; unset fields stay null.
    /// </summary>
    [DataContract]
    public class WireUserUpdate : WireObject
    {
        /// <summary>
        /// Example: if only FirstName and TimeZone are set, the members of this class contribute
        /// just first_name and time_zone to the output.
        /// </summary>
        [DataMember(Name = "first_name", EmitDefaultValue = false)]
        public string FirstName { get; set; }

        [DataMember(Name = "last_name", EmitDefaultValue = false)]
        public string LastName { get; set; }

        [DataMember(Name = "company", EmitDefaultValue = false)]
        public string Company { get; set; }

        [DataMember(Name = "phone", EmitDefaultValue = false)]
        public string Phone { get; set; }

        [DataMember(Name = "title", EmitDefaultValue = false)]
        public string Title { get; set; }

        /// <summary>
        /// Logo and photo each have a separate thumbnail and file member, so either one can be sent
        /// without the other.
        /// </summary>
        [DataMember(Name = "logo_thumbnail", EmitDefaultValue = false)]
        public string LogoThumbnail { get; set; }

        [DataMember(Name = "logo_file", EmitDefaultValue = false)]
        public string LogoFile { get; set; }

        [DataMember(Name = "photo_thumbnail", EmitDefaultValue = false)]
        public string PhotoThumbnail { get; set; }

        [DataMember(Name = "photo_file", EmitDefaultValue = false)]
        public string PhotoFile { get; set; }

        [DataMember(Name = "device_id", EmitDefaultValue = false)]
        public string DeviceId { get; set; }

        [DataMember(Name = "device_info", EmitDefaultValue = false)]
        public string DeviceInfo { get; set; }

        [DataMember(Name = "app_version", EmitDefaultValue = false)]
        public string AppVersion { get; set; }

        [DataMember(Name = "time_zone", EmitDefaultValue = false)]
        public string TimeZone { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitUserUpdate(this);
        }
    }
}
