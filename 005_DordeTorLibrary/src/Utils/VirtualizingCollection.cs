/*
 * The count and each page come through LoadCount and LoadPage. A subclass may override these and
 * report results later through the Count setter and PopulatePage. Every access to _pages happens
 * under _pagesLock, while fetching happens outside it. Bound lists see changes only when a
 * subclass calls FireCollectionReset or FirePropertyChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using DordeTor.Foundation.QueryHelpers;

namespace DordeTor.Library.Utils
{
    /// <summary>
    /// A read-only list that fetches its count and items page by page from an items provider as a
    /// bound list asks for them. Reading an item requests its page (and the neighbouring page when
    /// the item lies in that half); pages untouched for pageTimeout milliseconds are dropped. A
    /// page still being fetched is held as null, and reads from it give default(T).
    /// </summary>
    public class VirtualizingCollection<T> : IList<T>, IList, INotifyCollectionChanged, INotifyPropertyChanged
    {
        /// <summary>
        /// One cached page: its items, whether it must be fetched again on its next request, and
        /// when it was last requested.
        /// </summary>
        protected class DataPage
        {
            public IList<T> Page { get; set; }
            public bool Dirty { get; set; }
            public DateTime TouchTime { get; set; } = DateTime.Now;
        }

        protected readonly object _pagesLock = new object();
        /// <summary>
        /// Keyed by page index. A key holding null marks a page being fetched; that entry stops
        /// repeat requests, and cleanup never removes it.
        /// </summary>
        protected readonly Dictionary<int, DataPage> _pages = new Dictionary<int, DataPage>();
        /// <summary>
        /// -1 means the count has not been loaded yet.
        /// </summary>
        protected int _count = -1;
        private readonly int pageTimeout;

        public VirtualizingCollection(IItemsProvider<T> itemsProvider)
            : this(itemsProvider, 10000)
        {
        }

        public VirtualizingCollection(IItemsProvider<T> itemsProvider, int pageTimeout)
        {
            ItemsProvider = itemsProvider;
            this.pageTimeout = pageTimeout;
        }

        public IItemsProvider<T> ItemsProvider { get; }

        public int PageSize => ItemsProvider.PageSize;

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        public int Count
        {
            get
            {
                if (_count == -1)
                {
                    // Count is set to 0 before loading, so an override that loads later reports 0
                    // until it sets Count, and a read during loading does not start a second load.
                    _count = 0;
                    LoadCount();
                }
                return _count;
            }
            protected set => _count = value;
        }

        public T this[int index]
        {
            get
            {
                // With PageSize 100, index 275 is page 2, offset 75. Since 75 > 50, page 3 is
                // requested too if Count/100 exceeds 2. Index 210 (offset 10) also requests page
                // 1, and offset 50 requests neither neighbour.
                var pageIndex = index / PageSize;
                var pageOffset = index % PageSize;
                RequestPage(pageIndex);
                // With Count 250 and PageSize 100, Count / PageSize is 2, so page 2 holds the last
                // items and no page 3 is asked for.
                if (pageOffset > PageSize / 2 && pageIndex < Count / PageSize)
                    RequestPage(pageIndex + 1);
                if (pageOffset < PageSize / 2 && pageIndex > 0)
                    RequestPage(pageIndex - 1);
                // Cleanup runs after the requests above, so the pages just touched have fresh
                // times and stay.
                CleanUpPages();
                lock (_pagesLock)
                {
                    var page = _pages.TryGetValue(pageIndex, out var data) ? data?.Page : null;
                    // A missing page, a page still loading, or an offset past the page's end all
                    // give default(T).
                    return page != null && pageOffset < page.Count ? page[pageOffset] : default;
                }
            }
            set => throw new NotSupportedException();
        }

        protected virtual void LoadCount() => Count = FetchCount();

        /// <summary>
        /// Fetches and stores synchronously. An override may fetch elsewhere and call PopulatePage
        /// when done.
        /// </summary>
        protected virtual void LoadPage(int index) => PopulatePage(index, FetchPage(index));

        protected int FetchCount() => ItemsProvider.FetchCount();

        protected IList<T> FetchPage(int pageIndex) => ItemsProvider.FetchPage(pageIndex);

        protected void PopulatePage(int pageIndex, IList<T> page)
        {
            lock (_pagesLock)
            {
                // Replaces any placeholder or older page with a new entry that is not dirty and is
                // stamped with the current time.
                _pages[pageIndex] = new DataPage { Page = page };
            }
        }

        /// <summary>
        /// Loads a page not held yet, or held but marked dirty; a page already loading is not
        /// requested twice.
        /// </summary>
        protected void RequestPage(int pageIndex)
        {
            bool load;
            lock (_pagesLock)
            {
                if (!_pages.TryGetValue(pageIndex, out var page))
                {
                    _pages[pageIndex] = null;
                    load = true;
                }
                else
                {
                    // A placeholder is already loading, so it is not requested again; a loaded
                    // page is fetched again only if dirty.
                    load = page != null && page.Dirty;
                    if (page != null)
                    {
                        page.Dirty = false;
                        page.TouchTime = DateTime.Now;
                    }
                }
            }

            // Loading happens outside the lock, so a slow fetch does not block other readers.
            if (load)
                LoadPage(pageIndex);
        }

        private void CleanUpPages()
        {
            lock (_pagesLock)
            {
                // The keys are copied first because removing from a dictionary while enumerating
                // it throws.
                foreach (var key in _pages.Where(x => x.Value != null && (DateTime.Now - x.Value.TouchTime).TotalMilliseconds > pageTimeout)
                             .Select(x => x.Key).ToList())
                {
                    _pages.Remove(key);
                }
            }
        }

        /// <summary>
        /// Tells bound lists to re-read everything. The cached pages are left as they are.
        /// </summary>
        protected void FireCollectionReset()
        {
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        protected void FirePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public IEnumerator<T> GetEnumerator()
        {
            // Each item goes through the indexer, so enumeration requests pages as it goes and
            // yields default(T) for pages not yet loaded.
            for (var i = 0; i < Count; i++)
                yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        // Items are fetched on demand, so searching is not supported: nothing is reported found.
        public int IndexOf(T item) => -1;

        public bool Contains(T item) => false;

        public void CopyTo(T[] array, int arrayIndex)
        {
            // Like enumeration, unloaded items are copied as default(T).
            for (var i = 0; i < Count; i++)
                array[arrayIndex + i] = this[i];
        }

        public bool IsReadOnly => true;

        public void Add(T item) => throw new NotSupportedException();

        public void Insert(int index, T item) => throw new NotSupportedException();

        public bool Remove(T item) => throw new NotSupportedException();

        public void RemoveAt(int index) => throw new NotSupportedException();

        public void Clear() => throw new NotSupportedException();

        object IList.this[int index]
        {
            get => this[index];
            set => throw new NotSupportedException();
        }

        bool IList.IsFixedSize => false;

        int IList.Add(object value) => throw new NotSupportedException();

        bool IList.Contains(object value) => false;

        int IList.IndexOf(object value) => -1;

        void IList.Insert(int index, object value) => throw new NotSupportedException();

        void IList.Remove(object value) => throw new NotSupportedException();

        void ICollection.CopyTo(Array array, int index)
        {
            for (var i = 0; i < Count; i++)
                array.SetValue(this[i], index + i);
        }

        bool ICollection.IsSynchronized => false;

        /// <summary>
        /// The lock that guards the page cache is handed out as the synchronisation object.
        /// </summary>
        object ICollection.SyncRoot => _pagesLock;
    }
}
