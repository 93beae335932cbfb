/*
 * Carries an edited sheet together with a string value before and after the edit; the
 * constructor's previousVlaue parameter becomes PreviousValue.
 */
using System;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Events
{
    public class SheetEditedEventArgs : EventArgs
    {
        public Sheet Sheet { get; }

        public string PreviousValue { get; }

        public string NewValue { get; }

        public SheetEditedEventArgs(Sheet sheet, string previousVlaue, string newValue)
        {
            Sheet = sheet;
            PreviousValue = previousVlaue;
            NewValue = newValue;
        }
    }
}
