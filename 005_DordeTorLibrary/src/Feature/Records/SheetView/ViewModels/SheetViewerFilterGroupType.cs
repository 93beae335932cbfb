/*
 * The groups of sheet viewer filters, each written as its EnumMember string.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    public enum SheetViewerFilterGroupType
    {
        /// <summary>
        /// HideEverything comes first, so it is 0 and the default value.
        /// </summary>
        [EnumMember(Value = "hide_everything")]
        HideEverything,
        [EnumMember(Value = "share_status")]
        ShareStatus,
        /// <summary>
        /// TaskStatus is written as "issues" and StampDefinition as "stamp_type".
        /// </summary>
        [EnumMember(Value = "issues")]
        TaskStatus,
        [EnumMember(Value = "stamp_type")]
        StampDefinition,
        [EnumMember(Value = "annotation_type")]
        AnnotationType,
        [EnumMember(Value = "annotation_color")]
        AnnotationColor,
        [EnumMember(Value = "layers")]
        Layers
    }
}
