using System.Runtime.Serialization;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.Events
{
    public enum AnalyticsQuickFilterType
    {
        /// <summary>
        /// Uses EnumMember to give the key.
        /// </summary>
        [EnumMember(Value = "assigned_to_me")]
        AssignedToMe,
    }
}
