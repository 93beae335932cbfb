/*
 * Attachment namespaces; None is 0 with no EnumMember, and FieldReports serializes with a hyphen,
 * as field-reports.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.DataModels
{
    public enum AttachmentNamespace
    {
        None,
        [EnumMember(Value = "documents")]
        Documents,
        [EnumMember(Value = "field-reports")]
        FieldReports,
        [EnumMember(Value = "rfis")]
        Rfis
    }
}
