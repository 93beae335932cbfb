/*
 * Carries a sheet count along with a previous and a new string value for an edit to a sheet list.
 */
using System;

namespace DordeTor.Library.Events
{
    public class SheetListEditedEventArgs : EventArgs
    {
        public int NumberOfSheets { get; }

        public string PreviousValue { get; }

        public string NewValue { get; }

        public SheetListEditedEventArgs(int numberOfSheets, string previousValue, string newValue)
        {
            NumberOfSheets = numberOfSheets;
            PreviousValue = previousValue;
            NewValue = newValue;
        }
    }
}
