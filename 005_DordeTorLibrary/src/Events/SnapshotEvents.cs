/*
 * Snapshot kinds (single sheet or comparison), and whether a snapshot was emailed or saved.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.Events
{
    public enum SnapshotType
    {
        [EnumMember(Value = "sheet")]
        Sheet,
        [EnumMember(Value ="sheet_compare")]
        SheetCompare
    }

    public enum SnapshotCreationSource
    {
        Email,
        Save
    }
}
