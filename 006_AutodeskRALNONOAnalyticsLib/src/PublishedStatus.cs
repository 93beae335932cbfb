using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// Publish state reported on publish events.
/// </summary>
public enum PublishedStatus
    {
        /// <summary>
        /// The published publish event status has the value of "published".
        /// </summary>
        [EnumMember(Value = "published")]Published,
        
        /// <summary>
        /// The unpublished enum has the value of "unpublished".
        /// </summary>
        [EnumMember(Value = "unpublished")]Unpublished
    }
}
