/*
 * Lists every value a sheet viewer filter can hold, each written as its EnumMember string. The
 * values come in runs: none, then master and personal, assigned and watching, the task statuses,
 * the annotation kinds, layer, and the colours, with HideEverything last.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    public enum SheetViewerFilterValue
    {
        /// <summary>
        /// None is 0, so it is the default value, and it is written as "none".
        /// </summary>
        [EnumMember(Value = "none")]
        None,
        [EnumMember(Value = "master")]
        Master,
        [EnumMember(Value = "personal")]
        Personal,
        [EnumMember(Value = "assigned_to_you")]
        AssignedToYou,
        [EnumMember(Value = "watching")]
        Watching,
        /// <summary>
        /// The task values are written with an "issue_" prefix, so TaskInReview is written as
        /// "issue_in_review".
        /// </summary>
        [EnumMember(Value = "issue_open")]
        TaskOpen,
        [EnumMember(Value = "issue_pending")]
        TaskPending,
        [EnumMember(Value = "issue_closed")]
        TaskClosed,
        [EnumMember(Value = "issue_in_review")]
        TaskInReview,
        [EnumMember(Value = "link")]
        Link,
        [EnumMember(Value = "pen")]
        Pen,
        [EnumMember(Value = "highlight")]
        Highlight,
        [EnumMember(Value = "text")]
        Text,
        [EnumMember(Value = "stamp")]
        Stamp,
        [EnumMember(Value = "arrow")]
        Arrow,
        [EnumMember(Value = "photo")]
        Photo,
        [EnumMember(Value = "cloud")]
        Cloud,
        [EnumMember(Value = "line")]
        Line,
        /// <summary>
        /// Several annotation kinds are written in short or different forms: Rectangle as "rect",
        /// Cross as "x" and Callout as "box_arrow_text".
        /// </summary>
        [EnumMember(Value = "rect")]
        Rectangle,
        [EnumMember(Value = "ellipse")]
        Ellipse,
        [EnumMember(Value = "x")]
        Cross,
        [EnumMember(Value = "polyline")]
        Polyline,
        [EnumMember(Value = "polygon")]
        Polygon,
        [EnumMember(Value = "area")]
        Area,
        [EnumMember(Value = "rect_area")]
        RectArea,
        [EnumMember(Value = "ruler")]
        Ruler,
        [EnumMember(Value = "freeform_ruler")]
        FreeformRuler,
        [EnumMember(Value = "box_arrow_text")]
        Callout,
        /// <summary>
        /// Layer is a single value, and it carries no identity of a particular layer.
        /// </summary>
        [EnumMember(Value = "layer")]
        Layer,
        /// <summary>
        /// The colour values run from Red to Black and are written as lower-case names, with
        /// LightGray as "light_gray".
        /// </summary>
        [EnumMember(Value = "red")]
        Red,
        [EnumMember(Value = "orange")]
        Orange,
        [EnumMember(Value = "brown")]
        Brown,
        [EnumMember(Value = "yellow")]
        Yellow,
        [EnumMember(Value = "olive")]
        Olive,
        [EnumMember(Value = "green")]
        Green,
        [EnumMember(Value = "cyan")]
        Cyan,
        [EnumMember(Value = "blue")]
        Blue,
        [EnumMember(Value = "purple")]
        Purple,
        [EnumMember(Value = "pink")]
        Pink,
        [EnumMember(Value = "light_gray")]
        LightGray,
        [EnumMember(Value = "black")]
        Black,

        /// <summary>
        /// Hides every annotation (the value of the HideEverything group; no other value stands for it).
        /// </summary>
        [EnumMember(Value = "hide_everything")]
        HideEverything
    }
}
