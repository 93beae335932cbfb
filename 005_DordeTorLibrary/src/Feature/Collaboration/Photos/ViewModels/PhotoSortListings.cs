/*
 * Photo sort choices. Export order has a wire string plus a localized display key, while log
 * sorting has only display keys.
 */
using System.Runtime.Serialization;
using DordeTor.Localization;

namespace DordeTor.Library.Feature.Collaboration.Photos.ViewModels
{
    public enum PhotoExportSortOrder
    {
        /// <summary>
        /// Newest first is sent as "desc".
        /// </summary>
        [EnumMember(Value = "desc")]
        [LocalizedDisplayName("PhotoExportNewestToOldest")]
        NewestToOldest,

        [EnumMember(Value = "asc")]
        [LocalizedDisplayName("PhotoExportOldestToNewest")]
        OldestToNewest
    }

    public enum PhotoLogSortType
    {
        [LocalizedDisplayName("DateTaken")]
        DateTaken,

        [LocalizedDisplayName("DateAdded")]
        DateAdded,

        [LocalizedDisplayName("Title")]
        Title
    }
}
