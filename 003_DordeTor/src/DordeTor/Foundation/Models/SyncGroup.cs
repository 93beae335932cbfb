namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Sync group names numbered from 0; Sheets is 0 and the default, Models is last at 12.
    /// </summary>
    public enum SyncGroup
    {
        Sheets,
        Annotations,
        Documents,
        Issues,
        Photos,
        Rfis,
        Submittals,
        MeetingMinutes,
        Assets,
        Progress,
        Schedule,
        Common,
        Models
    }
}
