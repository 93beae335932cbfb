/*
 * Describes a sheet search by sheet uid, term and search type.
 */
using System;

namespace DordeTor.Library.Events
{
    public class SheetSearchEventArgs : EventArgs
    {
        public enum SheetSearchType
        {
            None,
            Text,
            Title,
        }

        public string SheetUid { get; }

        public string Term { get; }

        public SheetSearchType Type { get; }

        /// <summary>
        /// Every parameter is optional, so new SheetSearchEventArgs() gives a null uid, a null term
        /// and Type None.
        /// </summary>
        public SheetSearchEventArgs(string sheetUid = null, string term = null, SheetSearchType type = SheetSearchType.None)
        {
            SheetUid = sheetUid;
            Term = term;
            Type = type;
        }
    }
}
