/*
 * Maps each IxnorenType markup kind to its localized display label from the Resources strings. An
 * unmapped value yields null plus an error log entry instead of an exception, so callers must cope
 * with a null label.
 */
using DordeTor.Foundation.Models;
using DordeTor.Localization;
using DordeTor.Utils.Loggers;

namespace DordeTor.Feature.Records.SheetView.Utils
{
    public static class IxnorenTypeExtensions
    {
        public static string ToDisplayString(this IxnorenType type)
        {
            // Several labels do not share the enum member's name: Highlighter uses the Highlight
            // string, PhotoStamp the Camera string, Rect the Rectangle string and X the Cross
            // string.
            var result = type switch
            {
                IxnorenType.Arrow => Resources.MarkupTypeArrow,
                IxnorenType.BoxArrowText => Resources.MarkupTypeBoxArrowText,
                IxnorenType.Cloud => Resources.MarkupTypeCloud,
                IxnorenType.Ellipse => Resources.MarkupTypeEllipse,
                IxnorenType.Highlighter => Resources.MarkupTypeHighlight,
                IxnorenType.Image => Resources.MarkupTypeImage,
                IxnorenType.Line => Resources.MarkupTypeLine,
                IxnorenType.Pen => Resources.MarkupTypePen,
                IxnorenType.PhotoStamp => Resources.MarkupTypeCamera,
                IxnorenType.Polygon => Resources.MarkupTypePolygon,
                IxnorenType.Polyline => Resources.MarkupTypePolyline,
                IxnorenType.Rect => Resources.MarkupTypeRectangle,
                IxnorenType.ReviewStamp => Resources.MarkupTypeReviewStamp,
                IxnorenType.Stamp => Resources.MarkupTypeStamp,
                IxnorenType.Text => Resources.MarkupTypeText,
                IxnorenType.X => Resources.MarkupTypeCross,
                _ => null,
            };

            // Reached for any value outside the switch, such as an integer cast to the enum, and
            // also when a matched resource lookup itself returned null.
            if (result == null)
            {
                Logger.LogError($"Could not find matching display string for markup of type {type}");
            }

            return result;
        }
    }
}
