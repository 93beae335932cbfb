/*
 * Wraps a native search-text object and exposes its term, type and two uid wrappers as lazily
 * fetched, cached properties. Each factory calls the matching getter on the native model accessor
 * once. The type is mapped to the managed SearchTextType, and each uid becomes a wrapper over its
 * own native handle. Disposal releases pointer and whichever uid wrappers were created. New
 * instances come from FromPinned, TryCastFrom, FromStableRef, Copy, or the public constructor
 * through BuildNative.
 */
using System;
using System.Collections.Immutable;
using CodeGen;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.SearchText
{
public class SearchTextModel : KotlinWrapper {
	/// <summary>
	/// Of these four values, only the two uid wrappers own native handles, and they are the only
	/// ones OnDispose has to release.
	/// </summary>
	private readonly Lazy<SearchReferredItemUid> lazyReferredItemUid;
	private readonly Lazy<SearchSourceUid> lazySourceUid;
	private readonly Lazy<string> lazyTerm;
	private readonly Lazy<DordeTor.Foundation.Models.SearchTextType> lazyType;

	internal readonly KotlinRef<ModelsSearchTextSearchTextModel__Internal> pointer;
	internal override unsafe IntPtr GetPinned() => pointer.Pinned;
	public SearchReferredItemUid ReferredItemUid => lazyReferredItemUid.Value;
	public SearchSourceUid SourceUid => lazySourceUid.Value;
	public string Term => lazyTerm.Value;
	public DordeTor.Foundation.Models.SearchTextType Type => lazyType.Value;
	
	
	
	internal SearchTextModel(ModelsSearchTextSearchTextModel__Internal item) : base() {
		pointer = item.Wrap();
		var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.searchText.searchTextModel;
		lazyReferredItemUid = new Lazy<SearchReferredItemUid>(() => {
			if (isDisposed)
				throw new ObjectDisposedException("SearchTextModel", "Accessing disposed object");
			// The factory builds a new SearchReferredItemUid over the returned handle, and the
			// Lazy ensures at most one is created per instance.
			var __result = new SearchReferredItemUid(model.Get_ReferredItemUid(item));
			return __result;
		});
		lazySourceUid = new Lazy<SearchSourceUid>(() => {
			if (isDisposed)
				throw new ObjectDisposedException("SearchTextModel", "Accessing disposed object");
			var __result = new SearchSourceUid(model.Get_SourceUid(item));
			return __result; 
		});
		lazyTerm = new Lazy<string>(() => {
			if (isDisposed)
				throw new ObjectDisposedException("SearchTextModel", "Accessing disposed object");
			var __result = model.Get_Term(item).UnwrapStringAndDispose();
			return __result;
		});
		lazyType = new Lazy<DordeTor.Foundation.Models.SearchTextType>(() => {
			if (isDisposed)
				throw new ObjectDisposedException("SearchTextModel", "Accessing disposed object");
			// EnumConverters maps the native enum handle to the managed SearchTextType and keeps
			// no wrapper, so nothing is left to dispose.
			var __result = DordeTor.Foundation.Models.EnumConverters.ToManagedAndDispose(model.Get_Type(item));
			return __result;
		});
	}
	
	/// <summary>
	/// Only uid wrappers that were actually created get disposed, so an instance whose uids were
	/// never read releases just pointer.
	/// </summary>
	protected override void OnDispose() {
		pointer?.Dispose();
		if (lazyReferredItemUid.IsValueCreated)
			lazyReferredItemUid.Value?.Dispose();
		if (lazySourceUid.IsValueCreated)
			lazySourceUid.Value?.Dispose();
	}
	
	public override string ToString() {
		if (isDisposed)
			return $"[Disposed!] {base.ToString()}";
		return this.KotlinToString();
	}
	
	public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.searchText.searchTextModel.Type());
	/// <summary>
	/// Null passes IsCastableFrom and reaches FromPinned, which returns null for it. A mismatched
	/// type also gives null here, unlike CastFrom, which throws.
	/// </summary>
	public static SearchTextModel TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
	public static SearchTextModel CastFrom(KotlinWrapper other) {
		if (other == null) return null;
		return TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to SearchTextModel");
	}
	/// <summary>
	/// Resolves stableRef through GetObjectFromStableRef and wraps the resulting pinned address in
	/// a new instance.
	/// </summary>
	internal static SearchTextModel FromStableRef(IntPtr stableRef) => new SearchTextModel(new ModelsSearchTextSearchTextModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
	internal static new SearchTextModel FromPinned(IKotlinPinned kotlinPinned) {
		if ((kotlinPinned == null) || (kotlinPinned.Pinned == IntPtr.Zero)) return null;
		return new SearchTextModel(new ModelsSearchTextSearchTextModel__Internal { pinned = kotlinPinned.CreateNewRef() });
	}
	
	public SearchTextModel CreateNewRef() => FromPinned(this);
	/// <summary>
	/// The managed enum becomes a native value that the using block releases after the native
	/// constructor returns. sourceUid and referredItemUid must be non-null because their pointer
	/// fields are read.
	/// </summary>
	private static ModelsSearchTextSearchTextModel__Internal BuildNative(string term, DordeTor.Foundation.Models.SearchTextType type, SearchSourceUid sourceUid, SearchReferredItemUid referredItemUid) {
		using(var type_pgenum = DordeTor.Foundation.Models.EnumConverters.ToNative(type)) {
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.searchText.searchTextModel.SearchTextModel(term, type_pgenum.Ref, sourceUid.pointer.Ref, referredItemUid.pointer.Ref);
		}
	}
	public SearchTextModel(string term, DordeTor.Foundation.Models.SearchTextType type, SearchSourceUid sourceUid, SearchReferredItemUid referredItemUid) : this(BuildNative(term, type, sourceUid, referredItemUid)) { }
	/// <summary>
	/// All four values are required. The new instance is built from this object's reference plus
	/// those values, and this wrapper is not disposed.
	/// </summary>
	public SearchTextModel Copy(string term, DordeTor.Foundation.Models.SearchTextType type, SearchSourceUid sourceUid, SearchReferredItemUid referredItemUid) {
		if (isDisposed)
			throw new ObjectDisposedException("SearchTextModel", "Accessing disposed object");
		using(var type_pgenum = DordeTor.Foundation.Models.EnumConverters.ToNative(type)) {
			return new SearchTextModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.searchText.searchTextModel.Copy(pointer.Ref, term, type_pgenum.Ref, sourceUid.pointer.Ref, referredItemUid.pointer.Ref));
		}
	}
	
	// Object Overrides 
	// Object.equals(other: Any?): Boolean
	internal unsafe bool KotlinEquals(KotlinAny__Internal other) {
		if (isDisposed)
			throw new ObjectDisposedException("SearchTextModel", "Accessing disposed object");
		return Lib.instance.kotlin.root.com.dordetor.galbevan.models.searchText.searchTextModel.KotlinEquals(pointer.Ref, other);
	}
	
	// Object.hashCode(): Int
	public unsafe int KotlinHashCode() {
		if (isDisposed)
			throw new ObjectDisposedException("SearchTextModel", "Accessing disposed object");
		return Lib.instance.kotlin.root.com.dordetor.galbevan.models.searchText.searchTextModel.KotlinHashCode(pointer.Ref);
	}
	
	// Object.toString(): String
	public unsafe string KotlinToString() {
		if (isDisposed)
			throw new ObjectDisposedException("SearchTextModel", "Accessing disposed object");
		return Lib.instance.kotlin.root.com.dordetor.galbevan.models.searchText.searchTextModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
	}
}
}
