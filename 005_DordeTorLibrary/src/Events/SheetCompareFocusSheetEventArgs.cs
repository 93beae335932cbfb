using System;
using System.Runtime.Serialization;

namespace DordeTor.Library.Events
{
    public class SheetCompareFocusSheetEventArgs : EventArgs
    {
        /// <summary>
        /// Start and End are sent as "start" and "end" through EnumMember.
        /// </summary>
        public enum ActionType
        {
            [EnumMember(Value = "start")]
            Start,
            [EnumMember(Value = "end")]
            End,
        }

        public ActionType Action { get; }
        public string SheetUid { get; }

        public SheetCompareFocusSheetEventArgs(ActionType action, string sheetUid)
        {
            Action = action;
            SheetUid = sheetUid;
        }
    }
}
