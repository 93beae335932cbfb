using System.Collections.Generic;
using System.Linq;

using DordeTor.Library.Network;
using System.Windows.Threading;
using System.Threading.Tasks;
using DordeTor.Foundation.QueryHelpers;
using DordeTor.Foundation;
using PEG.Extensions;

namespace DordeTor.Library.Utils
{
    /// <summary>
    /// Virtualizing collection that fetches the count and pages on a thread-pool task, then applies
    /// each result on the main thread and raises a collection reset.
    /// </summary>
    public class AsyncVirtualizingCollection<T> : VirtualizingCollection<T>
    {
        /// <summary>
        /// Captured on the thread that constructs the collection.
        /// </summary>
        protected Dispatcher Dispatcher { get; } = Dispatcher.CurrentDispatcher;

        public AsyncVirtualizingCollection(IItemsProvider<T> itemsProvider)
            : base(itemsProvider)
        {
            ItemsProvider.SetOnDataInvalidated(OnDataInvalidated);
        }

        public AsyncVirtualizingCollection(IItemsProvider<T> itemsProvider, int pageTimeout)
        : base(itemsProvider, pageTimeout)
        {
            ItemsProvider.SetOnDataInvalidated(OnDataInvalidated);
        }

        void OnDataInvalidated()
        {
            // Pages are only marked dirty, never removed, so the page objects stay in place while
            // reloads happen.
            lock (_pagesLock)
            {
                _pages.Values.Where(x => x != null).Foreach(x =>
                {
                    x.Dirty = true;

                    // NOTE: We do **not** clear the value at x.Page
                    // for now, as we want checks in the
                    // LoadPage() code to ensure that we don't try
                    // to load the same page twice concurrently.
                }
                );

                // Force the virtualized collection to benew.
                _count = -1;

                // The read is kept for its side effect once _count is -1; the value itself is
                // unused.
                var count = this.Count;
            }
        }

        public bool IsLoading
        {
            get { return _isLoading; }

            set
            {
                if (value != _isLoading)
                {
                    _isLoading = value;
                    FirePropertyChanged("IsLoading");
                }
            }
        }
        private bool _isLoading;


        protected override void LoadCount()
        {
            // Count is zeroed and IsLoading raised before the fetch starts, so bound views show an
            // empty, loading list until LoadCountCompleted runs.
            Count = 0;
            IsLoading = true;
            Task.Run(LoadCountWork);
        }

        void LoadCountWork()
        {
            // Called first because this runs on a thread-pool thread, not the caller's.
            RootNamespace.InitRuntimeIfNeeded();

            var count = FetchCount();

            // We run this on the main thread to avoid race conditions
            // that might occur between now and the time WPF controls
            // try to access the count for whatever reason:
            MainThreadServices.RunOnMainThread(() => LoadCountCompleted(count));
        }

        void LoadCountCompleted(int count)
        {
            Count = count;
            IsLoading = false;
            FireCollectionReset();            
        }

        protected override void LoadPage(int index)
        {
            // One IsLoading flag covers count and page loads alike; whichever load completes first
            // sets it false.
            IsLoading = true;
            Task.Run(() => LoadPageWork(index));
        }

        void LoadPageWork(int pageIndex)
        {
            RootNamespace.InitRuntimeIfNeeded();

            var page = FetchPage(pageIndex);

            // We run this on the main thread to avoid race conditions
            // that might occur between now and the time WPF controls
            // try to access the page for whatever reason:
            MainThreadServices.RunOnMainThread(() => LoadPageCompleted(pageIndex, page));
        }

        void LoadPageCompleted(int pageIndex, IList<T> page)
        {
            PopulatePage(pageIndex, page);

            IsLoading = false;
            // A reset is raised after every page so bound controls re-read their items.
            FireCollectionReset();
        }
    }
}
