using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// UI place where an edit began. Unknown is the fallback value.
/// </summary>
public enum EditLocation
    {
        /// <summary>
        /// The toolbar edit location has the value of "toolbar".
        /// </summary>
        [EnumMember(Value = "toolbar")]Toolbar,

        /// <summary>
        /// The action menu edit location has the value of "action_menu".
        /// </summary>
        [EnumMember(Value = "action_menu")]ActionMenu,

        /// <summary>
        /// The detail edit edit location has the value of "detail_edit".
        /// </summary>
        [EnumMember(Value = "detail_edit")]DetailEdit,

        /// <summary>
        /// The unknown edit location has the value of "unknown".
        /// </summary>
        [EnumMember(Value = "unknown")]Unknown
    }
}
