/*
 * Records adding a sheet from the task log: the source area, the sheet's uid and the NumSelected
 * count.
 */
using System;

namespace DordeTor.Library.Events
{
    public class TaskLogAddSheetArgs : EventArgs
    {
        public ApplicationArea Source { get; }

        public string SheetUid { get; }
         
        public int NumSelected { get; }
        
        public TaskLogAddSheetArgs(ApplicationArea source, string sheetUid, int numSelected)
        {
            Source = source;
            SheetUid = sheetUid;
            NumSelected = numSelected;
        }
    }
}
