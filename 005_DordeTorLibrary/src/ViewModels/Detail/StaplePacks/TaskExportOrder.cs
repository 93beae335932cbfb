/*
 * Sort choices for task exports. The numbers 0 to 9 are distinct, but EnumMember maps each to only
 * "asc" or "desc", so HighestToLowest and ClosedToOpen both serialize as "desc" and the serialized
 * form keeps only the direction.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.ViewModels.Detail.StaplePacks
{
    public enum TaskExportOrder
    {
        [EnumMember(Value = "asc")]
        Ascending = 0,
        [EnumMember(Value = "desc")]
        Descending = 1,
        [EnumMember(Value = "desc")]
        HighestToLowest = 2,
        [EnumMember(Value = "asc")]
        LowestToHighest = 3,
        [EnumMember(Value="asc")]
        AToZ = 4,
        [EnumMember(Value="desc")]
        ZToA = 5,
        [EnumMember(Value="asc")]
        OpenToClosed = 6,
        [EnumMember(Value="desc")]
        ClosedToOpen = 7,
        [EnumMember(Value="desc")]
        MostRecentFirst = 8,
        [EnumMember(Value="asc")]
        MostRecentLast = 9
    }
}
