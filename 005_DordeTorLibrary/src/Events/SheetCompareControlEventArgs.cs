using System;
using System.Runtime.Serialization;

namespace DordeTor.Library.Events
{
    public class SheetCompareControlEventArgs : EventArgs
    {
        /// <summary>
        /// The EnumMember values give the wire strings, for example CompareButton is sent as
        /// "compare_tool".
        /// </summary>
        public enum SheetCompareSource
        {
            [EnumMember(Value = "compare_tool")]
            CompareButton,
            [EnumMember(Value = "superseded_dialog")]
            SupersededSheetDialog,
        }

        public SheetCompareSource Source { get; }

        public SheetCompareControlEventArgs(SheetCompareSource source)
        {
            Source = source;
        }
    }
}
