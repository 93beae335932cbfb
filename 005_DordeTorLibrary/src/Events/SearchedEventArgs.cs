/*
 * Records a search: the application area it ran in and the text that was searched for.
 */
using System;

namespace DordeTor.Library.Events
{
    public class SearchedEventArgs : EventArgs
    {
        public ApplicationArea Area { get; }

        public string Text { get; }

        public SearchedEventArgs(ApplicationArea area, string text)
        {
            Area = area;
            Text = text;
        }
    }
}
