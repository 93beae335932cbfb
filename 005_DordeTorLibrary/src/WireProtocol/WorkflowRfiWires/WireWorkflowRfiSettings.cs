/*
 * RFI defaults: managers and reviewers as entity identifiers, an optional review period and the
 * RFI version. Accept routes it to VisitWorkflowRfiSettings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol.WorkflowRfiWires
{
    [DataContract]
    public class WireWorkflowRfiSettings : WireBaseObject
    {
        [DataMember(Name = "default_managers")]
        public List<WireEntityIdentifier> DefaultManagers { get; set; } 

        [DataMember(Name = "default_reviewers")]
        public List<WireEntityIdentifier> DefaultReviewers { get; set; } 

        /// <summary>
        /// Nullable, so an absent period stays distinct from zero.
        /// </summary>
        [DataMember(Name = "default_review_period")]
        public int? DefaultReviewPeriod { get; set; }

        [DataMember(Name = "rfi_version")]
        public WireRfisVersion RfisVersion { get; set; }
        
        public override void Accept(IWireVisitor visitor) => visitor.VisitWorkflowRfiSettings(this);
    }
}
