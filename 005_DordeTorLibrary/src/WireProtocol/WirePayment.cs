/*
 * Carries a payment's status, payment type and expiry date. All three are nullable, so fields
 * absent from the JSON stay null instead of taking enum or date defaults. Visitors receive it
 * through VisitPayment.
 */
using System;
using System.Runtime.Serialization;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol
{
    /// <summary>
    /// Special wire message containing a payment status update.
    /// </summary>
    [DataContract]
    public class WirePayment : WireBaseObject
    {
        [DataMember(Name = "payment_status")]
        public PaymentStatus? Status { get; set; }

        [DataMember(Name = "payment_type")]
        public PaymentType? PaymentType { get; set; }

        [DataMember(Name = "expire_date")]
        public DateTime? ExpireDate { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitPayment(this);
        }
    }
}
