/*
 * Entry point that owns a queue processor and, for the network constructors, an uploader. Create
 * methods build typed messages already bound to this client. Fire on such a message reaches Push,
 * which queues it and counts it as submitted. The processor later passes queued items in groups of
 * Configuration.BatchSize to the processing function, which by default wraps them in a new batch
 * and posts it. Dispose stops the processor before releasing it and then the uploader.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DaldeNex.Analytics.Wire;
using DaldeNex.Network;
using DaldeNex.Queue;
using DaldeNex.Stats;

namespace DaldeNex
{
    public class Client : IDisposable
    {
        private readonly INetworkUploader networkUploader;
        private readonly IQueueProcessor<WireBaseAction> queueProcessor;
        public IGuaranteedDeliveryQueue Queue => queueProcessor.Queue;
        public Statistics Statistics { get; }

        /// <summary>
        /// Defaults to an in-memory queue and a Configuration built from the write key.
        /// </summary>
        public Client(string writeKey)
            : this(new Configuration(writeKey), new SimpleMemoryQueueFactory<WireBaseAction>())
        {
        }

        public Client(string writeKey, IGuaranteedDeliveryQueueFactory<WireBaseAction> queueFactory)
            : this(new Configuration(writeKey), queueFactory)
        {
        }

        public Client(Configuration configuration, IGuaranteedDeliveryQueueFactory<WireBaseAction> queueFactory, bool startProcessor = true)
        {
            Statistics = new Statistics();
            networkUploader = new NetworkUploader(configuration);
            // The processing function wraps each group of queued actions in a new batch and
            // reports the uploader's result as a bool.
            queueProcessor = new QueueProcessor<WireBaseAction>(queueFactory, Statistics,
                async baseActions => await networkUploader.SendBatchAsync(Analytic.CreateBatch().AddRange(baseActions)),
                configuration.BatchSize);
            if (startProcessor)
                Start();
        }

        /// <summary>
        /// The caller's function replaces the network upload and no uploader is created, so
        /// networkUploader stays null; Dispose tolerates that with null-conditional calls.
        /// </summary>
        public Client(Configuration configuration, IGuaranteedDeliveryQueueFactory<WireBaseAction> queueFactory, Func<IEnumerable<WireBaseAction>, Task<bool>> processFunction, bool startProcessor = true)
        {
            Statistics = new Statistics();
            queueProcessor = new QueueProcessor<WireBaseAction>(queueFactory, Statistics, processFunction, configuration.BatchSize);
            if (startProcessor)
                Start();
        }

        public void Start()
        {
            queueProcessor.Start();
        }

        public void Flush()
        {
            queueProcessor.Flush();
        }

        internal void Push(WireBaseAction item)
        {
            queueProcessor.Push(item);
            // Counted as submitted only after the item has been queued, one per call.
            Statistics.TrackAction(item, EActionStatus.Submitted);
        }

        public void Dispose()
        {
            // The processor is stopped and disposed before the uploader it calls is released.
            queueProcessor?.Stop();
            queueProcessor?.Dispose();
            networkUploader?.Dispose();
        }

        /// <summary>
        /// Each Create method sets its own fields, then WithBase adds the type string, user id, a
        /// new MessageId and this client, which Fire later uses.
        /// </summary>
        public WireGroup CreateGroup(string groupId, string userId)
        {
            return new WireGroup
            {
                Traits = new WireDictionary(),
                GroupId = groupId
            }.WithBase(this, "group", userId);
        }

        public WireAlias CreateAlias(string previousId, string userId)
        {
            return new WireAlias
            {
                PreviousId = previousId
            }.WithBase(this, "alias", userId);
        }

        public WireIdentify CreateIdentify(string userId)
        {
            return new WireIdentify
            {
                Traits = new WireDictionary()
            }.WithBase(this, "identify", userId);
        }

        public WirePage CreatePage(string name, string userId)
        {
            return new WirePage
            {
                Name = name,
                Properties = new WireDictionary()
            }.WithBase(this, "page", userId);
        }

        public WireScreen CreateScreen(string name, string userId)
        {
            return new WireScreen
            {
                Name = name,
                Properties = new WireDictionary()
            }.WithBase(this, "screen", userId);
        }

        public WireTrack CreateTrack(string eventName, string userId)
        {
            return new WireTrack
            {
                EventName = eventName,
                Properties = new WireDictionary()
            }.WithBase(this, "track", userId);
        }
    }
}
