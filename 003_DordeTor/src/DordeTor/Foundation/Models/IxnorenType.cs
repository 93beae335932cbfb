namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Kinds for IxnorenType; Arrow is 0 and so the default value.
    /// </summary>
    public enum IxnorenType
    {
        Arrow,
        BoxArrowText,
        Cloud,
        Ellipse,
        Highlighter,
        Image,
        Line,
        Pen,
        PhotoStamp,
        Polygon,
        Polyline,
        Rect,
        ReviewStamp,
        Stamp,
        Text,
        /// <summary>
        /// Unknown is 15 and is not last, so X and the measure kinds after it run from 16 to Svg at
        /// 21.
        /// </summary>
        Unknown,
        X,
        Calibration,
        LineMeasure,
        RectMeasure,
        FreeformLineMeasure,
        Svg,
    }
}
