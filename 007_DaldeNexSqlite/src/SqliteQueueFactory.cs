/*
 * Hands out one SqliteQueue per factory, built lazily on the first Create and returned again on
 * every later call. The tableName argument becomes the table prefix, and the failure limit is
 * fixed at 3.
 */
using System;
using DaldeNex.Analytics.Wire;
using DaldeNex.Queue;
using DaldeNex.Utils;

namespace DaldeNex.Sqlite
{
    public class SqliteQueueFactory<T> : IGuaranteedDeliveryQueueFactory<T> where T : WireBaseAction
    {
        private readonly Lazy<SqliteQueue<T>> sqliteQueue;
        public SqliteQueueFactory(string connectionString = null, string tableName = null)
        {
            this.sqliteQueue = new Lazy<SqliteQueue<T>>(()=> new SqliteQueue<T>(connectionString,tableName, 3));
        }

        public IGuaranteedDeliveryQueue<T> Create()
        {
            return this.sqliteQueue.Value;
        }
    }
}
