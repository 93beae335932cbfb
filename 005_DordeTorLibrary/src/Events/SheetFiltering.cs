/*
 * Sheet filters form a bit set, so one SheetFilterTypes value can hold several filters at once.
 * Each member takes its own bit, and None (0) means no filter. The layout enum picks the list or
 * grid view.
 */
using System;
using System.Runtime.Serialization;

namespace DordeTor.Library.Events
{
    [Flags]
    public enum SheetFilterTypes
    {
        [EnumMember(Value = "none")]
        None = 0,

        [EnumMember(Value = "personal_annotations")]
        Annotation = 1 << 0,

        [EnumMember(Value = "master_annotations")]
        MasterAnnotation = 1 << 1,

        [EnumMember(Value = "attachments")]
        Attachment = 1 << 2,

        [EnumMember(Value = "recently_viewed")]
        Recent = 1 << 3,

        [EnumMember(Value = "issues")]
        Tasks = 1 << 4,

        [EnumMember(Value = "tag")]
        Tag = 1 << 5,

        [EnumMember(Value = "version")]
        Version = 1 << 6,

        [EnumMember(Value = "favorites")]
        Favorites = 1 << 7,

        [EnumMember(Value = "most_viewed")]
        MostViewed = 1 << 8,

        /// <summary>
        /// Combined values add their bits: Tasks | Rfi is 16 + 512 = 528. HasFlag(None) is true for
        /// every value, since None has no bits.
        /// </summary>
        [EnumMember(Value = "rfis")]
        Rfi = 1 << 9,
    }

    public enum SheetViewLayoutType
    {
        [EnumMember(Value = "list")]
        List,

        [EnumMember(Value = "grid")]
        Grid
    }
}
