/*
 * Raises a project's personal annotations versions by an amount taken from the task. ProcessTask
 * reads the amount from the task data, calls the static IncrementUserVersion, then reloads the
 * ProjectSummary so in-memory state matches the database. IncrementMasterVersionTaskProcessor
 * reuses the same static update with its own amount lookup.
 */
using DordeTor.Library.DataModels;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using System.Linq.Expressions;
using Dapper;
using DordeTor.Foundation;
using DordeTor.Library.Database;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Entities;
using DordeTor.Library.WireProtocol.Plans;

namespace DordeTor.Library.WireProtocol.TaskProcessors
{
    public class IncrementUserVersionTaskProcessor : ITaskProcessor
    {
        public virtual TaskResult ProcessTask(TaskProcessorContext context, UpdateTask task)
        {
            // The stored value must be a boxed int or null. Null gives 1, and any other boxed type
            // throws on the cast.
            int amount = (int?)task.Data.Get<string, object>(IncrementVersionTaskMaker.PersonalAmount) ?? 1;
            IncrementUserVersion(context.ProjectSummary.Uid, amount);
            context.ProjectSummary.Reload();
            return new TaskResult(TaskResultStatus.Complete);
        }

        public static void IncrementUserVersion(string projectUid, int amount)
        {
            Logger.LogInfo("Incrementing personal annotations version");
            SqlRetryUtils.RetryOnDeadlockAndTimeouts(null, db =>
            {
                // Adds the same amount to both the client and server version columns in one
                // statement, using the retry helper's transaction. For example, client 10 and
                // server 12 with amount 2 become 12 and 14.
                db.Connection.Execute(@"
UPDATE " + Table<DbProject>.Name + @"
SET
    " + Table<DbProject>.Column<long>(x => x.PersonalAnnotationsClientVersion) + " = " + Table<DbProject>.Column<long>(x => x.PersonalAnnotationsClientVersion) + @" + @amount,
    " + Table<DbProject>.Column<long>(x => x.PersonalAnnotationsServerVersion) + " = " + Table<DbProject>.Column<long>(x => x.PersonalAnnotationsServerVersion) + @" + @amount
WHERE
    " + Table<DbProject>.Name + "." + Table<DbProject>.Column<string>(x => x.Uid) + " = @uid", new { uid = projectUid, amount }, db.Transaction);
            });
        }

        public void CompleteTask(UpdateTask task, DataModel dataModel, ProjectSummary project)
        {
        }

        public void TaskCompleted(UpdateTask task, DataModel dataModel, ProjectSummary projectSummary)
        {
        }
    }
}
