/*
 * Carries a snapping change for a sheet in one of two shapes.
 */
using System;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;

namespace DordeTor.Library.Events
{
    public class SheetSnappingEventArgs : EventArgs
    {
        public string SheetUid { get; }
        public bool Enabled { get; }
        public PdfLoadStatus PdfLoadStatus { get; }

        /// <summary>
        /// Sets Enabled and leaves PdfLoadStatus at its default value.
        /// </summary>
        public SheetSnappingEventArgs(string sheetUid, bool enabled)
        {
            SheetUid = sheetUid;
            Enabled = enabled;
        }

        /// <summary>
        /// Sets PdfLoadStatus and leaves Enabled false for every args built this way.
        /// </summary>
        public SheetSnappingEventArgs(string sheetUid, PdfLoadStatus pdfLoadStatus)
        {
            SheetUid = sheetUid;
            PdfLoadStatus = pdfLoadStatus;
        }
    }
}
