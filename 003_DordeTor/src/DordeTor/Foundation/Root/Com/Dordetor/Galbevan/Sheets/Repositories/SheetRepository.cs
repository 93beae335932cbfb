/*
 * Exposes a native Kotlin repository object to C# by holding one reference to it and forwarding
 * each query through Lib.instance, with that reference first and the native references of any
 * argument wrappers after it. Every public query first refuses to run on a disposed wrapper. It
 * then either returns a plain value or wraps the native result in a ListQueryWrapper or
 * OneQueryWrapper, together with a converter that builds a fresh managed model for each native
 * element. The cast helpers and the FromPinned and FromStableRef factories each build a new
 * wrapper holding its own reference. OnDispose releases that reference, so Dispose has to come
 * after the last query on that instance.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Models;

#nullable enable

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Repositories
{
    public partial class SheetRepository : KotlinWrapper
    {
        /// <summary>
        /// The native handle this wrapper holds. Every forwarded call passes pointer.Ref as the
        /// receiver, GetPinned exposes it for type checks, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<SheetsRepositoriesSheetRepository__Internal> pointer;

        /// <summary>
        /// Internal so that only the factories below create wrappers; they fill the pinned field
        /// with a reference made for this wrapper alone.
        /// </summary>
        internal SheetRepository(SheetsRepositoriesSheetRepository__Internal item)
        {
            pointer = new KotlinRef<SheetsRepositoriesSheetRepository__Internal>(item);
        }

        /// <summary>
        /// The cast helpers read the native object's runtime type through this handle.
        /// </summary>
        internal override IntPtr GetPinned() => pointer.Pinned;

        protected override void OnDispose() => pointer?.Dispose();

        public override string ToString()
        {
            // Unlike the queries, ToString still answers after disposal and marks the text with a
            // "[Disposed!] " prefix instead of throwing.
            if (isDisposed)
                return "[Disposed!] " + base.ToString();
            return base.ToString();
        }

        /// <summary>
        /// Returns true for null so that TryCastFrom and CastFrom turn null into a null result.
        /// Otherwise it asks the native runtime whether the object behind other's handle is an
        /// instance of the repository type.
        /// </summary>
        public static new bool IsCastableFrom(KotlinWrapper? other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetRepository.Type());
        }

        /// <summary>
        /// For castable input the result comes from FromPinned, which also returns null when other
        /// is null or its handle is IntPtr.Zero. A wrapper of another native type gives null rather
        /// than an exception.
        /// </summary>
        public static new SheetRepository? TryCastFrom(KotlinWrapper? other)
        {
            if (IsCastableFrom(other))
                return FromPinned(other!);
            return null;
        }

        /// <summary>
        /// Null in gives null out. Any non-null input that TryCastFrom rejects, whether a wrapper
        /// of another type or one whose handle is IntPtr.Zero, raises InvalidCastException naming
        /// the source's managed type.
        /// </summary>
        public static new SheetRepository? CastFrom(KotlinWrapper? other)
        {
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null)
                throw new InvalidCastException($"Cannot cast from {other!.GetType()} to SheetRepository");
            return result;
        }

        /// <summary>
        /// Resolves a stable reference through the native root and keeps the pinned handle of the
        /// object it returns. Unlike FromPinned there is no zero check, so a wrapper is always
        /// produced.
        /// </summary>
        internal static SheetRepository FromStableRef(IntPtr stableRef) =>
            new SheetRepository(new SheetsRepositoriesSheetRepository__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
            });

        /// <summary>
        /// Returns null for a missing input or a zero handle. Otherwise the new wrapper stores the
        /// result of kotlinPinned.CreateNewRef() rather than the source's own handle.
        /// </summary>
        internal static SheetRepository? FromPinned(IKotlinPinned? kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new SheetRepository(new SheetsRepositoriesSheetRepository__Internal
            {
                pinned = kotlinPinned.CreateNewRef(),
            });
        }

        /// <summary>
        /// Builds a second wrapper over the same native object through FromPinned. It has its own
        /// pointer field and is disposed separately from this one.
        /// </summary>
        public SheetRepository? CreateNewRef() => FromPinned(this);

        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetModel> All()
        {
            // Every query repeats this guard before touching pointer, so a call after disposal
            // throws ObjectDisposedException instead of handing a released handle to native code.
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetRepository), "Accessing disposed object");
            // Only this repository's reference goes in; the native result is not read here but
            // wrapped as a list query on the next step.
            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetRepository.All(pointer.Ref);
            // The converter casts each native element to IKotlinPinned and gives the SheetModel a
            // new reference from CreateNewRef, so the model does not share the element's handle.
            // The same pattern appears in every list and single-item query below.
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetModel>(result.Wrap<ListQuery__Internal>(),
                (x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetModel(new SheetsModelsSheetModel__Internal
                {
                    pinned = ((IKotlinPinned)x!).CreateNewRef(),
                }));
        }

        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetModel> Current()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetRepository), "Accessing disposed object");
            // Same shape as All. Only the native function differs, and the elements are again
            // converted to SheetModel.
            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetRepository.Current(pointer.Ref);
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetModel>(result.Wrap<ListQuery__Internal>(),
                (x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetModel(new SheetsModelsSheetModel__Internal
                {
                    pinned = ((IKotlinPinned)x!).CreateNewRef(),
                }));
        }

        public SheetHistoryDirection? DirectionInHistory(SheetUid fromUid, SheetUid toUid)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetRepository), "Accessing disposed object");
            // Both uids are passed by their native references, in the order from then to.
            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetRepository.DirectionInHistory(pointer.Ref, fromUid.pointer.Ref, toUid.pointer.Ref);
            // The native answer becomes a nullable SheetHistoryDirection, so callers must be ready
            // for null.
            return EnumConverters.ToManagedNullableAndDispose(result);
        }

        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetListModel> FilteredSet(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetLogFilter sheetLogFilter)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetRepository), "Accessing disposed object");
            // Unlike All and Current, the filtered queries yield SheetListModel elements rather
            // than SheetModel.
            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetRepository.FilteredSet(pointer.Ref, sheetLogFilter.pointer.Ref);
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetListModel>(result.Wrap<ListQuery__Internal>(),
                (x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetListModel(new SheetsModelsSheetListModel__Internal
                {
                    pinned = ((IKotlinPinned)x!).CreateNewRef(),
                }));
        }

        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetListModel> FilteredSet_(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetLogFilter sheetLogFilter, SheetLogOrder sheetLogOrder)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetRepository), "Accessing disposed object");
            // The order is converted to a native value inside a using declaration. That value
            // lives until this method returns, which is after both the native call and the wrapper
            // construction.
            using var _sheetLogOrder__2 = sheetLogOrder.ToNative();
            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetRepository.FilteredSet_(pointer.Ref, sheetLogFilter.pointer.Ref, _sheetLogOrder__2.Ref);
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetListModel>(result.Wrap<ListQuery__Internal>(),
                (x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetListModel(new SheetsModelsSheetListModel__Internal
                {
                    pinned = ((IKotlinPinned)x!).CreateNewRef(),
                }));
        }

        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetListModel> FilteredSetBySheetText(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetLogFilter sheetLogFilter)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetRepository), "Accessing disposed object");
            // Takes the same filter as FilteredSet but calls a separate native function, and its
            // elements are still SheetListModel.
            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetRepository.FilteredSetBySheetText(pointer.Ref, sheetLogFilter.pointer.Ref);
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetListModel>(result.Wrap<ListQuery__Internal>(),
                (x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetListModel(new SheetsModelsSheetListModel__Internal
                {
                    pinned = ((IKotlinPinned)x!).CreateNewRef(),
                }));
        }

        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetListModel> FilteredSetBySheetText_(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetLogFilter sheetLogFilter, SheetLogOrder sheetLogOrder)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetRepository), "Accessing disposed object");
            // Handles the order the same way as FilteredSet_: a native copy that is released when
            // the method returns.
            using var _sheetLogOrder__2 = sheetLogOrder.ToNative();
            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetRepository.FilteredSetBySheetText_(pointer.Ref, sheetLogFilter.pointer.Ref, _sheetLogOrder__2.Ref);
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetListModel>(result.Wrap<ListQuery__Internal>(),
                (x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetListModel(new SheetsModelsSheetListModel__Internal
                {
                    pinned = ((IKotlinPinned)x!).CreateNewRef(),
                }));
        }

        public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetModel> GetBySheetHistoryUid(SheetHistoryUid uid)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetRepository), "Accessing disposed object");
            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetRepository.GetBySheetHistoryUid(pointer.Ref, uid.pointer.Ref);
            // A OneQueryWrapper holds a single result rather than a list. Its converter builds one
            // SheetModel with a fresh reference in the same way as the list queries.
            return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetModel>(result.Wrap<OneQuery__Internal>(),
                (x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetModel(new SheetsModelsSheetModel__Internal
                {
                    pinned = ((IKotlinPinned)x!).CreateNewRef(),
                }));
        }

        public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetModel> GetByUid(SheetUid uid)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetRepository), "Accessing disposed object");
            // Looks up by SheetUid, whereas GetBySheetHistoryUid looks up by history uid. Both
            // return a single-item SheetModel query.
            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetRepository.GetByUid(pointer.Ref, uid.pointer.Ref);
            return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetModel>(result.Wrap<OneQuery__Internal>(),
                (x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetModel(new SheetsModelsSheetModel__Internal
                {
                    pinned = ((IKotlinPinned)x!).CreateNewRef(),
                }));
        }

        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetModel> GetFavorites()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetRepository), "Accessing disposed object");
            // Takes no arguments besides this repository's reference, like All and Current.
            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetRepository.GetFavorites(pointer.Ref);
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetModel>(result.Wrap<ListQuery__Internal>(),
                (x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetModel(new SheetsModelsSheetModel__Internal
                {
                    pinned = ((IKotlinPinned)x!).CreateNewRef(),
                }));
        }

        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetNavigation GetSheetNavigationForSheet(SheetUid uid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetLogFilter sheetLogFilter)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetRepository), "Accessing disposed object");
            // No query wrapper is involved here: the native result goes straight into the
            // SheetNavigation constructor.
            return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetNavigation(Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetRepository.GetSheetNavigationForSheet(pointer.Ref, uid.pointer.Ref, sheetLogFilter.pointer.Ref));
        }

        public bool IsSheetUidAnOlderVersionOfOtherSheetUid(SheetUid sheetUid, SheetUid otherSheetUid, SheetHistoryUid sheetHistoryUid)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetRepository), "Accessing disposed object");
            // The native boolean is returned directly, with the three uids passed in the same
            // order as the parameters.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetRepository.IsSheetUidAnOlderVersionOfOtherSheetUid(pointer.Ref, sheetUid.pointer.Ref, otherSheetUid.pointer.Ref, sheetHistoryUid.pointer.Ref);
        }

        public OneQueryWrapper<long> NumCurrentSheetsWithText(string? queryString)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetRepository), "Accessing disposed object");
            // queryString may be null and is passed on unchanged, without trimming or checking on
            // the managed side.
            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetRepository.NumCurrentSheetsWithText(pointer.Ref, queryString);
            return new OneQueryWrapper<long>(result.Wrap<OneQuery__Internal>(),
                (x) => x.ToLong());
        }

        /// <summary>
        /// Unlike the public queries, this works on raw native collection types. It takes a native
        /// set and returns the native map wrapped in a KotlinRef instead of a managed collection.
        /// </summary>
        internal KotlinRef<KotlinCollectionsMap__Internal> OrderedHistorySetSheetsByCurrentVersionSheetUid(KotlinCollectionsSet__Internal historySetUids)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetRepository), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetRepository.OrderedHistorySetSheetsByCurrentVersionSheetUid(pointer.Ref, historySetUids).Wrap<KotlinCollectionsMap__Internal>();
        }

        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetHistoryItemModel> OrderedSheetHistoryItemModels(SheetHistoryUid sheetHistoryUid)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetRepository), "Accessing disposed object");
            // The returned items are SheetHistoryItemModel instances for the given history uid.
            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetRepository.OrderedSheetHistoryItemModels(pointer.Ref, sheetHistoryUid.pointer.Ref);
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetHistoryItemModel>(result.Wrap<ListQuery__Internal>(),
                (x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetHistoryItemModel(new SheetsModelsSheetHistoryItemModel__Internal
                {
                    pinned = ((IKotlinPinned)x!).CreateNewRef(),
                }));
        }

        public ListQueryWrapper<SheetUid> OrderedSheetUidsInHistory(SheetHistoryUid sheetHistoryUid)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetRepository), "Accessing disposed object");
            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetRepository.OrderedSheetUidsInHistory(pointer.Ref, sheetHistoryUid.pointer.Ref);
            // The elements are SheetUid wrappers, each given its own reference through
            // CreateNewRef like the models.
            return new ListQueryWrapper<SheetUid>(result.Wrap<ListQuery__Internal>(),
                (x) => new SheetUid(new SheetUid__Internal
                {
                    pinned = ((IKotlinPinned)x!).CreateNewRef(),
                }));
        }

        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.RecentSheetModel> RecentSheetsMostRecentlyViewedFirst(long limit)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetRepository), "Accessing disposed object");
            // limit goes to native code unchanged; no range check is done here, so zero or
            // negative values get whatever the native side does with them.
            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetRepository.RecentSheetsMostRecentlyViewedFirst(pointer.Ref, limit);
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.RecentSheetModel>(result.Wrap<ListQuery__Internal>(),
                (x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.RecentSheetModel(new SheetsModelsRecentSheetModel__Internal
                {
                    pinned = ((IKotlinPinned)x!).CreateNewRef(),
                }));
        }

        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetListModel> SelectSheetsForSheetCompare(string? queryString, SheetUid baseSheetUid, SheetHistoryUid baseHistoryUid)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetRepository), "Accessing disposed object");
            // A null queryString is passed through as is, along with the base sheet and base
            // history references.
            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetRepository.SelectSheetsForSheetCompare(pointer.Ref, queryString, baseSheetUid.pointer.Ref, baseHistoryUid.pointer.Ref);
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetListModel>(result.Wrap<ListQuery__Internal>(),
                (x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetListModel(new SheetsModelsSheetListModel__Internal
                {
                    pinned = ((IKotlinPinned)x!).CreateNewRef(),
                }));
        }

        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetTextModel> SheetTextOnSheet(SheetUid sheetUid, string? queryString)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetRepository), "Accessing disposed object");
            // The sheet reference comes before the optional query text in the native argument
            // list.
            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetRepository.SheetTextOnSheet(pointer.Ref, sheetUid.pointer.Ref, queryString);
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetTextModel>(result.Wrap<ListQuery__Internal>(),
                (x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetTextModel(new SheetsModelsSheetTextModel__Internal
                {
                    pinned = ((IKotlinPinned)x!).CreateNewRef(),
                }));
        }

        public OneQueryWrapper<long> TotalNumberOfSheets()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetRepository), "Accessing disposed object");
            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetRepository.TotalNumberOfSheets(pointer.Ref);
            // Like NumCurrentSheetsWithText, this returns a single count converted with ToLong,
            // but it takes no query text.
            return new OneQueryWrapper<long>(result.Wrap<OneQuery__Internal>(),
                (x) => x.ToLong());
        }
    }

}
