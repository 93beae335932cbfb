using System;
using System.Runtime.Serialization;

namespace DordeTor.Library.Events
{
    public class SheetCompareFocusSheetEventArgs : EventArgs
    {
        /// <summary>
        /// Start and End are sent as "start" and "end" through DataMember.
        /// </summary>
        public enum ActionType
        {
            [DataMember(Name = "start")]
            Start,
            [DataMember(Name = "end")]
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
