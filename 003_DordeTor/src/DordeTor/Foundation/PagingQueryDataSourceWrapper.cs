/*
 * Adapts a native paged query data source to IItemsProvider. The page size and total count come
 * from the native source, and FetchPage loads the items around a page's first index and converts
 * them with the supplied converter. The constructor registers OnDataChanged as a native callback,
 * and each callback invokes the action given to SetOnDataInvalidated, if one is set. Dispose, or
 * failing that the finalizer, ends the native observation and releases both native handles.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CodeGen;
using DordeTor.Foundation.Interop;
using DordeTor.Foundation.QueryHelpers;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Utils;
using Logger = DordeTor.Foundation.Utils.Logger;

namespace DordeTor.Foundation
{
    public class PagingQueryDataSourceWrapper<TItem> : IItemsProvider<TItem>, IDisposable
    {
        internal readonly KotlinRef<UtilityPagingQueryDataSource__Internal> queryDataSource;
        private readonly Func<KotlinAny__Internal, TItem> converter;

        private readonly KotlinRef<QueryObservation__Internal> queryObserver;
        /// <summary>
        /// Kept in a field so the delegate behind the function pointer given to native code stays
        /// reachable for the wrapper's lifetime.
        /// </summary>
        private readonly NativeMethods.QueryResultsUpdated onDataChanged;
        private Action onDataInvalidated;
        private bool isDisposed;

        public int PageSize { get; }

        internal PagingQueryDataSourceWrapper(KotlinRef<UtilityPagingQueryDataSource__Internal> query, Func<KotlinAny__Internal, TItem> converter)
        {
            // Read once in the constructor, so the page size FetchPage multiplies by is fixed for
            // the wrapper's lifetime.
            PageSize = Native.Interop.PagedQueryPageSize(query.Ref);

            queryDataSource = query;
            this.converter = converter;
            onDataChanged = OnDataChanged;
            // The returned observation handle is kept so that Dispose and the finalizer can end
            // the native observation.
            queryObserver = Native.galbevan.cSharpInterop.ObservePagedQuery.Invoke(Native.interop.Ref, queryDataSource.Ref, Marshal.GetFunctionPointerForDelegate(onDataChanged)).Wrap();
        }

        public void SetOnDataInvalidated(Action onDataInvalidated)
        {
            this.onDataInvalidated = onDataInvalidated;
        }



        public void OnDataChanged()
        {
            onDataInvalidated?.Invoke();
        }


        public int FetchCount()
        {
            return Native.Interop.PagedQueryCount(queryDataSource.Ref);
        }


        public IList<TItem> FetchPage(int page)
        {
            // Example: with a PageSize of 20, page 3 loads around index 60. The native list is
            // disposed when the using block ends, after its items have been converted.
            using (var itemList = Native.Interop.PagedQueryLoadAround(queryDataSource.Ref, page * PageSize))
            {
                return itemList.ToList(converter);
            }
        }


        private void Dispose(bool disposing)
        {
            if (!isDisposed)
            {
                // Setting the flag first makes any second call do nothing.
                isDisposed = true;

                // The native observation is ended before its handle and the data source handle are
                // released.
                Native.galbevan.queryObservation.Dispose.Invoke(queryObserver.Ref);
                queryObserver.Dispose();
                queryDataSource.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~PagingQueryDataSourceWrapper()
        {
            Logger.LogWarning($"Fallback release of {this} in finalizer");
            // This runs on the finalizer thread, so InitRuntimeIfNeeded is invoked before the
            // native calls below, as on the thread-pool threads elsewhere in these files.
            CodeGen.Lib.instance.kotlin.root.InitRuntimeIfNeeded.Invoke();

            Native.galbevan.queryObservation.Dispose.Invoke(queryObserver.Ref);
            queryObserver.Dispose();
            queryDataSource.Dispose();
        }
    }
}
