using DordeTor.Library.DataModels;
using System;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol.FieldReportWires
{
    /// <summary>
    /// Wire format for annotation reference inside a field report
    /// </summary>
    [DataContract]
    public class WireFieldReportReference : WireObject
    {
        /// <summary>
        /// Unique ID of the referenced item
        /// </summary>
        [DataMember(Name = "uid")]
        public string Uid { get; set; }

        /// <summary>
        /// The date the field report was first created
        /// </summary>
        [DataMember(Name = "created_at")]
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// The date that the annotation was created (date as shown in the mobile app)
        /// </summary>
        [DataMember(Name = "user_created_at")]
        public DateTime UserCreatedAt { get; set; }

        /// <summary>
        /// The type
        /// </summary>
        [DataMember(Name = "type")]
        public string Type { get; set; }

        /// <summary>
        /// Accepts the specified visitor
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        public override void Accept(IWireVisitor visitor)
        {
            // Routes this reference to the visitor's field report reference handler, so the
            // visitor decides how the reference is applied; the object itself does nothing with
            // its fields.
            visitor.VisitFieldReportReference(this);
        }
    }
}
