/*
 * Wires this program's service interfaces to their concrete implementations in a SexyInject
 * registry, caching each binding with Cache.Singleton so the registry reuses one instance per
 * interface rather than building a new one per request.
 */
using DordeTor.Feature.Records.Viewables;
using DordeTor.Foundation;
using DordeTor.Foundation.Network;
using DordeTor.Foundation.Utils;
using DordeTor.FoundationHelpers;
using DordeTor.Library.Network;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;

namespace DordeTor {
    public static class GalbeVanRegistry {
        /// <summary>
        /// Call this on the registry before resolving any of these interfaces from it, since these
        /// Bind calls are what map them.
        /// </summary>
        public static void Enabled(SexyInject.Registry registry) {
            // logger
            registry.Bind<ILogger>(x => x.To<GalbeVanLogger>().Cache(SexyInject.Cache.Singleton));
            // The push queue factory, network and database helper bindings follow the same
            // singleton pattern and have no comment of their own.
            registry.Bind<IPushQueueInterfaceFactory>(x => x.To<PushQueueInterfaceFactory>().Cache(SexyInject.Cache.Singleton));
            registry.Bind<IGalbeVanNetwork>(x => x.To<GalbeVanNetwork>().Cache(SexyInject.Cache.Singleton));
            registry.Bind<IGalbeVanDatabaseHelper>(x => x.To<GalbeVanDatabaseHelper>().Cache(SexyInject.Cache.Singleton));
            // galbevan
            registry.Bind<IGalbeVan>(x => x.To<GalbeVan>().Cache(SexyInject.Cache.Singleton));
            // Key-Value Store
            registry.Bind<IKeyValueStore>(x => x.To<GalbeVanSettingsWrapper>().Cache(SexyInject.Cache.Singleton));
            // Binary Data Status
            registry.Bind<IBinaryDownloadStatus>(x => x.To<GalbeVanBinaryDataStatus>(
                GalbeVanBinaryDataStatus.Instance).Cache(SexyInject.Cache.Singleton));
            // thread dispatcher
            registry.Bind<IThreadDispatcher>(x => x.To<ThreadDispatcher>().Cache(SexyInject.Cache.Singleton));
            // websocketclient factory
            registry.Bind<IWebSocketClientFactory>(x => x.To<GalbeVanWebSocketClientFactory>().Cache(SexyInject.Cache.Singleton));
            // viewable sync analytics
            registry.Bind<IViewableSyncAnalytics>(x => x.To<ViewableSyncAnalytics>().Cache(SexyInject.Cache.Singleton));
        }
    }
}
