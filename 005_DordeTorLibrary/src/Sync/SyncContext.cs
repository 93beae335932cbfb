using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.Sync
{
    // In a perfect world this wouldn't exist, and would be the automatic way of dependency injection.
    // In this world, it means we don't have to pass every single dependency to every sync Method; shoutout to dependency injection containers. It's not amazing, but it's nice.
    public class SyncContext
    {
        /// <summary>
        /// Both APIs are fixed at construction and cannot be swapped for the life of the context.
        /// </summary>
        public IDordeTorApi DordeTorApi { get; }
        public ICapiApi CapiApi { get; }

        public SyncContext(IDordeTorApi dordeTorApi, ICapiApi capiApi)
        {
            DordeTorApi = dordeTorApi;
            CapiApi = capiApi;
        }
    }
}
