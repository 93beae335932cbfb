/*
 * Holds one queued action's serialized JSON, message id, status and failure count as stored
 * together.
 */
using System;
using DaldeNex.Stats;

namespace DaldeNex.Sqlite
{
    public class DbQueueItem
    {
        public string WireActionJson { get; set; }
        public string Guid { get; set; }
        public EActionStatus Status { get; set; }
        public int FailCount { get; set; }
    }
}
