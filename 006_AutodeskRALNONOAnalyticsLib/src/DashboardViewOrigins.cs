using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
    /// <summary>
    /// Where a dashboard view was opened from.
    /// </summary>
    public enum DashboardViewOrigins
    {
        /// <summary>
        /// The configuration tab dashboard view origin has a value of "configuration_tab".
        /// </summary>
        [EnumMember(Value = "configuration_tab")]ConfigurationTab,

        /// <summary>
        /// The nav dashboard view origin has a value of "nav".
        /// </summary>
        [EnumMember(Value = "nav")]Nav
    }
}
