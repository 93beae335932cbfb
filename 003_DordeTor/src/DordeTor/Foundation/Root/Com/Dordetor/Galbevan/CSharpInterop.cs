/*
 * Wraps one object that lives in the Kotlin runtime and lets managed code call into it through
 * Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop. The public constructor passes
 * twenty-two raw function pointers and the native references of three other interop wrappers to
 * the native constructor. The resulting handle is kept in the pointer field, and each forwarding
 * method passes it as the receiver. Every such method first checks the inherited isDisposed flag
 * and throws ObjectDisposedException if it is set. It then forwards its arguments and converts the
 * result (strings, enum-like values, lists, observations) back into managed values. The static
 * cast and factory helpers build more wrappers around existing native objects.
 */
using CodeGen;
using System;
using System.Collections.Immutable;
using System.Collections.Generic;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData;
using System.Linq;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    public partial class CSharpInterop : KotlinWrapper {
        /// <summary>
        /// Handle to the native object. GetPinned exposes its pinned pointer for the type checks in
        /// IsCastableFrom and for FromPinned, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<CSharpInterop__Internal> pointer;

        /// <summary>
        /// Shared by the factories and by the public constructor once BuildNative has produced the
        /// native object. It only stores the handle and makes no native call of its own.
        /// </summary>
        internal CSharpInterop(CSharpInterop__Internal item)
        {
            pointer = new KotlinRef<CSharpInterop__Internal>(item);
        }

        /// <summary>
        /// The cast helpers use this pointer on another wrapper to ask the native runtime what type
        /// that wrapper's object has.
        /// </summary>
        internal override IntPtr GetPinned() {
            return pointer.Pinned;
        }

        protected override void OnDispose() {
            // The null-conditional keeps disposal from throwing if pointer was never assigned.
            pointer?.Dispose();
        }

        public override string ToString() {
            // Neither branch calls into native code. After disposal a prefix makes the state
            // visible in logs and the debugger.
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            else {
                return base.ToString();
            }
        }

        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) reaches FromPinned(null) and returns null
        /// instead of throwing. For a non-null wrapper, the native runtime checks its pinned
        /// pointer against the cSharpInterop type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.Type());
        }

        public static CSharpInterop TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                // Builds a second wrapper over the other object rather than returning the
                // original, so the caller ends up with two wrappers to dispose.
                return FromPinned(other);
            }
            return null;
        }

        /// <summary>
        /// Returns null for null input. It throws InvalidCastException only when a non-null wrapper
        /// fails the native type check.
        /// </summary>
        public static CSharpInterop CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }

            // TryCastFrom can still give null here if the other wrapper's pinned pointer is zero,
            // and that case also ends in the exception.
            var x = TryCastFrom(other);
            if (x == null) {
                throw new InvalidCastException(String.Format("Cannot cast from {0} to {1}", other.GetType(), "CSharpInterop"));
            }
            return x;
        }

        /// <summary>
        /// Looks up the object behind a stable reference and wraps its pinned handle as returned.
        /// Unlike FromPinned, it makes no CreateNewRef call.
        /// </summary>
        internal static CSharpInterop FromStableRef(IntPtr stableRef) {
            var pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
            // Only the pinned field of the looked-up object is carried over into the new internal
            // struct.
            return new CSharpInterop(new CSharpInterop__Internal { pinned = pinned.pinned });
        }

        /// <summary>
        /// Null input or a zero pinned pointer yields null. Otherwise the new wrapper stores the
        /// reference returned by CreateNewRef rather than the source's handle, so each wrapper
        /// disposes its own pointer.
        /// </summary>
        internal static CSharpInterop FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }
            return new CSharpInterop(new CSharpInterop__Internal { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// Produces another wrapper over the same native object, which the caller must dispose
        /// separately from this one.
        /// </summary>
        public CSharpInterop CreateNewRef() {
            return FromPinned(this);
        }

        /// <summary>
        /// Builds the native object. The twenty-two function pointers cross as they are, while the
        /// three interop wrappers contribute their pointer.Ref. A null wrapper throws
        /// NullReferenceException while the arguments are evaluated, before any native call.
        /// </summary>
        private static CSharpInterop__Internal BuildNative(
            IntPtr authTokenProviderImpl, 
            IntPtr loggerImpl, 
            IntPtr crashImpl, 
            IntPtr makeRequestImpl, 
            IntPtr downloadAssetImpl, 
            IntPtr uploadRequestImpl, 
            IntPtr runSyncTaskImpl, 
            IntPtr isNetworkAvailableImpl, 
            IntPtr getForgeEnvironmentImpl, 
            IntPtr getForgeRegionImpl, 
            IntPtr eventListenerForProjectImpl, 
            IntPtr incrementProjectVersionImpl, 
            IntPtr entitlementsValidationForProjectImpl, 
            IntPtr binariesDidStartDownloadingImpl, 
            IntPtr binaryStatusChangedImpl, 
            IntPtr binaryDownloadDidErrorImpl, 
            IntPtr binaryShouldBeDeletedImpl, 
            IntPtr postProcessBinaryModelImpl, 
            IntPtr binariesDidStopDownloadingImpl, 
            IntPtr aggregateStatusChangedImpl, 
            IntPtr viewableSyncGotEmptyHashDataImpl, 
            IntPtr gzipDecompressImpl, 
            KeyValueStoreInterop keyValueStoreInterop, 
            WebSocketClientInterop webSocketClientInterop, 
            ClientPushOperationDriverInterop clientPushOperationDriverInterop) {
            // The argument order here must match the native constructor exactly. All the function
            // pointers share the IntPtr type, so a swap would compile and silently bind the wrong
            // callback.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.CSharpInterop(((IntPtr)authTokenProviderImpl),((IntPtr)loggerImpl),((IntPtr)crashImpl),((IntPtr)makeRequestImpl),((IntPtr)downloadAssetImpl),((IntPtr)uploadRequestImpl),((IntPtr)runSyncTaskImpl),((IntPtr)isNetworkAvailableImpl),((IntPtr)getForgeEnvironmentImpl),((IntPtr)getForgeRegionImpl),((IntPtr)eventListenerForProjectImpl),((IntPtr)incrementProjectVersionImpl),((IntPtr)entitlementsValidationForProjectImpl),((IntPtr)binariesDidStartDownloadingImpl),((IntPtr)binaryStatusChangedImpl),((IntPtr)binaryDownloadDidErrorImpl),((IntPtr)binaryShouldBeDeletedImpl),((IntPtr)postProcessBinaryModelImpl),((IntPtr)binariesDidStopDownloadingImpl),((IntPtr)aggregateStatusChangedImpl),((IntPtr)viewableSyncGotEmptyHashDataImpl),((IntPtr)gzipDecompressImpl),((KeyValueStoreInterop)keyValueStoreInterop).pointer.Ref,((WebSocketClientInterop)webSocketClientInterop).pointer.Ref,((ClientPushOperationDriverInterop)clientPushOperationDriverInterop).pointer.Ref);
        }

        /// <summary>
        /// The native object is created first by BuildNative, and its handle then goes to the
        /// internal constructor that stores it. The parameter order must stay in step with
        /// BuildNative for the same reason as its call.
        /// </summary>
        public CSharpInterop(
            IntPtr authTokenProviderImpl, 
            IntPtr loggerImpl, 
            IntPtr crashImpl, 
            IntPtr makeRequestImpl, 
            IntPtr downloadAssetImpl, 
            IntPtr uploadRequestImpl, 
            IntPtr runSyncTaskImpl, 
            IntPtr isNetworkAvailableImpl, 
            IntPtr getForgeEnvironmentImpl, 
            IntPtr getForgeRegionImpl, 
            IntPtr eventListenerForProjectImpl, 
            IntPtr incrementProjectVersionImpl, 
            IntPtr entitlementsValidationForProjectImpl, 
            IntPtr binariesDidStartDownloadingImpl, 
            IntPtr binaryStatusChangedImpl, 
            IntPtr binaryDownloadDidErrorImpl, 
            IntPtr binaryShouldBeDeletedImpl, 
            IntPtr postProcessBinaryModelImpl, 
            IntPtr binariesDidStopDownloadingImpl, 
            IntPtr aggregateStatusChangedImpl, 
            IntPtr viewableSyncGotEmptyHashDataImpl, 
            IntPtr gzipDecompressImpl, 
            KeyValueStoreInterop keyValueStoreInterop, 
            WebSocketClientInterop webSocketClientInterop, 
            ClientPushOperationDriverInterop clientPushOperationDriverInterop) : this(BuildNative(
                authTokenProviderImpl,
                loggerImpl,
                crashImpl,
                makeRequestImpl,
                downloadAssetImpl,
                uploadRequestImpl,
                runSyncTaskImpl,
                isNetworkAvailableImpl,
                getForgeEnvironmentImpl,
                getForgeRegionImpl,
                eventListenerForProjectImpl,
                incrementProjectVersionImpl,
                entitlementsValidationForProjectImpl,
                binariesDidStartDownloadingImpl,
                binaryStatusChangedImpl,
                binaryDownloadDidErrorImpl,
                binaryShouldBeDeletedImpl,
                postProcessBinaryModelImpl,
                binariesDidStopDownloadingImpl,
                aggregateStatusChangedImpl,
                viewableSyncGotEmptyHashDataImpl,
                gzipDecompressImpl,
                keyValueStoreInterop,
                webSocketClientInterop,
                clientPushOperationDriverInterop)) {
        }

        /// <summary>
        /// Internal because it takes a raw KotlinCollectionsMap__Internal. The map is passed on
        /// unconverted, together with the project's native reference.
        /// </summary>
        internal void AggregateStatusChanged(ProjectUid projectUid, KotlinCollectionsMap__Internal aggregateStatuses) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.AggregateStatusChanged(pointer.Ref,projectUid.pointer.Ref,((KotlinCollectionsMap__Internal)aggregateStatuses));
        }

        /// <summary>
        /// The native call returns a string handle. UnwrapStringAndDispose turns it into a managed
        /// string and releases the handle, so the caller has nothing to dispose.
        /// </summary>
        public string AuthTokenProvider() {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.AuthTokenProvider(pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Both the stats and the project are sent as their native references. Neither wrapper is
        /// disposed here, so the caller keeps ownership of both.
        /// </summary>
        public void BinariesDidStartDownloading(BinaryDownloadStats stats, ProjectUid projectUid) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.BinariesDidStartDownloading(pointer.Ref,stats.pointer.Ref,projectUid.pointer.Ref);
        }

        public void BinariesDidStopDownloading(ProjectUid projectUid) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.BinariesDidStopDownloading(pointer.Ref,projectUid.pointer.Ref);
        }

        /// <summary>
        /// Sends the candidate models and the project across, and gets back a native list that is
        /// turned into an immutable managed list of new BinaryDataModel wrappers.
        /// </summary>
        public ImmutableList<BinaryDataModel> BinariesShouldBeDeleted(IList<BinaryDataModel> models, ProjectUid projectUid) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            // The selector hands each model's pointer to ToKotlin. The temporary native list is
            // released by using when the method returns, not by the caller.
            using var kotlinListPtr = models.ToKotlin(it => (it.pointer, false));
            // The native result list is wrapped so that it too is released at the end of the
            // method, after ToList below has read it.
            using var kotlinResult = Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.BinariesShouldBeDeleted(pointer.Ref,kotlinListPtr.Ref,projectUid.pointer.Ref).Wrap<KotlinCollectionsList__Internal>();
            // Each element gets its own reference from CreateNewRef. The returned wrappers
            // therefore hold references separate from kotlinResult, which is disposed right after
            // this line.
            return kotlinResult.ToList(x => new BinaryDataModel(new ModelsBinaryDataBinaryDataModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }

        /// <summary>
        /// Internal because the error arrives as a raw NetworkRequestFileResponseFailure__Internal
        /// and is passed straight through.
        /// </summary>
        internal void BinaryDownloadDidError(BinaryDataModel model, ProjectUid projectUid, NetworkRequestFileResponseFailure__Internal error) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.BinaryDownloadDidError(pointer.Ref,model.pointer.Ref,projectUid.pointer.Ref,((NetworkRequestFileResponseFailure__Internal)error));
        }

        /// <summary>
        /// Unlike BinaryDownloadDidError, the project comes first and the model second. Keep this
        /// order when adding callers.
        /// </summary>
        public void BinaryStatusChanged(ProjectUid projectUid, BinaryDataModel newModel) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.BinaryStatusChanged(pointer.Ref,projectUid.pointer.Ref,newModel.pointer.Ref);
        }

        /// <summary>
        /// Both flags are forwarded unchanged. Their effect on the paged source is decided on the
        /// native side.
        /// </summary>
        internal void ClearPagedQuery(UtilityPagingQueryDataSource__Internal pagedQuery, bool preserveLastAccessedPage, bool resetCount) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.ClearPagedQuery(pointer.Ref,((UtilityPagingQueryDataSource__Internal)pagedQuery),((Boolean)preserveLastAccessedPage),((Boolean)resetCount));
        }

        /// <summary>
        /// Sends a raw buffer address and its byte length across. The byte array comes back in a
        /// KotlinRef that is not disposed here, so the caller owns it.
        /// </summary>
        internal KotlinRef<KotlinByteArray__Internal> CreateByteArray(IntPtr data, int length) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.CreateByteArray(pointer.Ref,((IntPtr)data),((Int32)length)).Wrap<KotlinByteArray__Internal>();
        }

        /// <summary>
        /// The completion and nativeCompletionPointer values are forwarded untouched, and the
        /// IntPtr result is returned as is. Interpreting or releasing that result is up to the
        /// caller.
        /// </summary>
        public IntPtr DownloadAsset(string destinationPath, bool overwrite, IntPtr requestPtr, IntPtr completion, IntPtr nativeCompletionPointer) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.DownloadAsset(pointer.Ref,((String)destinationPath),((Boolean)overwrite),((IntPtr)requestPtr),((IntPtr)completion),((IntPtr)nativeCompletionPointer));
        }

        /// <summary>
        /// ToManagedAndDispose converts the native result into a ForgeAPIEnvironment and releases
        /// the native handle in one step.
        /// </summary>
        public ForgeAPIEnvironment GetForgeEnvironment() {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.GetForgeEnvironment(pointer.Ref).ToManagedAndDispose();
        }

        /// <summary>
        /// Converted and released the same way as GetForgeEnvironment.
        /// </summary>
        public ForgeRegion GetForgeRegion() {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.GetForgeRegion(pointer.Ref).ToManagedAndDispose();
        }

        /// <summary>
        /// The strings and the count are marshalled as they are. Nothing here checks that
        /// numberEmpty agrees with the contents of hashes.
        /// </summary>
        public void GotEmptyHashData(string hashlistPath, int numberEmpty, string hashes) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.GotEmptyHashData(pointer.Ref,((String)hashlistPath),((Int32)numberEmpty),((String)hashes));
        }

        /// <summary>
        /// amount goes through unchanged, so zero or negative values are not filtered on the
        /// managed side.
        /// </summary>
        public void IncrementProjectVersion(ProjectUid projectUid, int amount) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.IncrementProjectVersion(pointer.Ref,projectUid.pointer.Ref,((Int32)amount));
        }

        public bool IsNetworkAvailable() {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.IsNetworkAvailable(pointer.Ref);
        }

        /// <summary>
        /// forEach is a raw callback pointer handed to the native side along with the query. This
        /// method neither calls nor frees it.
        /// </summary>
        internal void IterateListQuery(ListQuery__Internal items, IntPtr forEach) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.IterateListQuery(pointer.Ref,((ListQuery__Internal)items),((IntPtr)forEach));
        }

        /// <summary>
        /// Returns the query's items as a native list whose KotlinRef the caller must dispose.
        /// </summary>
        internal KotlinRef<KotlinCollectionsList__Internal> ListQueryItems(ListQuery__Internal items) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.ListQueryItems(pointer.Ref,((ListQuery__Internal)items)).Wrap<KotlinCollectionsList__Internal>();
        }

        /// <summary>
        /// The level is first converted into a disposable native value.
        /// </summary>
        public void Log(LogLevel level, string text) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            // using releases the converted level only after the native Log call below has
            // returned, so it stays alive for the whole call.
            using var kotlinLevel = level.ToNative();
            Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.Log(pointer.Ref,((LogLevel__Internal)kotlinLevel.Ref),((String)text));
        }

        /// <summary>
        /// Same pass-through pattern as DownloadAsset, with host and requestPtr also sent as raw
        /// pointers.
        /// </summary>
        public IntPtr MakeRequest(IntPtr host, IntPtr requestPtr, IntPtr completion, IntPtr nativeCompletionPointer) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.MakeRequest(pointer.Ref,((IntPtr)host),((IntPtr)requestPtr),((IntPtr)completion),((IntPtr)nativeCompletionPointer));
        }

        /// <summary>
        /// The native result is wrapped in a QueryObservation for the caller. onUpdated is passed
        /// through as a raw pointer.
        /// </summary>
        internal QueryObservation ObserveList(ListQuery__Internal listQuery, IntPtr onUpdated) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            return new QueryObservation(Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.ObserveList(pointer.Ref, listQuery, onUpdated));
        }

        /// <summary>
        /// Same wrapping as ObserveList, but for a single-item query.
        /// </summary>
        internal QueryObservation ObserveOne(OneQuery__Internal oneQuery, IntPtr onUpdated) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            return new QueryObservation(Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.ObserveOne(pointer.Ref, oneQuery, onUpdated));
        }

        /// <summary>
        /// Same wrapping for a paged data source, with onDataChanged as the raw callback pointer.
        /// </summary>
        internal QueryObservation ObservePagedQuery(UtilityPagingQueryDataSource__Internal pagedQuery, IntPtr onDataChanged) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            return new QueryObservation(Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.ObservePagedQuery(pointer.Ref, pagedQuery, onDataChanged));
        }

        internal void OnEventForProjectPushQueue(ProjectUid projectUid, SyncPushPushQueueEvent__Internal @event) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.OnEventForProjectPushQueue(pointer.Ref,projectUid.pointer.Ref,@event);
        }

        /// <summary>
        /// Even for a single-item query the result comes back as a native list, whose KotlinRef the
        /// caller must dispose.
        /// </summary>
        internal KotlinRef<KotlinCollectionsList__Internal> OneQueryItem(OneQuery__Internal itemQuery) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.OneQueryItem(pointer.Ref,((OneQuery__Internal)itemQuery)).Wrap<KotlinCollectionsList__Internal>();
        }

        /// <summary>
        /// The count is computed natively on each call and is not cached.
        /// </summary>
        internal int PagedQueryCount(UtilityPagingQueryDataSource__Internal pagedQuery) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.PagedQueryCount(pointer.Ref,((UtilityPagingQueryDataSource__Internal)pagedQuery));
        }

        /// <summary>
        /// index is forwarded without a range check against PagedQueryCount. The item comes back as
        /// a caller-owned KotlinAny reference.
        /// </summary>
        internal KotlinRef<KotlinAny__Internal> PagedQueryGet(UtilityPagingQueryDataSource__Internal pagedQuery, int index) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.PagedQueryGet(pointer.Ref,((UtilityPagingQueryDataSource__Internal)pagedQuery),((Int32)index)).Wrap<KotlinAny__Internal>();
        }

        /// <summary>
        /// Like PagedQueryGet, index is not bounds-checked here, and the returned list reference is
        /// the caller's to dispose.
        /// </summary>
        internal KotlinRef<KotlinCollectionsList__Internal> PagedQueryLoadAround(UtilityPagingQueryDataSource__Internal pagedQuery, int index) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.PagedQueryLoadAround(pointer.Ref,((UtilityPagingQueryDataSource__Internal)pagedQuery),((Int32)index)).Wrap<KotlinCollectionsList__Internal>();
        }

        /// <summary>
        /// The page size comes straight from the native paged source on each call.
        /// </summary>
        internal int PagedQueryPageSize(UtilityPagingQueryDataSource__Internal pagedQuery) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.PagedQueryPageSize(pointer.Ref,((UtilityPagingQueryDataSource__Internal)pagedQuery));
        }

        /// <summary>
        /// Returns the native verdict as a bool. Both the processing model and the project remain
        /// owned by the caller.
        /// </summary>
        public bool PostProcessBinaryModel(PostprocessingBinaryDataModel processingModel, ProjectUid projectUid) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.PostProcessBinaryModel(pointer.Ref,processingModel.pointer.Ref,projectUid.pointer.Ref);
        }

        /// <summary>
        /// projectUid is a plain string here, not a ProjectUid wrapper as in the other project
        /// calls. The completion pointers and the IntPtr result pass through as in DownloadAsset.
        /// </summary>
        public IntPtr RunSyncTask(string syncUniqueId, string projectUid, IntPtr downloadTask, IntPtr completion, IntPtr nativeCompletionPointer) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.RunSyncTask(pointer.Ref,((String)syncUniqueId),((String)projectUid),((IntPtr)downloadTask),((IntPtr)completion),((IntPtr)nativeCompletionPointer));
        }

        /// <summary>
        /// Returns nothing itself. forEach is passed through as a raw pointer alongside the query.
        /// </summary>
        internal void SingleOrDefault(OneQuery__Internal itemQuery, IntPtr forEach) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.SingleOrDefault(pointer.Ref,((OneQuery__Internal)itemQuery),((IntPtr)forEach));
        }

        /// <summary>
        /// Same pass-through as DownloadAsset, except that uploadType is a raw pointer rather than
        /// a managed value.
        /// </summary>
        public IntPtr UploadRequest(string filePath, IntPtr uploadRequest, IntPtr uploadType, IntPtr completion, IntPtr nativeCompletionPointer) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.UploadRequest(pointer.Ref,((String)filePath),((IntPtr)uploadRequest),((IntPtr)uploadType),((IntPtr)completion),((IntPtr)nativeCompletionPointer));
        }

        /// <summary>
        /// Takes an existing native byte array and a raw callback pointer. Neither is disposed or
        /// freed here.
        /// </summary>
        internal void UseBytes(KotlinByteArray__Internal data, IntPtr callback) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.UseBytes(pointer.Ref,((KotlinByteArray__Internal)data),((IntPtr)callback));
        }

        /// <summary>
        /// Each call crosses into native code, because no result is cached on the managed side.
        /// </summary>
        public bool ValidateEntitlementsForProject(ProjectUid projectUid) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(CSharpInterop)}", "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.cSharpInterop.ValidateEntitlementsForProject(pointer.Ref,projectUid.pointer.Ref);
        }
    }
}
