using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
    /// <summary>
    /// How a link was created. Unknown is the fallback value.
    /// </summary>
    public enum LinkCreateMethod
    {
        /// <summary>
        /// The edit drawer link create method has a value of "edit_drawer".
        /// </summary>
        [EnumMember(Value = "edit_drawer")]EditDrawer,

        /// <summary>
        /// The duplicate link create method has a value of "duplicate".
        /// </summary>
        [EnumMember(Value = "duplicate")]Duplicate,
		
        /// <summary>
        /// The unknown link create method has a value of "unknown".
        /// </summary>
        [EnumMember(Value = "unknown")]Unknown
    }
}
