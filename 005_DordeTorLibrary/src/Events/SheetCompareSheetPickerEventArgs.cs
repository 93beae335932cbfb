/*
 * Carries the base and overlay sheets chosen for a sheet comparison.
 */
using System;
using DordeTor.Library.Feature.Records.Sheets;

namespace DordeTor.Library.Events
{
    public class SheetCompareSheetPickerEventArgs : EventArgs
    {
        public ISheet BaseSheet { get; }
        public ISheet OverlaySheet { get; }

        /// <summary>
        /// This parameterless form leaves both BaseSheet and OverlaySheet null.
        /// </summary>
        public SheetCompareSheetPickerEventArgs()
        {
        }

        public SheetCompareSheetPickerEventArgs(ISheet baseSheet, ISheet overlaySheet)
        {
            BaseSheet = baseSheet;
            OverlaySheet = overlaySheet;
        }
    }
}
