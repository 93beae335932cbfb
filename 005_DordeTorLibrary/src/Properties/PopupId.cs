/*
 * Identifiers for one-time popups; EnumMember gives each its serialized string, and None, value 0,
 * is the default.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.Properties
{
    public enum PopupId
    {
        [EnumMember(Value = "none")]
        None,
        [EnumMember(Value = "nav_new_window")]
        NewWindow,
        [EnumMember(Value = "nav_back")]
        BackButton,
        [EnumMember(Value = "assignee_limit")]
        AssigneeLimit,
        [EnumMember(Value = "rfifrhidephotosfeature")]
        RFIFRHidePhotosFeature,
    }
}
