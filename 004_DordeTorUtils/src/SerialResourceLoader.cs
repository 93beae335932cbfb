namespace DordeTor.Utils
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using DordeTor.Utils.Extensions;

    /// <summary>
    /// Non-generic holder so Create can infer the three type arguments from resourceType.
    /// </summary>
    public class SerialResourceLoader
    {
        public static SerialResourceLoader<TResourceContainer, TResource, TSource> Create<TResourceContainer, TResource, TSource>(
            ISerialResourceType<TResourceContainer, TResource, TSource> resourceType
        ) =>
            new SerialResourceLoader<TResourceContainer, TResource, TSource>(resourceType);
    }

    /// <summary>
    /// Loads some serializable resource, but in serial, not like Async() or Parallel.For in which loads
    /// can happen multiple at a time. This load ensures that called loads will only be completed in order
    /// </summary>
    public class SerialResourceLoader<TResourceContainer, TResource, TSource>
    {
        /// <summary>
        /// Only the newest source queued for a container is ever built. While a load runs, the
        /// queue keeps at least one item, which marks that container as busy.
        /// </summary>
        private readonly ISerialResourceType<TResourceContainer, TResource, TSource> resourceType;
        private readonly object locker = new object();
        private readonly Dictionary<TResourceContainer, Queue<TSource>> pendingResourceLoadsByContainer = new Dictionary<TResourceContainer, Queue<TSource>>();

        public SerialResourceLoader(ISerialResourceType<TResourceContainer, TResource, TSource> resourceType)
        {
            this.resourceType = resourceType;
        }

        /// <summary>
        /// Only the request that finds an empty queue starts a background load. Later requests just
        /// enqueue, and the running loop picks them up.
        /// </summary>
        public void LoadNextResource(TResourceContainer container, TSource source)
        {
            lock (locker)
            {
                var queue = pendingResourceLoadsByContainer.GetOrAdd(container);
                queue.Enqueue(source);
                if (queue.Count > 1)
                {
                    return;
                }
            }
            resourceType.InvokeOnBackground(() => LoadResource(container));
        }

        private async Task LoadResource(TResourceContainer container)
        {
            // Each pass handles the newest pending source. It stops once a resource has been
            // assigned with no newer request waiting.
            while (!await LoadResourceImpl(container))
            {
                // continuously load the resource until there are no more resource requests
            }
        }

        /// <summary>
        /// Since loading the resource is the expensive bit it's done on the background thread, but unfortunately
        /// background threads (presumably due to iOS limitations) can't set the ui thread so we have to
        /// send the loaded resource back to ui to finally set it.
        /// </summary>
        /// <returns>
        /// False if there are more source events that need to be processed, meaning the resource must be reloaded
        /// True if loading was done, and we're ready to accept the next event to load.
        /// </returns>
        private async Task<bool> LoadResourceImpl(TResourceContainer resourceContainer)
        {
            // Drains the queue down to the newest source, then puts that one back so the count
            // stays at 1 while building. Example: with A, B and C pending, only C is created.
            var source = default(TSource);
            lock (locker)
            {
                var queue = pendingResourceLoadsByContainer.GetOrAdd(resourceContainer);
                while (queue.Count > 0)
                {
                    source = queue.Dequeue();
                }
                queue.Enqueue(source);
            }
            var resource = resourceType.CreateResource(source);
            lock (locker)
            {
                var queue = pendingResourceLoadsByContainer.GetOrAdd(resourceContainer);
                // A count above 1 means a request arrived during CreateResource, so the built
                // resource is stale and is thrown away.
                if (queue.Count > 1)
                {
                    return false; // try again
                }
            }
            return await resourceType.InvokeOnDispatcher(resourceContainer, () =>
            {
                lock (locker)
                {
                    var queue = pendingResourceLoadsByContainer.GetOrAdd(resourceContainer);
                    // Checked again on the dispatcher because a request can arrive between the
                    // background check and this callback.
                    if (queue.Count > 1)
                    {
                        return false; // one last loop around to check
                    }
                    // Removing the entry lets the next LoadNextResource start a fresh background
                    // load.
                    pendingResourceLoadsByContainer.Remove(resourceContainer);
                }
                resourceType.AssignResource(resourceContainer, resource);
                return true;
            });
        }
    }
}
