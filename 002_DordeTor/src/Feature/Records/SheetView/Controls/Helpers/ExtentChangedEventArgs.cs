/*
 * Event data holding a rectangle's old and new value, both set once in the constructor.
 */
using System;
using System.Windows;

namespace DordeTor.Feature.Records.SheetView.Controls.Helpers
{
    public class ExtentChangedEventArgs : EventArgs
    {
        public Rect OldValue { get; private set; }

        public Rect NewValue { get; private set; }

        public ExtentChangedEventArgs(Rect oldValue, Rect newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }
    }
}
