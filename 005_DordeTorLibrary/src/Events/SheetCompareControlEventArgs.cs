using System;
using System.Runtime.Serialization;

namespace DordeTor.Library.Events
{
    public class SheetCompareControlEventArgs : EventArgs
    {
        /// <summary>
        /// The DataMember names give the wire strings, for example CompareButton is sent as
        /// "compare_tool".
        /// </summary>
        public enum SheetCompareSource
        {
            [DataMember(Name = "compare_tool")]
            CompareButton,
            [DataMember(Name = "superseded_dialog")]
            SupersededSheetDialog,
        }

        public SheetCompareSource Source { get; }

        public SheetCompareControlEventArgs(SheetCompareSource source)
        {
            Source = source;
        }
    }
}
