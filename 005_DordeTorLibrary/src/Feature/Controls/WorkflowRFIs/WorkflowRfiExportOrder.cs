/*
 * Sort orders for a workflow RFI export. AtoZ and ZtoA carry the same serialized strings as
 * Ascending and Descending, so the written value does not tell them apart.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.Feature.Controls.WorkflowRFIs
{
    public enum WorkflowRfiExportOrder
    {
        [EnumMember(Value = "ascending")]
        Ascending,

        [EnumMember(Value = "descending")]
        Descending,

        [EnumMember(Value = "ascending")]
        AtoZ,

        [EnumMember(Value = "descending")]
        ZtoA
    }
}
