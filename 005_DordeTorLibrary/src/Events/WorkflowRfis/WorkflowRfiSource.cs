/*
 * Where a workflow RFI interaction began. Hyperlink is sent as "markup_link", and ProjectTabs as
 * "main_nav".
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.Events.WorkflowRfis
{
    public enum WorkflowRfiSource
    {
        [EnumMember(Value = "question")]
        Question,

        [EnumMember(Value = "answer")]
        Answer,

        [EnumMember(Value = "rfi_log")]
        WorkflowRfiLog,

        [EnumMember(Value = "markup_link")]
        Hyperlink,

        [EnumMember(Value = "related_links")]
        RelatedLinks,

        [EnumMember(Value = "main_nav")]
        ProjectTabs,
    }
}
