/*
 * Keeps wire actions in one SQLite table until delivery is confirmed or retries run out. Submit
 * stores each action as JSON keyed by its MessageId. Peek reads the oldest rows back in Id order.
 * Succeed deletes delivered rows, and Fail raises their failure count and purges rows that reach
 * the limit. Every member opens the one shared connection, does its work under a single lock and
 * closes the connection again, so calls from different threads run one after another. The
 * constructor creates the table, and Reset drops and recreates it.
 */
using Newtonsoft.Json;
using DaldeNex.Analytics.Wire;
using DaldeNex.Queue;
using DaldeNex.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;

namespace DaldeNex.Sqlite
{
    public sealed class SqliteQueue<T> : IGuaranteedDeliveryQueue<T>, IDisposable where T : WireBaseAction
    {
        private readonly SQLiteConnection connection;
        private readonly string tablePrefix;
        /// <summary>
        /// Fail deletes rows that reach this many failures, and Peek with includeFailed returns
        /// only rows below it. With the default of 3, a row can be returned after zero, one or two
        /// failures.
        /// </summary>
        private readonly int maxFailures;
        /// <summary>
        /// Used only when reading rows back. DateParseHandling.None keeps date-like strings in the
        /// JSON as plain strings instead of turning them into DateTime values.
        /// </summary>
        private JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings
        {
            DateParseHandling = DateParseHandling.None
        };

        /// <summary>
        /// With the default prefix the table is "Queue_DaldeNex"; the name is pasted into
        /// SQL, so the prefix must be a valid bracketed identifier.
        /// </summary>
        private string TableName => $"{tablePrefix}_DaldeNex";

        /// <summary>
        /// Guards the single connection. Each member opens and closes the connection inside this
        /// lock, so their database work never overlaps.
        /// </summary>
        private readonly object locker = new object();

        public SqliteQueue(string connectionString = null, string tablePrefix = null, int maxFailures = 3)
        {
            if (string.IsNullOrEmpty(connectionString))
            {
                // FailIfMissing=True makes opening fail when the file is absent, which is why the
                // file is created just below. The relative path resolves against the process
                // working directory.
                connectionString = "Data Source=DaldeNex.db; Version=3; FailIfMissing=True; Foreign Keys=True;";
                if (!File.Exists("DaldeNex.db"))
                {
                    SQLiteConnection.CreateFile("DaldeNex.db");
                }
            }
            if (string.IsNullOrEmpty(tablePrefix))
            {
                tablePrefix = "Queue";
            }
            this.tablePrefix = tablePrefix;
            this.maxFailures = maxFailures;

            this.connection = new SQLiteConnection(connectionString);
            // The table must exist before any other member runs, so creating it is the last step
            // of construction.
            this.Initialize();
        }

        public int SubmittedCount
        {
            get
            {
                int result;
                lock (locker)
                {
                    connection.Open();
                    // Counts rows that have never failed. Together with FailedCount this adds up
                    // to Count.
                    string sql = $"SELECT count(Id) FROM [{TableName}] WHERE FailCount == 0";
                    using (var command = new SQLiteCommand(sql, this.connection))
                    {
                        command.CommandType = CommandType.Text;
                        result = Convert.ToInt32(command.ExecuteScalar());
                    }
                    connection.Close();

                    return result;
                }
            }
        }

        public int FailedCount
        {
            get
            {
                int result;
                lock (locker)
                {
                    connection.Open();
                    // Counts rows that failed at least once and have not yet been purged by Fail.
                    string sql = $"SELECT count(Id) FROM [{this.TableName}] WHERE FailCount > 0";
                    using (var command = new SQLiteCommand(sql, this.connection))
                    {
                        command.CommandType = CommandType.Text;
                        result = Convert.ToInt32(command.ExecuteScalar());
                    }
                    connection.Close();

                    return result;
                }
            }
        }

        public int Count
        {
            get
            {
                int result;

                lock (locker)
                {
                    connection.Open();
                    string sql = $"SELECT count(Id) FROM [{TableName}]";
                    using (var command = new SQLiteCommand(sql, this.connection))
                    {
                        command.CommandType = CommandType.Text;
                        result = Convert.ToInt32(command.ExecuteScalar());
                    }
                    connection.Close();

                    return result;
                }
            }
        }

        /// <summary>
        /// Taking the lock makes disposal wait for any member that is using the connection.
        /// </summary>
        public void Dispose()
        {
            lock (locker)
            {
                connection?.Dispose();
            }
        }

        /// <summary>
        /// Wraps the item in a one-element array and passes it to the batch Submit, so the insert
        /// runs in its own transaction.
        /// </summary>
        public void Submit(T item)
        {
            Submit(new[] { item });
        }

        /// <summary>
        /// As an iterator, this runs nothing until the caller enumerates. The lock is taken and the
        /// connection opened on the first MoveNext. The finally closes the connection when
        /// enumeration completes or the enumerator is disposed, and other members wait until then.
        /// </summary>
        public IEnumerable<T> Peek(int count = 1, bool includeFailed = true)
        {
            lock (locker)
            {
                connection.Open();
                // With maxFailures 3, includeFailed true gives "FailCount < 3" (rows with 0, 1 or
                // 2 failures). False gives "FailCount == 0", which matches only rows that have
                // never failed.
                string whereClauseFailed = includeFailed ? $"< {this.maxFailures}" : "== 0";
                // Id autoincrements on insert, so ORDER BY Id returns the oldest rows first;
                // count=1 yields just the head row.
                string peekSql = $"SELECT * FROM [{TableName}] WHERE FailCount {whereClauseFailed} ORDER BY Id LIMIT {count}";
                try
                {
                    using (SQLiteCommand command = new SQLiteCommand(peekSql, connection))
                    {
                        using (SQLiteDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                string json = reader["WireActionJson"].ToString();
                                yield return JsonConvert.DeserializeObject<T>(json, this.jsonSerializerSettings);
                            }
                        }
                    }
                }
                finally
                {
                    connection.Close();
                }
            }
        }


        /// <summary>
        /// Deletes by Guid, so every row stored with a given MessageId is removed. Distinct avoids
        /// repeating the delete for duplicate items in the input.
        /// </summary>
        public void Succeed(IEnumerable<T> items)
        {
            lock (locker)
            {
                connection.Open();
                string sqlDelete = $"DELETE FROM [{TableName}] WHERE Guid = @Guid";
                using (SQLiteCommand deleteCommand = new SQLiteCommand(sqlDelete, connection))
                {
                    try
                    {
                        // One parameter is reused across iterations, and only its value changes
                        // for each MessageId.
                        SQLiteParameter guidParameter = deleteCommand.Parameters.Add("@Guid", DbType.String);
                        foreach (string messageId in items.Select(x => x.MessageId).Distinct())
                        {
                            guidParameter.Value = messageId;
                            deleteCommand.ExecuteNonQuery();
                        }
                    }
                    catch (SQLiteException ex)
                    {
                        // An error stops the remaining deletes. It is logged instead of thrown,
                        // and the connection is still closed below.
                        Logger.Error($"Failed to delete multiple items from {this.TableName} when succeeding.\n{ex.Message}");
                    }
                }
                connection.Close();
            }
        }

        public void Fail(IEnumerable<T> items)
        {
            lock (locker)
            {
                connection.Open();
                // An array input is used as is, and any other sequence is copied once into an
                // array.
                T[] itemArray = items as T[] ?? items.ToArray();

                //update fail counts
                string sqlUpdateFailCounts = $"UPDATE [{TableName}] SET FailCount = FailCount + 1 WHERE Guid = @Guid";
                using (SQLiteCommand command = new SQLiteCommand(sqlUpdateFailCounts, connection))
                {
                    try
                    {
                        SQLiteParameter guidParameter = command.Parameters.Add("@Guid", DbType.String);
                        // Because of Distinct, an item passed twice in one call still counts as a
                        // single failure.
                        foreach (string messageId in itemArray.Select(x => x.MessageId).Distinct())
                        {
                            guidParameter.Value = messageId;
                            command.ExecuteNonQuery();
                        }
                    }
                    catch (SQLiteException ex)
                    {
                        Logger.Error($"Failed to update fail count for items.\n{ex.Message}");
                    }
                }


                //drop ones that too many failed
                string sqlDelete = $"DELETE FROM [{TableName}] WHERE FailCount >= {this.maxFailures}";
                // The purge covers the whole table, not only these items. For example, with
                // maxFailures 3 a row raised from 2 to 3 above is deleted here, and so is any row
                // already at 3 or more.
                using (SQLiteCommand command = new SQLiteCommand(sqlDelete, connection))
                {
                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    catch (SQLiteException ex)
                    {
                        Logger.Error($"Failed to delete items where fail count has been exceeded.\n{ex.Message}");
                    }
                }
                connection.Close();
            }
        }


        /// <summary>
        /// CREATE TABLE IF NOT EXISTS does nothing when the table already exists, so rows from
        /// earlier runs are kept.
        /// </summary>
        private void Initialize()
        {
            // Guid has no unique constraint, so the same MessageId can be stored more than once,
            // and Succeed and Fail then act on all such rows.
            string sqlDatasetTable = $"CREATE TABLE IF NOT EXISTS [{TableName}] ([Id] [INTEGER] PRIMARY KEY AUTOINCREMENT, [Guid] [nvarchar], [WireActionJson] [nvarchar], [Status] [int], [FailCount] [INTEGER])";
            string sql = $"{sqlDatasetTable};";
            lock (locker)
            {
                connection.Open();
                using (SQLiteCommand command = new SQLiteCommand(sql, connection))
                {
                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    catch (SQLiteException ex)
                    {
                        Logger.Error($"Failed to create table {this.TableName}.\n{ex.Message}");
                    }
                }
                connection.Close();
            }
        }

        /// <summary>
        /// All inserts run in one transaction that is committed at the end. A failing insert is
        /// logged and skipped, and the remaining inserts are still committed.
        /// </summary>
        public void Submit(IEnumerable<T> items)
        {
            lock (locker)
            {
                connection.Open();

                using (var command = new SQLiteCommand(this.connection))
                {
                    using (var transaction = this.connection.BeginTransaction())
                    {
                        foreach (var item in items)
                        {
                            var dbQueueItem = Serialize(item, Stats.EActionStatus.Submitted);
                            // Items are stored as Submitted with FailCount 0, so they count as
                            // pending until they fail.
                            command.CommandText = $"INSERT INTO {this.TableName}(Guid, Status, WireActionJson, FailCount) VALUES (@Guid, @Status, @WireActionJson, @FailCount)";
                            command.Prepare();
                            command.Parameters.AddWithValue("@Guid", dbQueueItem.Guid);
                            command.Parameters.AddWithValue("@Status", (int)dbQueueItem.Status);
                            command.Parameters.AddWithValue("@WireActionJson", dbQueueItem.WireActionJson);
                            command.Parameters.AddWithValue("@FailCount", 0);

                            try
                            {
                                command.ExecuteNonQuery();
                            }
                            catch (SQLiteException ex)
                            {
                                Logger.Error($"Failed to submit items into table with default parameters.\n{ex.Message}");
                            }
                        }

                        transaction.Commit();
                    }

                }



                connection.Close();
            }
        }

        /// <summary>
        /// Drops all queued rows. Initialize, which takes the lock on its own, then recreates an
        /// empty table.
        /// </summary>
        public void Reset()
        {
            string sqlDropTable = $"DROP TABLE IF EXISTS [{TableName}];";
            lock (locker)
            {

                connection.Open();
                using (SQLiteCommand command = new SQLiteCommand(sqlDropTable, connection))
                {
                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    catch (SQLiteException ex)
                    {
                        Logger.Error($"Failed to drop table {this.TableName}.\n{ex.Message}");
                    }
                }
                connection.Close();
            }
            this.Initialize();
        }

        /// <summary>
        /// FailCount keeps its default of 0, and Submit writes 0 explicitly. Serialization here
        /// uses Json.NET's default settings, not the settings used when reading rows back.
        /// </summary>
        private static DbQueueItem Serialize(T item, Stats.EActionStatus status)
        {
            return new DbQueueItem
            {
                WireActionJson = JsonConvert.SerializeObject(item),
                Guid = item.MessageId,
                Status = status,
            };
        }
    }
}
