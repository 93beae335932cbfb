/*
 * Holds where one sheet sits over another: the base and overlay sheet uids and an X/Y offset, with
 * DataMember names giving the snake_case keys used when it is serialized.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    public class PugOverlayInformation
    {
        /// <summary>
        /// File name under which this overlay information is stored.
        /// </summary>
        public const string PugEntryName = "info.json";

        [DataMember(Name = "base_sheet_uid")]
        public string BaseSheetUid { get; set; }

        [DataMember(Name = "overlay_sheet_uid")]
        public string OverlaySheetUid { get; set; }

        [DataMember(Name = "offset_x")]
        public double OffsetX { get; set; }

        [DataMember(Name = "offset_y")]
        public double OffsetY { get; set; }

        /// <summary>
        /// Arguments are assigned as given, with no check for null or empty uids.
        /// </summary>
        public PugOverlayInformation(string baseUid, string overlayUid, double x, double y)
        {
            BaseSheetUid = baseUid;
            OverlaySheetUid = overlayUid;
            OffsetX = x;
            OffsetY = y;
        }
    }
}
