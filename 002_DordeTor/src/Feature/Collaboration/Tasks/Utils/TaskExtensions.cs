/*
 * Removes tasks. The bulk path sets aside tasks whose active stamp forbids deletion, fires a shown
 * event for each remaining task, and asks once for confirmation. It then either deletes each
 * remaining task or fires a cancelled event for each. Deleting and archiving each run inside one
 * project edit and fire EntityRemoved.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DordeTor.Dialogs;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.Utils;

namespace DordeTor.Feature.Collaboration.Tasks.Utils
{
    public static class TaskExtensions
    {
        public static async Task<bool> PermanentlyDeleteTask(this Punch task, DordeTorEvents events, ApplicationArea area)
        {
            return await PermanentlyDeleteTasks(new[] {task}, events, area);
        }
        
        public static async Task<bool> PermanentlyDeleteTasks(this Punch[] tasks, DordeTorEvents events, ApplicationArea area)
        {
            // A task with no active stamp is always deletable; only a stamp that denies Delete
            // puts it here.
            var cantDelete = tasks
                .Where(x => x.ActiveStamp != null && !x.ActiveStamp.IsActionAllowed(AnnotationActions.Delete))
                .ToArray();
            
            // Except has set semantics, so duplicate tasks in the input are also collapsed to one.
            tasks = tasks.Except(cantDelete).ToArray();
            
            foreach (var t in tasks)
            {
                events.Dialogs.DeleteTask.Shown.Fire(area, t);
            }
            
            // For example, 4 tasks with 1 blocked passes 3 and 1 to the dialog.
            var deleted = await DialogHelper.ConfirmPermanentDeleteTasks(tasks.Length, cantDelete.Length);
            
            if (deleted)
            {
                foreach (var t in tasks)
                {
                    t.DeleteTask(events, area);
                }
            }
            else
            {
                foreach (var t in tasks)
                {
                    events.Dialogs.DeleteTask.Cancelled.Fire(area, t);
                }
            }

            return deleted;
        }
        
        public static void DeleteTask(this Punch task, DordeTorEvents events, ApplicationArea area)
        {
            task.Project.Edit(tx =>
            {
                tx.Set(task, x => x.IsDeleted, true);
                tx.Remove(task.Project, x => x.Punches, task);
                tx.Delete(task);

                // The event fires inside the edit callback, before Edit returns.
                events.EntityRemoved.Fire(task, area);
            });
        }
        
        public static void ArchiveTask(this Stamp stamp, DordeTorEvents events, ApplicationArea area)
        {
            stamp.Project.Edit(tx =>
            {
                // The task itself is kept and only flagged archived; its stamp is taken off the
                // sheet and deleted.
                tx.Set(stamp.Punch, x => x.IsArchived, true);
                tx.Remove(stamp.Sheet, x => x.Annotations, stamp);
                tx.Delete(stamp);
                events.EntityRemoved.Fire(stamp, area);
            });
        }
    }
}
