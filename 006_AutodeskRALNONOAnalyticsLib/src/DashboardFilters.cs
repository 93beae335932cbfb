using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
    /// <summary>
    /// Dashboard filter names. The two chart date values are separate so bar and line chart
    /// filtering can be told apart.
    /// </summary>
    public enum DashboardFilters
    {
        /// <summary>
        /// The object type name dashboard filter has a value of "object_type_name".
        /// </summary>
        [EnumMember(Value = "object_type_name")]ObjectTypeName,

        /// <summary>
        /// The sheets dashboard filter has a value of "sheets".
        /// </summary>
        [EnumMember(Value = "sheets")]Sheets,

        /// <summary>
        /// The percent dashboard filter has a value of "percent".
        /// </summary>
        [EnumMember(Value = "percent")]Percent,

        /// <summary>
        /// The count dashboard filter has a value of  "count".
        /// </summary>
        [EnumMember(Value = "count")]Count,

        /// <summary>
        /// The bar chart date dashboard filter has a value of "bar_chart_date".
        /// </summary>
        [EnumMember(Value = "bar_chart_date")]BarChartDate,

        /// <summary>
        /// The line chart dashboard filter has a value of "line_chart_date".
        /// </summary>
        [EnumMember(Value = "line_chart_date")]LineChartDate
    }
}
