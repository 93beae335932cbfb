/*
 * Records sheet removal in the task log with its source area, a sheet count and a selection count;
 * unlike the add and move args, it carries no sheet uid.
 */
using System;

namespace DordeTor.Library.Events
{
    public class TaskLogRemoveSheetArgs : EventArgs
    {
        public ApplicationArea Source { get; }
         
        public int NumSheets { get; }
        
        public int NumSelected { get; }
        
        public TaskLogRemoveSheetArgs(ApplicationArea source, int numSheets, int numSelected)
        {
            Source = source;
            NumSheets = numSheets;
            NumSelected = numSelected;
        }
    }
}
