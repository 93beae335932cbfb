/*
 * Identifies a task stamp edit by area, task uid and sheet uid.
 */
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Events
{
    public class TaskEditStampEventArgs : System.EventArgs
    {
        public ApplicationArea Source { get; set; }
        public string TaskUid { get; set; }
        public string SheetUid { get; set; }

        /// <summary>
        /// Reads Uid from task, which must not be null; SheetUid becomes null when the task has no
        /// active stamp or that stamp has no sheet.
        /// </summary>
        public static TaskEditStampEventArgs FromTask(ApplicationArea area, Punch task)
        {
            return new TaskEditStampEventArgs()
            {
                Source = area,
                TaskUid = task.Uid,
                SheetUid = task.ActiveStamp?.Sheet?.Uid,
            };
        }
    }
}
