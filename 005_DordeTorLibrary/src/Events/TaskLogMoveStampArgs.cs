/*
 * Records a stamp move from the task log: the source area, a sheet uid, the number of sheets and
 * the number selected, all fixed at construction.
 */
using System;

namespace DordeTor.Library.Events
{
    public class TaskLogMoveStampArgs : EventArgs
    {
        public ApplicationArea Source { get; }

        public string SheetUid { get; }
         
        public int NumSheets { get; }
        
        public int NumSelected { get; }
        
        public TaskLogMoveStampArgs(ApplicationArea source, string sheetUid, int numSheets, int numSelected)
        {
            Source = source;
            SheetUid = sheetUid;
            NumSheets = numSheets;
            NumSelected = numSelected;
        }
    }
}
