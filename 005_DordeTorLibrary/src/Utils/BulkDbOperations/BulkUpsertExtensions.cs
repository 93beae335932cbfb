/*
 * Writes entity upserts to the database in batches whose size adapts to measured run time.
 * BulkUpsert takes a shared lock, opens the connection if it is closed, and walks the change sets
 * by dependency order. TunedExecute splits each set into batches, times each one and waits on
 * timeouts. UpsertEntities groups each batch by entity type and behavior and hands every group to
 * BulkUpsertMergeStatement, which adds into one shared per-type count of inserted and updated
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Database.Loggers;
using DordeTor.Library.Utils.Entities;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Utils.BulkDbOperations
{
    public static class BulkUpsertExtensions
    {
        /// <summary>
        /// Every BulkUpsert call shares this lock, so only one runs at a time, and only one thread
        /// at a time changes currentBatchSize.
        /// </summary>
        private static readonly object locker = new object();
        private const int initialBatchSize = 32; // try to be a "nice multiple" of 2 or 16
        /// <summary>
        /// The batch size persists across calls and is not reset to 32 between them.
        /// </summary>
        private static int currentBatchSize = initialBatchSize;

        /// <summary>
        /// A full batch faster than 1 s doubles the size, one slower than 2 s (threshold plus
        /// tolerance) halves it, and anything in between leaves it unchanged.
        /// </summary>
        private static readonly TimeSpan queryLengthThreshold = TimeSpan.FromSeconds(1);
        private static readonly TimeSpan queryLengthTolerance = TimeSpan.FromSeconds(1);

        public static Dictionary<Type, (int inserted, int updated)> BulkUpsert(this DatabaseContext db,
                                                                          EntityChanges[] allChanges,
                                                                          string projectUid)
        {
            lock (locker)
            {
                var connection = db.Connection;
                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

                var result = new Dictionary<Type, (int inserted, int updated)>();

                // Types with a lower DependencyOrder are saved first, and only the Upserts of each
                // change set are written.
                var order = allChanges.OrderBy(x => x.EntityType.GetMetaData().DependencyOrder);

                foreach (var changes in order)
                {
                    TunedExecute(changes.Upserts,
                                 batch =>
                                     UpsertEntities(connection, db.Transaction, changes.EntityType,
                                                    batch, projectUid,
                                                    result));
                }

                return result;
            }
        }

        private static void TunedExecute(IEnumerable<DbChangedObject> changes, Action<DbChangedObject[]> action)
        {
            var sw = new Stopwatch();

            var batches = changes.Partition(() => currentBatchSize);

            foreach (var batch in batches)
            {
                var array = batch.ToArray();

                // The timed span includes any retry sleeps as well as the action itself.
                sw.Reset();
                sw.Start();

                var times = 1;

                while (true)
                {
                    try
                    {
                        action(array);
                        break;
                    }
                    // After waits of 1, 2, 4 and 8 s, as SqlRetryUtils waits before its 10 s cap, a
                    // further timeout goes to the caller: its retry (DatabaseChanger.Execute) rolls
                    // the pass back and runs it again, so the lock is not held on in the meantime.
                    catch (Exception e) when (e.IsTimeoutException() && times < 10)
                    {
                        // A timeout drops the size to 1 for later batches, but the failing array
                        // is retried whole.
                        currentBatchSize = 1;
                        Thread.Sleep(times * 1000);
                        times *= 2;
                    }
                }

                sw.Stop();

                var time = sw.Elapsed;

                // Only full batches tune the size, so a short last batch, e.g. 10 rows at size 32,
                // leaves it alone.
                if (array.Length == currentBatchSize)
                {
                    if (time < queryLengthThreshold)
                    {
                        currentBatchSize *= 2;
                    }
                    else if (time > queryLengthThreshold + queryLengthTolerance)
                    {
                        // For example, 32 rows taking 2.5 s gives 16; a size of 1 halves to 0,
                        // which Math.Max raises back to 1.
                        currentBatchSize = Math.Max(1, currentBatchSize / 2);
                    }
                }
            }
        }

        private static void UpsertEntities(DbConnection sqlConnection, DbTransaction transaction,
                                           Type entityType,
                                           DbChangedObject[] changes, string projectUid,
                                           Dictionary<Type, (int inserted, int updated)> counts)
        {
            // there may be multiple dbTable changes in an upsert batch,
            // so we need to group by change type - it would take quite a bit of work to
            // aggregate them into a single merge statement

            var groups = changes.GroupBy(x => new {x.EntityType, x.Behavior});

            foreach (var group in groups)
            {
                var columns = group.Key.Behavior.CreateBulkUpsertColumns(entityType);
                // Key columns are those whose Name matches one of the behavior's key property
                // names; every other column is an update column.
                var keyColumns = columns.Where(x => group.Key.Behavior.KeyProperties.Select(y => y.Name)
                                                         .Contains(x.Name));
                var updateColumns = columns.Except(keyColumns);

                var array = group.ToArray();
                var builder = new BulkUpsertMergeStatement(entityType, keyColumns, updateColumns, array,
                                                           projectUid);
                try
                {
                    builder.Execute(sqlConnection, transaction, counts);
                }
                catch (Exception e)
                {
                    // At most 10 rows go into the message: 250 failing rows show 10, and 3 show
                    // all 3.
                    var count = Math.Min(10, array.Length);

                    object[] dbChangedObjects = array.Take(count).ToArray();

                    throw new BulkUpsertException(
                        $"Error when saving {array.Length} {entityType.Name} row(s) to the db.  Showing the first {count} rows:\r\n{string.Join("\r\n", dbChangedObjects)}",
                        e);
                }
            }
        }
    }
}
