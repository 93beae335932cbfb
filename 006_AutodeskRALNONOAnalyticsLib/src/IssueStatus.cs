using System.Runtime.Serialization;

namespace Autodesk.RALNONO.AnalyticsLib
{
    /// <summary>
    /// Issue lifecycle states. The strings must stay identical to what the analytics side expects,
    /// such as "in_review".
    /// </summary>
    public enum IssueStatus
    {
        /// <summary>
        /// The open status has a value of "open".
        /// </summary>
        [EnumMember(Value = "open")]Open,

        /// <summary>
        /// The pending status has a value of "pending".
        /// </summary>
        [EnumMember(Value = "pending")]Pending,
        
        /// <summary>
        /// The in review status has a value of "in_review".
        /// </summary>
        [EnumMember(Value = "in_review")]InReview,

        /// <summary>
        /// The closed status has a value of "closed".
        /// </summary>
        [EnumMember(Value = "closed")]Closed
    }
}
