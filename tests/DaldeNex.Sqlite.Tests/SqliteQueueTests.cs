/*
 * Tests SqliteQueue against its own SQLite file in the temp folder. They check that items survive
 * from one queue object to the next in submission order, that success removes an item, and that an
 * item is dropped after three failures. xUnit builds a new instance for each test, so each test
 * gets a fresh file, and Dispose deletes that file afterwards.
 */
using System;
using System.IO;
using System.Linq;
using DaldeNex.Analytics.Wire;
using DaldeNex.Sqlite;

namespace DaldeNex.Sqlite.Tests
{
    public class SqliteQueueTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        private string ConnectionString => $"Data Source={file}; Version=3;";

        private static WireTrack Track(string name) =>
            new WireTrack { Type = "track", EventName = name, MessageId = Guid.NewGuid().ToString(), Properties = new WireDictionary() };

        [Fact]
        public void SubmittedItemsPersistAcrossQueueObjectsInSubmissionOrder()
        {
            var first = Track("first");
            var second = Track("second");
            // The first queue is disposed before the second opens, so the second can only find the
            // items in the file.
            using (var queue = new SqliteQueue<WireBaseAction>(ConnectionString))
                queue.Submit(new WireBaseAction[] { first, second });

            using (var reopened = new SqliteQueue<WireBaseAction>(ConnectionString))
            {
                // Asking for five items when two are stored returns just those two.
                var items = reopened.Peek(5).Cast<WireTrack>().ToList();
                Assert.Equal(new[] { "first", "second" }, items.Select(i => i.EventName));
                Assert.Equal(new[] { first.MessageId, second.MessageId }, items.Select(i => i.MessageId));

                // Succeeding the first item removes it, which leaves Count at 1 for the second.
                reopened.Succeed(new[] { items[0] });
                Assert.Equal(1, reopened.Count);
            }
        }

        [Fact]
        public void ItemFailedThreeTimesIsDropped()
        {
            using var queue = new SqliteQueue<WireBaseAction>(ConnectionString);
            var track = Track("failing");
            queue.Submit(track);

            // After two failures the item counts as failed. A Peek with includeFailed false skips
            // it, but a Peek without that argument still returns it.
            queue.Fail(new[] { track });
            queue.Fail(new[] { track });
            Assert.Equal(1, queue.FailedCount);
            Assert.Empty(queue.Peek(1, includeFailed: false));
            Assert.Single(queue.Peek(1));

            // The third failure drops the item, so Count falls to 0.
            queue.Fail(new[] { track });
            Assert.Equal(0, queue.Count);
        }

        public void Dispose()
        {
            // Running pending finalizers first lets objects no longer referenced release the
            // database file before the delete.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            File.Delete(file);
        }
    }
}
