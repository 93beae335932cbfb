using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// UI place where publishing was triggered. Unknown is the fallback value.
/// </summary>
public enum PublishLocation
    {
        /// <summary>
        /// The action menu publish location has value of "action_menu".
        /// </summary>
        [EnumMember(Value = "action_menu")]ActionMenu,

        /// <summary>
        /// The detail edit publish location has the value of "detail_edit".
        /// </summary>
        [EnumMember(Value = "detail_edit")]DetailEdit,
		
		/// <summary>
        /// The unknown publish location has a value of "unknown".
        /// </summary>
        [EnumMember(Value = "unknown")]Unknown
    }
}
