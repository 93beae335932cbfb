/*
 * Wraps a native binary-resource downloader object so managed code can query, download,
 * prioritize, cancel, purge and upload binary files through it. Each instance owns one reference
 * to the native object in `pointer`. Every public operation first checks the disposed flag, then
 * converts managed arguments (enums, lists, `ProjectUid`) to native handles, calls the matching
 * function on the shared `Lib.instance` model and converts the result back. Query-style results
 * come back as live `ListQueryWrapper` or `OneQueryWrapper` objects, while `BinariesForUpload`
 * copies its result into an immutable list. A nested companion wrapper exposes the static path
 * helpers.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using CodeGen;
using CollectionExtensions = CodeGen.CollectionExtensions;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Brd {
public partial class BinaryResourceDownloader : KotlinWrapper {
	/// <summary>
	/// Owned reference to the native downloader; its `Ref` is passed as the receiver on every
	/// native call, and it is released in `OnDispose`.
	/// </summary>
	internal readonly KotlinRef<BrdBinaryResourceDownloader__Internal> pointer;
	/// <summary>
	/// Exposes the raw handle so `IsCastableFrom` and `FromPinned` can inspect or re-reference this
	/// object without reaching into `pointer`.
	/// </summary>
	internal override IntPtr GetPinned() {
		return pointer.Pinned;
	}
	/// <summary>
	/// The configuration object is fetched from the native side only on first access of
	/// `Configuration`, then cached by `Lazy` for later reads.
	/// </summary>
	readonly Lazy<KotlinRef<BrdBinaryResourceDownloaderConfiguration__Internal>> lazyConfiguration;
	internal KotlinRef<BrdBinaryResourceDownloaderConfiguration__Internal> Configuration => lazyConfiguration.Value;
	/// <summary>
	/// Takes ownership of the given native item by wrapping it. The lambda captures `item` and the
	/// model lookup so the configuration can be fetched later without touching `pointer`.
	/// </summary>
	internal BinaryResourceDownloader(BrdBinaryResourceDownloader__Internal item) {
		pointer = item.Wrap();
		var model = Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader;
		lazyConfiguration =  new Lazy<KotlinRef<BrdBinaryResourceDownloaderConfiguration__Internal>>(() =>
		{
			// The disposed check runs only when the lazy value is first created. A value already
			// cached before disposal is returned by `Lazy` without reaching this line.
			if (this.isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
			return model.Get_Configuration(item).Wrap();
		});
	}
	/// <summary>
	/// Releases the owned reference and, if it was ever fetched, the configuration reference.
	/// </summary>
	protected override void OnDispose() {
		pointer?.Dispose();
		// Checking `IsValueCreated` avoids running the factory during disposal, which would make a
		// native fetch only to release its result.
		if (lazyConfiguration.IsValueCreated) lazyConfiguration.Value?.Dispose();
	}
	public override string ToString() {
		// The prefix marks wrappers whose native reference has been released, which helps when a
		// disposed object shows up in logs.
		if (isDisposed) return "[Disposed!] " + base.ToString();
		return base.ToString();
	}
	/// <summary>
	/// A null argument counts as castable, so `TryCastFrom(null)` reaches `FromPinned(null)` and
	/// yields null instead of failing. Otherwise the native runtime checks whether the object is an
	/// instance of the downloader type.
	/// </summary>
	public static bool IsCastableFrom(KotlinWrapper other) {
		if (other == null) return true;
		return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.Type());
	}
	/// <summary>
	/// Returns null both for a null argument and for an object of another native type.
	/// </summary>
	public static BinaryResourceDownloader TryCastFrom(KotlinWrapper other) {
		if (IsCastableFrom(other)) return FromPinned(other);
		return null;
	}
	/// <summary>
	/// Null maps to null before any check. Non-null input that `TryCastFrom` rejects becomes an
	/// `InvalidCastException` naming the source type.
	/// </summary>
	public static BinaryResourceDownloader CastFrom(KotlinWrapper other) {
		if (other == null) return null;
		var retval = TryCastFrom(other);
		if (retval == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(BinaryResourceDownloader)}");
		return retval;
	}
	/// <summary>
	/// Builds a wrapper around the object resolved from a stable reference. This path takes the
	/// resolved pinned handle as is, without calling `CreateNewRef`.
	/// </summary>
	internal static BinaryResourceDownloader FromStableRef(IntPtr stableRef) {
		return new BinaryResourceDownloader(new BrdBinaryResourceDownloader__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
	}
	/// <summary>
	/// Returns null for a null source or a zero handle. Otherwise the source is asked for a new
	/// reference, so the returned wrapper and the source can be disposed independently.
	/// </summary>
	internal static BinaryResourceDownloader FromPinned(IKotlinPinned kotlinPinned) {
		if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
		return new BinaryResourceDownloader(new BrdBinaryResourceDownloader__Internal { pinned = kotlinPinned.CreateNewRef() });
	}
	/// <summary>
	/// Produces a second wrapper over the same native object with its own reference, for callers
	/// that need a lifetime separate from this one.
	/// </summary>
	public BinaryResourceDownloader CreateNewRef() => FromPinned(this);
	/// <summary>
	/// Asks the native model to construct a fresh downloader; the public parameterless constructor
	/// then takes ownership of it.
	/// </summary>
	static BrdBinaryResourceDownloader__Internal BuildNative() {
		return Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.BinaryResourceDownloader();
	}
	public BinaryResourceDownloader() : this(BuildNative()) { }
	/**
	 * Allows Swift to get the actual absolute path on the file system, in order to download it, to build
	 * the URLRequest.
	 *
	 * @Swift
	 */
	public string AbsolutePath(string relativeFilePath) {
		// Every member below repeats this guard, so no native argument handles are created once
		// the wrapper is disposed.
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		// The native string result is converted to a managed string and its native handle released
		// in one step.
		return Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.AbsolutePath(pointer.Ref, relativeFilePath).UnwrapStringAndDispose();
	}
	/**
	 * @swift
	 */
	public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinaryDataModel> AllBinaries() {
		// The returned wrapper holds the live native query. The mapper builds a `BinaryDataModel`
		// from each element with its own new reference, so the model stays valid independently of
		// the element it came from.
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinaryDataModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.AllBinaries(pointer.Ref).Wrap(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinaryDataModel(new ModelsBinaryDataBinaryDataModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
	}
	/**
	 * @swift
	 */
	public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinariesDownloadCount> BinariesDownloadCount() {
		// Same live-query pattern as `AllBinaries`, but each element is mapped to a
		// `BinariesDownloadCount` wrapper.
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinariesDownloadCount>(Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.BinariesDownloadCount(pointer.Ref).Wrap(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinariesDownloadCount(new ModelsBinaryDataBinariesDownloadCount__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
	}
	/**
	 * @swift
	 */
	public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinaryDataModel> BinariesForOwnerUid(string ownerUid) {
		// Same live-query pattern, with the owner uid passed through unchanged to filter on the
		// native side.
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinaryDataModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.BinariesForOwnerUid(pointer.Ref, ownerUid).Wrap(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinaryDataModel(new ModelsBinaryDataBinaryDataModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
	}
	/**
	 * @swift
	 */
	public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinaryDataModel> BinariesForType(DordeTor.Foundation.Models.BinaryType type) {
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		// The converted native enum is a temporary handle released when the method returns, after
		// the query has been created with it.
		using var type_ = DordeTor.Foundation.Models.EnumConverters.ToNative(type);
		return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinaryDataModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.BinariesForType(pointer.Ref, type_.Ref).Wrap(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinaryDataModel(new ModelsBinaryDataBinaryDataModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
	}
	/**
	 * @noswift
	 */
	public ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinaryDataModel> BinariesForUpload(string fileName, ProjectUid projectUid, string ownerId, DordeTor.Foundation.Models.BinaryType type, DordeTor.Foundation.Models.BinaryResourceRemote remote, IList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.PostProcessedBinaryModel> postProcessedModels) {
		// All native argument handles below are declared with `using`, so they are released when
		// the method returns, in reverse declaration order.
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		using var type_ = DordeTor.Foundation.Models.EnumConverters.ToNative(type);
		using var remote_ = DordeTor.Foundation.Models.EnumConverters.ToNative(remote);
		// Each post-processed model is passed through by its existing `pointer` with the flag set
		// to false. Compare `CancelDownloadsTypes`, where freshly converted enum handles are
		// passed with true.
		using var postProcessedModels_ = CollectionExtensions.ToKotlin<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.PostProcessedBinaryModel, ModelsBinaryDataPostProcessedBinaryModel__Internal>(postProcessedModels, genericParam => (pointer: genericParam.pointer, false));

		// `ProjectUid` is dereferenced through `projectUid.pointer`, so a null project uid throws
		// `NullReferenceException` before the native call.
		using var _result = Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.BinariesForUpload(pointer.Ref, fileName, projectUid.pointer.Ref, ownerId, type_.Ref, remote_.Ref, postProcessedModels_.Ref).Wrap();
        // Copies the native list eagerly; each element gets its own new reference, so the returned
        // items remain usable after `_result` is released at method exit.
        return CollectionExtensions.ToList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinaryDataModel>(_result, x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinaryDataModel(new ModelsBinaryDataBinaryDataModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
	}
	/**
	 * @swift
	 */
	public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinaryDataModel> BinaryForOwnerUid(string uid, DordeTor.Foundation.Models.BinaryType type) {
		// Like `BinariesForOwnerUid`, but narrowed to one binary type; the result is still a list
		// query, not a single item.
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		using var type_ = DordeTor.Foundation.Models.EnumConverters.ToNative(type);
		return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinaryDataModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.BinaryForOwnerUid(pointer.Ref, uid, type_.Ref).Wrap(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinaryDataModel(new ModelsBinaryDataBinaryDataModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
	}
	/**
	 * @noswift
	 */
	internal KotlinRef<OneQuery__Internal> BinaryProgressAndTotal() {
		// Returns the raw wrapped native query instead of a typed wrapper, leaving disposal of the
		// returned reference to the internal caller.
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		return Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.BinaryProgressAndTotal(pointer.Ref).Wrap();
	}
	/**
	 * @noswift
	 */
	public void CancelDownloadsTypes(IList<DordeTor.Foundation.Models.BinaryType> types) {
		// Each managed enum value is converted into a new native handle, marked with true, before
		// the whole list is handed over.
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		using var types_ = CollectionExtensions.ToKotlin<DordeTor.Foundation.Models.BinaryType, ModelsBinaryDataBinaryType__Internal>(types, genericParam => (DordeTor.Foundation.Models.EnumConverters.ToNative(genericParam), true));
		Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.CancelDownloadsTypes(pointer.Ref, types_.Ref);
	}
	/**
	 * @noswift
	 */
	public void CancelSheetDownloads(bool isCurrent) {
		// Forwards the flag unchanged; the native side decides which sheet downloads it covers.
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.CancelSheetDownloads(pointer.Ref, isCurrent);
	}
	/**
	 * @noswift
	 */
	public void CommitUploadingBinaries(IList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinaryDataModel> binaries) {
		// Binaries are passed by their existing pointers with the flag false. Only the temporary
		// native list built here is released at method exit.
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		using var binaries_ = CollectionExtensions.ToKotlin<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinaryDataModel, ModelsBinaryDataBinaryDataModel__Internal>(binaries, genericParam => (genericParam.pointer, false));

		Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.CommitUploadingBinaries(pointer.Ref, binaries_.Ref);
	}
	/**
	 * @swift
	 */
	public OneQueryWrapper<double> CompletedDownloadPercentage() {
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		return new OneQueryWrapper<double>(Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.CompletedDownloadPercentage(pointer.Ref).Wrap(), x => x.ToDouble());
	}
	/**
	 * @swift
	 */
	public OneQueryWrapper<long> CountOfNonFailedMissingBinaries() {
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		// Live single-value query whose native value is converted with `ToLong` on read.
		return new OneQueryWrapper<long>(Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.CountOfNonFailedMissingBinaries(pointer.Ref).Wrap(), x => x.ToLong());
	}
	/**
	 * @noswift
	 */
	internal void DeleteBinaries(KotlinCollectionsCollection__Internal ownerIds, KotlinCollectionsCollection__Internal types) {
		// Takes already-native collections and forwards them as is; this method neither converts
		// nor releases them, so the caller keeps ownership.
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.DeleteBinaries(pointer.Ref, ownerIds, types);
	}
	/**
	 * @noswift
	 */
	public void DeleteBinaries_(IList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinaryDataModel> binaries) {
		// Managed counterpart of `DeleteBinaries`, deleting specific model instances instead of
		// filtering by owner ids and types.
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		using var binaries_ = CollectionExtensions.ToKotlin<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinaryDataModel, ModelsBinaryDataBinaryDataModel__Internal>(binaries, genericParam => (genericParam.pointer, false));

		Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.DeleteBinaries_(pointer.Ref, binaries_.Ref);
	}
	/**
	 * @noswift
	 */
	public void DownloadBinariesType(DordeTor.Foundation.Models.BinaryType type) {
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		// Converted enum handle is released at method exit.
		using var type_ = DordeTor.Foundation.Models.EnumConverters.ToNative(type);
		Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.DownloadBinariesType(pointer.Ref, type_.Ref);
	}
	/**
	 * @noswift
	 */
	public void DownloadSheetBinaries(bool isCurrent) {
		// Download counterpart of `CancelSheetDownloads` and `PurgeSheetBinaries`, taking the same
		// flag.
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.DownloadSheetBinaries(pointer.Ref, isCurrent);
	}
	/**
	 * @swift
	 */
	public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinaryDownloadStats DownloadStats() {
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		// The native result is handed straight to the stats wrapper constructor without the `Wrap`
		// step used for queries.
		return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinaryDownloadStats(Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.DownloadStats(pointer.Ref));
	}
	/**
	 * @noswift
	 */
	public DordeTor.Foundation.Models.BinaryDownloadStatus GetAggregateStatus(string ownerUid, long revision) {
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		// The native status enum is converted to the managed enum and its native handle released
		// in one call.
		return DordeTor.Foundation.Models.EnumConverters.ToManagedAndDispose(Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.GetAggregateStatus(pointer.Ref, ownerUid, revision));
	}
	/**
	 * @swift
	 */
	public bool IsBinaryPrioritized(string ownerUid) {
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		// Returns the native boolean directly; nothing needs converting or releasing.
		return Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.IsBinaryPrioritized(pointer.Ref, ownerUid);
	}
	/**
	 * @noswift
	 */
	public void PrioritizeDownload(DordeTor.Foundation.Models.BinaryType type, string ownerUid) {
		// The trailing underscores on the overloads that follow keep the distinct native entry
		// points apart. This one selects a download by binary type and owner uid.
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		using var type_ = DordeTor.Foundation.Models.EnumConverters.ToNative(type);
		Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.PrioritizeDownload(pointer.Ref, type_.Ref, ownerUid);
	}
	/**
	 * @noswift
	 */
	public void PrioritizeDownload_(DordeTor.Foundation.Models.BinaryType type, string ownerUid, bool shouldDownloadDisabled) {
		// Same selection as `PrioritizeDownload`, with the extra `shouldDownloadDisabled` flag
		// forwarded unchanged.
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		using var type_ = DordeTor.Foundation.Models.EnumConverters.ToNative(type);
		Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.PrioritizeDownload_(pointer.Ref, type_.Ref, ownerUid, shouldDownloadDisabled);
	}
	/**
	 * @noswift
	 */
	public void PrioritizeDownload__(string relativeFilePath) {
		// Selects the download by its relative file path instead of by type and owner.
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.PrioritizeDownload__(pointer.Ref, relativeFilePath);
	}
	/**
	 * @noswift
	 */
	public void PrioritizeDownload___(string relativeFilePath, bool shouldDownloadDisabled) {
		// Path-based variant carrying the same `shouldDownloadDisabled` flag as
		// `PrioritizeDownload_`.
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.PrioritizeDownload___(pointer.Ref, relativeFilePath, shouldDownloadDisabled);
	}
	/**
	 * @noswift
	 */
	public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinaryDownloadProgress ProgressForType(DordeTor.Foundation.Models.BinaryType type) {
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		using var type_ = DordeTor.Foundation.Models.EnumConverters.ToNative(type);
		// Unlike `CompletedDownloadPercentage`, this returns a wrapper built from the value at
		// call time rather than a live query.
		return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinaryDownloadProgress(Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.ProgressForType(pointer.Ref, type_.Ref));
	}
	/**
	 * @noswift
	 */
	public void PurgeBinariesTypes(IList<DordeTor.Foundation.Models.BinaryType> types) {
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		// Same conversion as `CancelDownloadsTypes`: every enum becomes a new native handle marked
		// true, and the temporary list is released at method exit.
		using var types_ = CollectionExtensions.ToKotlin<DordeTor.Foundation.Models.BinaryType, ModelsBinaryDataBinaryType__Internal>(types, genericParam => (DordeTor.Foundation.Models.EnumConverters.ToNative(genericParam), true));

		Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.PurgeBinariesTypes(pointer.Ref, types_.Ref);
	}
	/**
	 * @noswift
	 */
	public void PurgeSheetBinaries(bool isCurrent) {
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		// Purge counterpart of the sheet download and cancel methods, forwarding the same flag.
		Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.PurgeSheetBinaries(pointer.Ref, isCurrent);
	}
	/**
	 * @noswift
	 */
	internal void RegisterCompletionHandler(KotlinFunction0__Internal handler) {
		// The handler is an existing native function object; this wrapper passes it on and does
		// not take ownership of it.
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.RegisterCompletionHandler(pointer.Ref, handler);
	}
	/**
	 * @noswift
	 */
	internal void RegisterPostProcessor(DordeTor.Foundation.Models.BinaryType binaryType, BrdBinaryPostProcessor__Internal postProcessor) {
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		// Only the converted enum is released here; the post-processor handle stays owned by the
		// caller.
		using var binaryType_ = DordeTor.Foundation.Models.EnumConverters.ToNative(binaryType);
		Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.RegisterPostProcessor(pointer.Ref, binaryType_.Ref, postProcessor);
	}
	public string RelativeFilePathFromUrlPath(string urlPath) {
		if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
		// Converts a URL path to the relative path form used by `AbsolutePath` and the path-based
		// `PrioritizeDownload__`; the native string is released after conversion.
		return Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.RelativeFilePathFromUrlPath(pointer.Ref, urlPath).UnwrapStringAndDispose();
	}
	/**
	 * @noswift
	 */
	public void CancelDownloadsBlocking() => DordeTor.Foundation.Root.Com.Dordetor.GalbevanNamespace.CancelDownloadsBlocking(this);
	/**
	 * @swift
	 */
	public void CancelDownloadsNonBlocking() => DordeTor.Foundation.Root.Com.Dordetor.GalbevanNamespace.CancelDownloadsNonBlocking(this);
	public partial class BinaryResourceDownloaderCompanion : KotlinWrapper {
		/// <summary>
		/// Owned reference to the native companion object.
		/// </summary>
		internal readonly KotlinRef<BrdBinaryResourceDownloaderCompanion__Internal> pointer;

		internal BinaryResourceDownloaderCompanion(BrdBinaryResourceDownloaderCompanion__Internal item)
		{
		    // Unlike the outer constructor, the item is placed in a `KotlinRef` directly instead
		    // of through `Wrap`.
		    pointer = new KotlinRef<BrdBinaryResourceDownloaderCompanion__Internal>(item);
		}
		internal override IntPtr GetPinned() {
			return pointer.Pinned;
		}
		/// <summary>
		/// Obtains the native companion instance from the model, so each default-constructed
		/// wrapper refers to that instance.
		/// </summary>
		public BinaryResourceDownloaderCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.companion.Instance()) { }
		protected override void OnDispose() {
			pointer?.Dispose();
		}
		public override string ToString() {
			if (isDisposed) return "[Disposed!] " + base.ToString();
			return base.ToString();
		}
		/// <summary>
		/// Same null-is-castable rule as the outer class, checked against the companion's native
		/// type.
		/// </summary>
		public static bool IsCastableFrom(KotlinWrapper other) {
			if (other == null) return true;
			return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.companion.Type());
		}
		public static BinaryResourceDownloaderCompanion TryCastFrom(KotlinWrapper other) {
			if (IsCastableFrom(other)) return FromPinned(other);
			return null;
		}
		/// <summary>
		/// Null returns null; a non-null object of another native type throws
		/// `InvalidCastException`.
		/// </summary>
		public static BinaryResourceDownloaderCompanion CastFrom(KotlinWrapper other) {
			if (other == null) return null;
			var retval = TryCastFrom(other);
			if (retval == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(BinaryResourceDownloaderCompanion)}");
			return retval;
		}
		/// <summary>
		/// Resolves a stable reference and takes its pinned handle as is, without creating a new
		/// reference.
		/// </summary>
		internal static BinaryResourceDownloaderCompanion FromStableRef(IntPtr stableRef) {
			return new BinaryResourceDownloaderCompanion(new BrdBinaryResourceDownloaderCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
		}
		/// <summary>
		/// Returns null for a null source or zero handle; otherwise the new wrapper holds its own
		/// fresh reference.
		/// </summary>
		internal static BinaryResourceDownloaderCompanion FromPinned(IKotlinPinned kotlinPinned) {
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
			return new BinaryResourceDownloaderCompanion(new BrdBinaryResourceDownloaderCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });
		}
		public BinaryResourceDownloaderCompanion CreateNewRef() => FromPinned(this);
		/**
		 * @noswift
		 */
		public string RelativeBinaryDirectoryForProject(ProjectUid projectUid) {
			// `projectUid` must be non-null because its pointer is dereferenced. The native string
			// result is released after conversion.
			if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.companion.RelativeBinaryDirectoryForProject(pointer.Ref, projectUid.pointer.Ref).UnwrapStringAndDispose();
		}
		/**
		 * @noswift
		 */
		public string RelativeFilePathForFile(string fileName, DordeTor.Foundation.Models.BinaryType fileType, string ownerId, ProjectUid projectUid) {
			if (isDisposed) throw new ObjectDisposedException(nameof(BinaryResourceDownloader), "Accessing disposed object");
			// The converted file-type handle lives until method exit. The native result string is
			// converted and released, as in `RelativeBinaryDirectoryForProject`.
			using var fileType_ = DordeTor.Foundation.Models.EnumConverters.ToNative(fileType);
			return Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloader.companion.RelativeFilePathForFile(pointer.Ref, fileName, fileType_.Ref, ownerId, projectUid.pointer.Ref).UnwrapStringAndDispose();
		}
	}
}
}
