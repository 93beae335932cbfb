/*
 * Eleven build flags, valued 0 to 10 in declared order, with DevDb first and ModelsModule last.
 */
namespace DordeTor.Foundation.Models
{
    public enum BuildFlag
    {
        DevDb,
        GgMeetings,
        GgPhotos,
        GgAssets,
        MeetingMinutesRelationshipDomain,
        FeatureFlagsV2,
        BrdCancelDownloads,
        ProjectEntitlementsV2,
        Schedule,
        PgfPushQueueDriver,
        ModelsModule
    }
}
