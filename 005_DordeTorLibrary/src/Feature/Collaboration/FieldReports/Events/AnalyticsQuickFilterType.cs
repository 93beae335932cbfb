using System.Runtime.Serialization;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.Events
{
    public enum AnalyticsQuickFilterType
    {
        /// <summary>
        /// Uses DataMember, not EnumMember, to give the key.
        /// </summary>
        [DataMember(Name = "assigned_to_me")]
        AssignedToMe,
    }
}
