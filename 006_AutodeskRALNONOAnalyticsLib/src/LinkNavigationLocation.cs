using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// Where a link was followed from. Unknown is the fallback value.
/// </summary>
public enum LinkNavigationLocation
    {
        /// <summary>
        /// The preview link navigation location has a value of "preview".
        /// </summary>
        [EnumMember(Value = "preview")]Preview,

        /// <summary>
        /// The edit drawer link navigation location has a value of "edit_drawer".
        /// </summary>
        [EnumMember(Value = "edit_drawer")]EditDrawer,
		
        /// <summary>
        /// The unknown link navigation location has the value of "unknown".
        /// </summary>
        [EnumMember(Value = "unknown")]Unknown
    }
}
