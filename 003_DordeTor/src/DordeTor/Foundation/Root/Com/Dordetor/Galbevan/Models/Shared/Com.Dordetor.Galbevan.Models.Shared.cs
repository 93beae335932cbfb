/*
 * Wraps a native nested filter element and exposes its two flags, name, parent, parent ids and uid
 * as lazily fetched, cached managed values. Every property is a bool or a string, so only pointer
 * holds a native handle and OnDispose releases just that. Instances come from FromPinned,
 * FromStableRef, Copy or one of two constructors. The public constructor takes the six fields; the
 * internal one also forwards seen1 and a kotlinx.serialization constructor marker to a separate
 * native entry point. The nested companion wrapper reaches the native companion instance and its
 * serializer.
 */
using System;
using System.Collections.Immutable;
using CodeGen;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Shared
{
public partial class NestedElementFilterModel : KotlinWrapper {
	/// <summary>
	/// AutoSelected and HasChildren come back from their getters as plain bools, while the other
	/// four are native strings unwrapped into managed strings.
	/// </summary>
	private readonly Lazy<bool> lazyAutoSelected;
	private readonly Lazy<bool> lazyHasChildren;
	private readonly Lazy<string> lazyName;
	private readonly Lazy<string> lazyParent;
	private readonly Lazy<string> lazyParentIds;
	private readonly Lazy<string> lazyUid;

	internal readonly KotlinRef<ModelsSharedNestedElementFilterModel__Internal> pointer;
	internal override unsafe IntPtr GetPinned() => pointer.Pinned;
	public bool AutoSelected => lazyAutoSelected.Value;
	public bool HasChildren => lazyHasChildren.Value;
	public string Name => lazyName.Value;
	public string Parent => lazyParent.Value;
	public string ParentIds => lazyParentIds.Value;
	public string Uid => lazyUid.Value;
	
	
	
	/// <summary>
	/// Only pointer is set here. Each getter runs on the first read of its property and throws
	/// ObjectDisposedException if the wrapper was disposed before that read.
	/// </summary>
	internal NestedElementFilterModel(ModelsSharedNestedElementFilterModel__Internal item) : base() {
		pointer = item.Wrap();
		var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.shared.nestedElementFilterModel;
		lazyAutoSelected = new Lazy<bool>(() => {
			if (isDisposed)
				throw new ObjectDisposedException("NestedElementFilterModel", "Accessing disposed object");
			var __result = model.Get_AutoSelected(item);
			return __result;
		});
		lazyHasChildren = new Lazy<bool>(() => {
			if (isDisposed)
				throw new ObjectDisposedException("NestedElementFilterModel", "Accessing disposed object");
			var __result = model.Get_HasChildren(item);
			return __result;
		});
		lazyName = new Lazy<string>(() => {
			if (isDisposed)
				throw new ObjectDisposedException("NestedElementFilterModel", "Accessing disposed object");
			var __result = model.Get_Name(item).UnwrapStringAndDispose();
			return __result;
		});
		lazyParent = new Lazy<string>(() => {
			if (isDisposed)
				throw new ObjectDisposedException("NestedElementFilterModel", "Accessing disposed object");
			var __result = model.Get_Parent(item).UnwrapStringAndDispose();
			return __result;
		});
		lazyParentIds = new Lazy<string>(() => {
			if (isDisposed)
				throw new ObjectDisposedException("NestedElementFilterModel", "Accessing disposed object");
			var __result = model.Get_ParentIds(item).UnwrapStringAndDispose();
			return __result;
		});
		lazyUid = new Lazy<string>(() => {
			if (isDisposed)
				throw new ObjectDisposedException("NestedElementFilterModel", "Accessing disposed object");
			var __result = model.Get_Uid(item).UnwrapStringAndDispose();
			return __result;
		});
	}
	
	/// <summary>
	/// None of the Lazy values owns a native handle, so unlike wrappers with uid properties, only
	/// pointer needs releasing.
	/// </summary>
	protected override void OnDispose() {
		pointer?.Dispose();
	}
	
	public override string ToString() {
		if (isDisposed)
			return $"[Disposed!] {base.ToString()}";
		return this.KotlinToString();
	}
	
	/// <summary>
	/// Null is reported as castable so that TryCastFrom maps it to null instead of failing.
	/// </summary>
	public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.shared.nestedElementFilterModel.Type());
	public static NestedElementFilterModel TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
	public static NestedElementFilterModel CastFrom(KotlinWrapper other) {
		if (other == null) return null;
		return TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to NestedElementFilterModel");
	}
	internal static NestedElementFilterModel FromStableRef(IntPtr stableRef) => new NestedElementFilterModel(new ModelsSharedNestedElementFilterModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
	internal static new NestedElementFilterModel FromPinned(IKotlinPinned kotlinPinned) {
		if ((kotlinPinned == null) || (kotlinPinned.Pinned == IntPtr.Zero)) return null;
		return new NestedElementFilterModel(new ModelsSharedNestedElementFilterModel__Internal { pinned = kotlinPinned.CreateNewRef() });
	}
	
	public NestedElementFilterModel CreateNewRef() => FromPinned(this);
	/// <summary>
	/// Forwards seen1 and serializationConstructorMarker unchanged to the native
	/// NestedElementFilterModel. The public overload calls NestedElementFilterModel_ instead, and
	/// the two static overloads are told apart only by their parameter lists.
	/// </summary>
	private static ModelsSharedNestedElementFilterModel__Internal BuildNative(int seen1, string uid, string name, string parent, bool hasChildren, string parentIds, bool autoSelected, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) => Lib.instance.kotlin.root.com.dordetor.galbevan.models.shared.nestedElementFilterModel.NestedElementFilterModel(seen1, uid, name, parent, hasChildren, parentIds, autoSelected, serializationConstructorMarker);
	/// <summary>
	/// Being internal, this serialization path is reachable only from this assembly, and its result
	/// is wrapped by the internal constructor like any other instance.
	/// </summary>
	internal NestedElementFilterModel(int seen1, string uid, string name, string parent, bool hasChildren, string parentIds, bool autoSelected, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, uid, name, parent, hasChildren, parentIds, autoSelected, serializationConstructorMarker)) { }
	private static ModelsSharedNestedElementFilterModel__Internal BuildNative(string uid, string name, string parent, bool hasChildren, string parentIds, bool autoSelected) => Lib.instance.kotlin.root.com.dordetor.galbevan.models.shared.nestedElementFilterModel.NestedElementFilterModel_(uid, name, parent, hasChildren, parentIds, autoSelected);
	/// <summary>
	/// Parameters run uid, name, parent, hasChildren, parentIds, autoSelected, which differs from
	/// the alphabetical property order, so positional callers must follow this list.
	/// </summary>
	public NestedElementFilterModel(string uid, string name, string parent, bool hasChildren, string parentIds, bool autoSelected) : this(BuildNative(uid, name, parent, hasChildren, parentIds, autoSelected)) { }
	/// <summary>
	/// Copy needs every field again, in the same order as the public constructor, and returns a
	/// separate wrapper built from this object's reference; this instance is not disposed.
	/// </summary>
	public NestedElementFilterModel Copy(string uid, string name, string parent, bool hasChildren, string parentIds, bool autoSelected) {
		if (isDisposed)
			throw new ObjectDisposedException("NestedElementFilterModel", "Accessing disposed object");
		return new NestedElementFilterModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.shared.nestedElementFilterModel.Copy(pointer.Ref, uid, name, parent, hasChildren, parentIds, autoSelected));
	}
	
	// Object Overrides 
	// Object.equals(other: Any?): Boolean
	internal unsafe bool KotlinEquals(KotlinAny__Internal other) {
		// Takes a raw internal handle, so comparison through the native equals is open only to
		// code in this assembly.
		if (isDisposed)
			throw new ObjectDisposedException("NestedElementFilterModel", "Accessing disposed object");
		return Lib.instance.kotlin.root.com.dordetor.galbevan.models.shared.nestedElementFilterModel.KotlinEquals(pointer.Ref, other);
	}
	
	// Object.hashCode(): Int
	public unsafe int KotlinHashCode() {
		if (isDisposed)
			throw new ObjectDisposedException("NestedElementFilterModel", "Accessing disposed object");
		return Lib.instance.kotlin.root.com.dordetor.galbevan.models.shared.nestedElementFilterModel.KotlinHashCode(pointer.Ref);
	}
	
	// Object.toString(): String
	public unsafe string KotlinToString() {
		if (isDisposed)
			throw new ObjectDisposedException("NestedElementFilterModel", "Accessing disposed object");
		return Lib.instance.kotlin.root.com.dordetor.galbevan.models.shared.nestedElementFilterModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
	}
	public partial class NestedElementFilterModelCompanion : KotlinWrapper {
		
		/// <summary>
		/// Holds the reference to the native companion object. It is created directly with new
		/// KotlinRef rather than through Wrap, and released in OnDispose.
		/// </summary>
		internal readonly KotlinRef<ModelsSharedNestedElementFilterModelCompanion__Internal> pointer;

		internal NestedElementFilterModelCompanion(ModelsSharedNestedElementFilterModelCompanion__Internal item)
		{
		    pointer = new KotlinRef<ModelsSharedNestedElementFilterModelCompanion__Internal>(item);
		}
		internal override unsafe IntPtr GetPinned() => pointer.Pinned;
		
		/// <summary>
		/// Fetches the native companion through Instance() and wraps it, so each call produces a
		/// new wrapper that has to be disposed on its own.
		/// </summary>
		public NestedElementFilterModelCompanion(): this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.shared.nestedElementFilterModel.companion.Instance()) {}
		
		protected override void OnDispose() {
			pointer?.Dispose();
		}
		
		/// <summary>
		/// Unlike the outer class, this uses the managed base.ToString rather than a native
		/// toString, prefixed with a marker once disposed.
		/// </summary>
		public override string ToString() {
			if (isDisposed)
				return $"[Disposed!] {base.ToString()}";
			return base.ToString();
		}
		
		public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.shared.nestedElementFilterModel.companion.Type());
		public static NestedElementFilterModel.NestedElementFilterModelCompanion TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
		public static NestedElementFilterModel.NestedElementFilterModelCompanion CastFrom(KotlinWrapper other) {
			if (other == null) return null;
			return TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to NestedElementFilterModelCompanion");
		}
		internal static NestedElementFilterModel.NestedElementFilterModelCompanion FromStableRef(IntPtr stableRef) => new NestedElementFilterModel.NestedElementFilterModelCompanion(new ModelsSharedNestedElementFilterModelCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
		/// <summary>
		/// Follows the same null and zero-address rules as the outer FromPinned but produces a
		/// companion wrapper.
		/// </summary>
		internal static new NestedElementFilterModel.NestedElementFilterModelCompanion FromPinned(IKotlinPinned kotlinPinned) {
			if ((kotlinPinned == null) || (kotlinPinned.Pinned == IntPtr.Zero)) return null;
			return new NestedElementFilterModel.NestedElementFilterModelCompanion(new ModelsSharedNestedElementFilterModelCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });
		}
		
		public NestedElementFilterModel.NestedElementFilterModelCompanion CreateNewRef() => FromPinned(this);
		/// <summary>
		/// Returns the native KSerializer wrapped in a KotlinRef. Nothing in this class keeps or
		/// releases it, so the caller is responsible for disposing it.
		/// </summary>
		internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer() {
			if (isDisposed)
				throw new ObjectDisposedException("NestedElementFilterModel", "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.shared.nestedElementFilterModel.companion.Serializer(pointer.Ref).Wrap<KotlinxSerializationKSerializer__Internal>();
		}
		
	}
}
}
