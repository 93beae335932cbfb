/*
 * Deletes update plans, tasks and change rows with Dapper, and marks tasks as failed. The delete
 * helpers run on the caller's DatabaseContext connection and transaction, so committing is left to
 * the caller, while FailTask runs through SqlRetryUtils. After deleting rows, the change helpers
 * remove the same ids from the in-memory ChangeSet so that memory matches the database.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Entities;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;


namespace DordeTor.Library
{
    public static class PlanDbHelpers
    {
        private static readonly string deleteUpdateChangesSql = $@"
            DELETE FROM {Table<DbUpdateChange>.Name}
            WHERE
                {Table<DbUpdateChange>.Column(x => x.ChangeId)} in @changeIds;";
        private static string deleteChangesSql = $@"
            DELETE FROM {Table<DbChange>.Name}
            WHERE
                {Table<DbChange>.Column(x => x.Uid)} in @changeIds;";
        private static readonly string deleteChangeSetsSql = $@"
            DELETE FROM {Table<DbChangeSet>.Name}
            WHERE
                {Table<DbChangeSet>.Column(x => x.Uid)} = @changeSetId";
        /// <summary>
        /// Rows are deleted children first: the update changes of the plan's tasks, then the tasks,
        /// then the plan row itself.
        /// </summary>
        private static readonly string deletePlanSql = $@"
            DELETE FROM {Table<DbUpdateChange>.Name}
            WHERE TaskId IN (SELECT Uid FROM {Table<DbUpdateTask>.Name} WHERE {Table<DbUpdateTask>.Column(x => x.PlanId)} = @planId);

            DELETE FROM {Table<DbUpdateTask>.Name}
            WHERE {Table<DbUpdateTask>.Column(x => x.PlanId)} = @planId;

            DELETE FROM {Table<DbUpdatePlan>.Name}
            WHERE {Table<DbUpdatePlan>.Column(x => x.Uid)} = @planId;
";

        public static void FailTask(UpdateTask task)
        {
            // The Failed status is inlined in the SQL as its integer value, and the statement is
            // retried on deadlocks and timeouts for the plan's project uid.
            SqlRetryUtils.RetryOnDeadlockAndTimeouts(task.Plan.ProjectUid, db =>
            {
                var connection = db.Connection;
                connection.Execute<DbUpdateTask>(t => string.Format(
                    "UPDATE {0} SET {1} = {2} WHERE {3} = @uid",
                    t, t.Column((DbUpdateTask x) => x.Status), (int)UpdateTaskStatus.Failed, t.Column((DbUpdateTask x) => x.Uid)),
                    new { uid = task.Uid });
            });
        }

        public static void DeletePlan(DatabaseContext db, UpdatePlan plan)
        {
            // Holding plan.Locker serializes this delete with any other code that locks the same
            // plan.
            lock (plan.Locker)
            {
                db.Connection.Execute(deletePlanSql, new { planId = plan.Uid }, db.Transaction);
            }
        }

        public static void DeleteUpdateTaskChanges(DatabaseContext db, ChangeSet changeSet, UpdateTask task)
        {
            var changeSetUid = task.Plan.ChangeSet.Uid;
            var changeIds = task.Changes.ConvertAll(x => x.Uid);

            // True when this task is the plan's last task and the change set has no change outside
            // the plan; a null changeSet also qualifies. For example, a set holding A and B
            // qualifies against a plan holding A, B and C, but a set that also holds D does not.
            // The row deleted is task.Plan.ChangeSet, not the argument.
            var lastPlanInLastChangeSet = task == task.Plan.Tasks.Last()
                                          && (changeSet == null || !changeSet.Changes.Except(task.Plan.Changes).Any());


            foreach (var changeIdGroup in changeIds.Partition(999))
            {
                // Within each group, the update-change rows are deleted before the change rows
                // they refer to.
                db.Connection.Execute(deleteUpdateChangesSql, new { changeIds = changeIdGroup.ToArray() },
                    db.Transaction);

                db.Connection.Execute(deleteChangesSql, new { changeIds = changeIdGroup.ToArray() },
                    db.Transaction);
            }

            if (lastPlanInLastChangeSet)
            {
                db.Connection.Execute(deleteChangeSetsSql, new { changeSetId = changeSetUid }, db.Transaction);
            }

            task.Plan.ChangeSet.Remove(changeIds);
        }

        /// <summary>
        /// The caller decides whether the change set row is deleted too, and every update-change
        /// group is deleted before any change group.
        /// </summary>
        public static void DeleteAppliedChanges(DatabaseContext db, bool lastPlanInChangeSet, UpdatePlan plan)
        {
            var changeSetUid = plan.ChangeSet.Uid;
            var changeIds = plan.Changes.Select(x => x.Uid).ToArray();

            foreach (var changeIdGroup in changeIds.Partition(999))
            {
                db.Connection.Execute(deleteUpdateChangesSql, new { changeIds = changeIdGroup }, db.Transaction);
            }

            foreach (var changeIdGroup in changeIds.Partition(999))
            {
                db.Connection.Execute(deleteChangesSql, new { changeIds = changeIdGroup }, db.Transaction);
            }

            if (lastPlanInChangeSet)
            {
                db.Connection.Execute(deleteChangeSetsSql, new { changeSetId = changeSetUid }, db.Transaction);
            }

            try
            {
                // A KeyNotFoundException here is logged with both change lists and then swallowed.
                // The database deletes already issued are not undone.
                plan.ChangeSet.Remove(changeIds);
            }
            catch (KeyNotFoundException e)
            {
                var updatePlanChanges = "";
                var changeSetChanges = "";
                foreach (var change in plan.Changes)
                {
                    updatePlanChanges += change + "\n";
                }

                foreach (var change in plan.ChangeSet.Changes)
                {
                    changeSetChanges += change + "\n";
                }

                Logger.LogExceptional(
                    $"Error rolling back changeset. List of all changes that were attempted to be rolled back:\n{updatePlanChanges}" +
                    $"Changes contained in ChangeSet attempted to roll back from:\n{changeSetChanges}\n" +
                    $"Exception: \n {e}");
            }
        }
    }
}
