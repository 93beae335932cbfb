/*
 * Exercises the analytics Client end to end over an in-memory queue. Each test fires actions,
 * calls Flush, then checks what the endpoint received and what is left in client.Queue. Uploads go
 * either to a LocalListener over HTTP or to an upload delegate, whose bool result reports success.
 */
using System;
using System.Linq;
using System.Text;
using DaldeNex.Analytics.Wire;
using DaldeNex.Queue;
using Newtonsoft.Json.Linq;

namespace DaldeNex.Tests
{
    public class ClientTests
    {
        /// <summary>
        /// Points Host at the listener's URL so every upload from the client is captured in
        /// listener.Requests.
        /// </summary>
        private static Client CreateClient(LocalListener listener) =>
            new Client(new Configuration("write-key") { Host = listener.Url }, new SimpleMemoryQueueFactory<WireBaseAction>());

        [Fact]
        public void FiredTrackArrivesAsJsonBatchWithBasicAuth()
        {
            using var listener = new LocalListener();
            using var client = CreateClient(listener);

            var track = client.CreateTrack("sheet.open", "user-1");
            track.Properties.Add("count", 3);
            track.Fire();
            client.Flush();

            var request = Assert.Single(listener.Requests);
            // The write key is sent as Basic credentials with an empty password, so the encoded
            // text is the key followed by a colon.
            Assert.Equal("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("write-key:")), request.Authorization);
            var action = Assert.Single(JObject.Parse(request.Body)["batch"]);
            Assert.Equal("track", (string)action["type"]);
            Assert.Equal("sheet.open", (string)action["event"]);
            Assert.Equal("user-1", (string)action["userId"]);
            Assert.Equal(3, (int)action["properties"]["count"]);
            Assert.Equal(track.MessageId, (string)action["messageId"]);
            // An empty queue after Flush shows that a delivered action is removed rather than
            // kept.
            Assert.Equal(0, client.Queue.Count);
        }

        [Fact]
        public void FailedUploadIsSentAgainOnTheNextFlush()
        {
            using var listener = new LocalListener(500);
            using var client = CreateClient(listener);

            var group = client.CreateGroup("company-7", "user-1");
            group.Fire();
            client.Flush();
            Assert.Equal(1, client.Queue.FailedCount);

            client.Flush();

            // Only batches carrying the group's messageId are kept. Two of them means the same
            // action went out on each Flush, the second with its groupId intact.
            var sent = listener.Requests.Select(r => JObject.Parse(r.Body)["batch"])
                .Where(b => b.Any(a => (string)a["messageId"] == group.MessageId)).ToList();
            Assert.Equal(2, sent.Count);
            Assert.Equal("company-7", (string)sent[1][0]["groupId"]);
            Assert.Equal(0, client.Queue.Count);
        }

        [Fact]
        public void ItemFailedWhileOfflineIsSentOnceALaterItemGoesThrough()
        {
            var online = false;
            var delivered = new System.Collections.Concurrent.ConcurrentBag<string>();
            // The delegate's result is the success flag, so while online is false every upload
            // fails and nothing is recorded.
            using var client = new Client(new Configuration("write-key"), new SimpleMemoryQueueFactory<WireBaseAction>(), items =>
            {
                if (online)
                    foreach (var item in items)
                        delivered.Add(item.MessageId);
                return System.Threading.Tasks.Task.FromResult(online);
            });

            var group = client.CreateGroup("company-7", "user-1");
            group.Fire();
            client.Flush();
            online = true;
            // A new track is fired after going online, and the test expects its Flush to deliver
            // the earlier failed group as well.
            client.CreateTrack("sheet.open", "user-1").Fire();
            client.Flush();

            Assert.Contains(group.MessageId, delivered);
            Assert.Equal(0, client.Queue.Count);
        }

        [Fact]
        public void QueueResetWaitsForTheQueueLockLikeSubmitAndPeek()
        {
            var queue = new SimpleMemoryQueue<WireBaseAction>();
            // Reads the queue's private locker field so the test can hold the very lock the queue
            // uses.
            var locker = typeof(SimpleMemoryQueue<WireBaseAction>).GetField("locker", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(queue);
            System.Threading.Tasks.Task reset;
            lock (locker)
            {
                reset = System.Threading.Tasks.Task.Run(queue.Reset);
                // While the lock is held, Reset on another thread must still be waiting after 200
                // ms. Once the lock is released it must finish within 5 s.
                Assert.False(reset.Wait(200));
            }
            Assert.True(reset.Wait(5000));
        }
    }
}
