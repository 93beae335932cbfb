/*
 * Records a keyboard shortcut use: the application area and the key combination given as a string.
 */
using System;

namespace DordeTor.Library.Events
{
    public class ShorcutEventArgs : EventArgs
    {
        public ApplicationArea Area { get; }

        public string KeyboardCombination { get; }

        public ShorcutEventArgs(ApplicationArea area, string keyboardCombination)
        {
            Area = area;
            KeyboardCombination = keyboardCombination;
        }
    }
}
