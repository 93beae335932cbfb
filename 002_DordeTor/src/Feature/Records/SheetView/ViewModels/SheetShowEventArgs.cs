/*
 * Event arguments that carry the sheet viewer view model being shown.
 */
using System;

namespace DordeTor.Feature.Records.SheetView.ViewModels
{
    public class SheetShowEventArgs : EventArgs
    {
        public SheetViewerViewModel Window { get; private set; }

        public SheetShowEventArgs(SheetViewerViewModel window)
        {
            Window = window;
        }
    }
}
