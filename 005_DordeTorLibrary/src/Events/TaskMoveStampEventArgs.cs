/*
 * Extends the stamp edit args with OldSheetUid, a sheet uid supplied by the caller.
 */
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Events
{
    public class TaskMoveStampEventArgs : TaskEditStampEventArgs
    {
        public string OldSheetUid { get; set; }

        /// <summary>
        /// Works like TaskEditStampEventArgs.FromTask plus oldSheet; SheetUid is read from the
        /// task's active stamp at the time of the call.
        /// </summary>
        public static TaskMoveStampEventArgs FromTask(ApplicationArea area, Punch task, string oldSheet)
        {
            return new TaskMoveStampEventArgs()
            {
                Source = area,
                TaskUid = task.Uid,
                SheetUid = task.ActiveStamp?.Sheet?.Uid,
                OldSheetUid = oldSheet,
            };
        }
    }
}
