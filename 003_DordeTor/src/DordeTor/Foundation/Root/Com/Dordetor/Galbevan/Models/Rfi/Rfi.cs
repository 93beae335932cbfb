/*
 * Wraps two native Kotlin model objects, Location and PermittedAttributes, each with a nested
 * companion wrapper, so C# code can create, read, copy, compare and cast them. Each wrapper keeps
 * a KotlinRef in pointer, passes pointer.Ref to the native functions reached through Lib.instance,
 * and releases that reference in OnDispose. Objects come either from C# values, which BuildNative
 * turns into a native object before the internal constructor wraps it, or from an existing native
 * reference through FromPinned or FromStableRef. Property values are fetched from the native side
 * on first read and cached, and most calls throw ObjectDisposedException once the wrapper is
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using CodeGen;
using static CodeGen.Lib;

#pragma warning disable 1591
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi {
public partial class Location : KotlinWrapper {
/// <summary>
/// Native reference for this object; every native call below passes pointer.Ref, and OnDispose
/// releases it.
/// </summary>
internal readonly KotlinRef<ModelsRfiLocation__Internal> pointer;
internal override IntPtr GetPinned() {
	return pointer.Pinned;
}

/// <summary>
/// The disposed check runs only inside the factory, so a description read before disposal is still
/// returned from the cache afterwards, while a first read after disposal throws
/// ObjectDisposedException.
/// </summary>
private readonly Lazy<string> lazyDescription;
public string Description {
	get {
		return lazyDescription.Value;
	}
}
internal Location(ModelsRfiLocation__Internal item) {
	pointer = item.Wrap();
	var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.location;
	// The factory captures item and the model function table once, and UnwrapStringAndDispose
	// converts the native string and releases it after the copy.
	lazyDescription = new Lazy<string>(() => { if (isDisposed) throw new ObjectDisposedException(nameof(Location), "Accessing disposed object"); return model.Get_Description.Invoke(item).UnwrapStringAndDispose();});
}

protected override void OnDispose() {
	pointer?.Dispose();
}

/// <summary>
/// Once disposed, falls back to the base text because KotlinToString would throw.
/// </summary>
public override string ToString() {
	if (isDisposed)
		return $"[Disposed!] {base.ToString()}";
	return KotlinToString();
}

public static bool IsCastableFrom(KotlinWrapper other) {
	// A null argument counts as castable and short-circuits before GetPinned is called;
	// TryCastFrom then gets null back from FromPinned.
	return (other == null) || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.location.Type.Invoke());
}

public static Location TryCastFrom(KotlinWrapper other) {
	// Returns null both for null input and for a native type mismatch; on success the result holds
	// its own new reference.
	if (IsCastableFrom(other)) return FromPinned(other);
	return null;
}

public static Location CastFrom(KotlinWrapper other) {
	// Unlike TryCastFrom, a mismatch throws InvalidCastException, while null input still returns
	// null.
	if (other == null) return null;
	var ret = TryCastFrom(other);
	if (ret == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to Location");
	return ret;
}
/// <summary>
/// Looks up the object for the stable reference handle and wraps its pinned value directly, without
/// calling CreateNewRef.
/// </summary>
internal static Location FromStableRef(IntPtr stableRef) {
	return new Location(new ModelsRfiLocation__Internal {
		pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
	});
}
/// <summary>
/// Returns null for a null source or a zero pointer; otherwise the wrapper holds the reference
/// returned by kotlinPinned.CreateNewRef, which its own OnDispose releases.
/// </summary>
internal static Location FromPinned(IKotlinPinned kotlinPinned) {
	if (kotlinPinned == null) return null;
	if (kotlinPinned.Pinned == IntPtr.Zero) return null;
	return new Location(new ModelsRfiLocation__Internal {
		pinned = kotlinPinned.CreateNewRef()
	});
}
/// <summary>
/// Gives a second wrapper over the same native object with its own reference; the caller disposes
/// it separately from this one.
/// </summary>
public Location CreateNewRef() {
	return FromPinned(this);
}
/// <summary>
/// Passes seen1, description and the marker unchanged to the native constructor that takes all
/// three.
/// </summary>
static ModelsRfiLocation__Internal BuildNative(int seen1, string description, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) {
	return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.location.Location.Invoke(seen1, description, serializationConstructorMarker);
}

internal Location(int seen1, string description, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, description, serializationConstructorMarker)) {
}

/// <summary>
/// Builds the native object from the description alone; the public constructor below uses this
/// path.
/// </summary>
static ModelsRfiLocation__Internal BuildNative(string description) {
	return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.location.Location_.Invoke(description);
}

public Location(string description) : this(BuildNative(description)) {
}

/// <summary>
/// Throws if disposed; otherwise the native side builds a copy from this object with the given
/// description, and the result is wrapped as a new Location.
/// </summary>
public Location Copy(string description) {
	if (isDisposed) throw new ObjectDisposedException(nameof(Location), "Accessing disposed object");
	return new Location(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.location.Copy.Invoke(pointer.Ref, description));
}

/// <summary>
/// Equality is decided natively and takes the internal representation, not a C# wrapper.
/// </summary>
internal bool KotlinEquals(KotlinAny__Internal other) {
	if (isDisposed) throw new ObjectDisposedException(nameof(Location), "Accessing disposed object");
	return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.location.KotlinEquals.Invoke(pointer.Ref, other);
}

/// <summary>
/// The hash comes from the native object and is exposed separately from GetHashCode.
/// </summary>
public int KotlinHashCode() {
	if (isDisposed) throw new ObjectDisposedException(nameof(Location), "Accessing disposed object");
	return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.location.KotlinHashCode.Invoke(pointer.Ref);
}

public string KotlinToString() {
	if (isDisposed) throw new ObjectDisposedException(nameof(Location), "Accessing disposed object");
	return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.location.KotlinToString.Invoke(pointer.Ref).UnwrapStringAndDispose();
}
public partial class LocationCompanion : KotlinWrapper {
internal readonly KotlinRef<ModelsRfiLocationCompanion__Internal> pointer;

internal LocationCompanion(ModelsRfiLocationCompanion__Internal item)
{
    pointer = new KotlinRef<ModelsRfiLocationCompanion__Internal>(item);
}
internal override IntPtr GetPinned() {
	return pointer.Pinned;
}
/// <summary>
/// The public constructor wraps the companion instance returned by the native Instance function.
/// </summary>
public LocationCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.location.companion.Instance.Invoke()) {
}

protected override void OnDispose() {
	pointer?.Dispose();
}

/// <summary>
/// Uses the base text even when not disposed, since no native toString call is wired here.
/// </summary>
public override string ToString() {
	if (isDisposed)
		return $"[Disposed!] {base.ToString()}";
	return base.ToString();
}

public static bool IsCastableFrom(KotlinWrapper other) {
	return (other == null) || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.location.companion.Type.Invoke());
}

public static LocationCompanion TryCastFrom(KotlinWrapper other) {
	if (IsCastableFrom(other)) return FromPinned(other);
	return null;
}

public static LocationCompanion CastFrom(KotlinWrapper other) {
	if (other == null) return null;
	var ret = TryCastFrom(other);
	if (ret == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to LocationCompanion");
	return ret;
}
internal static LocationCompanion FromStableRef(IntPtr stableRef) {
	return new LocationCompanion(new ModelsRfiLocationCompanion__Internal {
		pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
	});
}
/// <summary>
/// Same null and zero-pointer rules as Location.FromPinned, returning a companion wrapper with a
/// fresh reference.
/// </summary>
internal static LocationCompanion FromPinned(IKotlinPinned kotlinPinned) {
	if (kotlinPinned == null) return null;
	if (kotlinPinned.Pinned == IntPtr.Zero) return null;
	return new LocationCompanion(new ModelsRfiLocationCompanion__Internal {
		pinned = kotlinPinned.CreateNewRef()
	});
}
public LocationCompanion CreateNewRef() {
	return FromPinned(this);
}
/// <summary>
/// Fetches the native serializer through this companion and hands it back wrapped in a KotlinRef
/// for the caller to hold.
/// </summary>
internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer() {
	if (isDisposed) throw new ObjectDisposedException(nameof(Location), "Accessing disposed object");
	return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.location.companion.Serializer.Invoke(pointer.Ref).Wrap();
}
}
}


public partial class PermittedAttributes : KotlinWrapper {
internal readonly KotlinRef<ModelsRfiPermittedAttributes__Internal> pointer;
internal override IntPtr GetPinned() {
	return pointer.Pinned;
}

private readonly Lazy<string> lazyName;
public string Name {
	get {
		return lazyName.Value;
	}
}
/// <summary>
/// Values is built on first read as a list of new RfiAttributeValue wrappers, and this object
/// disposes them in OnDispose.
/// </summary>
private readonly Lazy<ImmutableList<RfiAttributeValue>> lazyValues;
public ImmutableList<RfiAttributeValue> Values {
	get {
		return lazyValues.Value;
	}
}
internal PermittedAttributes(ModelsRfiPermittedAttributes__Internal item) {
	pointer = item.Wrap();
	var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.permittedAttributes;
	lazyName = new Lazy<string>(() => { if (isDisposed) throw new ObjectDisposedException(nameof(PermittedAttributes), "Accessing disposed object"); return model.Get_Name.Invoke(item).UnwrapStringAndDispose();});
	// The native list is disposed at the end of the factory; each element gets its own reference
	// through CreateNewRef, so the wrappers stay usable after the list is released.
	lazyValues = new Lazy<ImmutableList<RfiAttributeValue>>(() => { if (isDisposed) throw new ObjectDisposedException(nameof(PermittedAttributes), "Accessing disposed object"); using var __tmp = model.Get_Values.Invoke(item).Wrap(); return __tmp.ToList(x => new RfiAttributeValue(new ModelsRfiRfiAttributeValue__Internal {pinned = ((IKotlinPinned)x).CreateNewRef()})); });
}

/// <summary>
/// Elements are disposed only if Values was ever read; wrappers taken from Values are disposed
/// together with this object, so callers must not use them afterwards.
/// </summary>
protected override void OnDispose() {
	pointer?.Dispose();
	if (lazyValues.IsValueCreated) { var value = lazyValues.Value; if ((value != null) && value.Any()) { foreach (var item in value) { item.Dispose(); } } }
}

public override string ToString() {
	if (isDisposed)
		return $"[Disposed!] {base.ToString()}";
	return KotlinToString();
}

/// <summary>
/// Null is castable here as well, so TryCastFrom(null) returns null instead of throwing.
/// </summary>
public static bool IsCastableFrom(KotlinWrapper other) {
	return (other == null) || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.permittedAttributes.Type.Invoke());
}

public static PermittedAttributes TryCastFrom(KotlinWrapper other) {
	if (IsCastableFrom(other)) return FromPinned(other);
	return null;
}

public static PermittedAttributes CastFrom(KotlinWrapper other) {
	if (other == null) return null;
	var ret = TryCastFrom(other);
	if (ret == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to PermittedAttributes");
	return ret;
}
internal static PermittedAttributes FromStableRef(IntPtr stableRef) {
	return new PermittedAttributes(new ModelsRfiPermittedAttributes__Internal {
		pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
	});
}
/// <summary>
/// Returns null for a null source or zero pointer, otherwise a wrapper holding a new reference.
/// </summary>
internal static PermittedAttributes FromPinned(IKotlinPinned kotlinPinned) {
	if (kotlinPinned == null) return null;
	if (kotlinPinned.Pinned == IntPtr.Zero) return null;
	return new PermittedAttributes(new ModelsRfiPermittedAttributes__Internal {
		pinned = kotlinPinned.CreateNewRef()
	});
}
public PermittedAttributes CreateNewRef() {
	return FromPinned(this);
}
static ModelsRfiPermittedAttributes__Internal BuildNative(int seen1, string name, IList<RfiAttributeValue> values, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) {
	// ToKotlin turns values into a temporary native list, mapping each element to its pointer with
	// a false flag, and the using declaration releases that list after the native constructor
	// returns.
	using var __tmp_values = values.ToKotlin(genericParam => (genericParam.pointer, false)); 	return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.permittedAttributes.PermittedAttributes.Invoke(seen1, name, __tmp_values.Ref, serializationConstructorMarker);
}

internal PermittedAttributes(int seen1, string name, IList<RfiAttributeValue> values, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, name, values, serializationConstructorMarker)) {
}

static ModelsRfiPermittedAttributes__Internal BuildNative(string name, IList<RfiAttributeValue> values) {
	// Same list conversion as the serialization overload, then the two-argument native
	// constructor.
	using var __tmp_values = values.ToKotlin(genericParam => (genericParam.pointer, false)); 	return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.permittedAttributes.PermittedAttributes_.Invoke(name, __tmp_values.Ref);
}

public PermittedAttributes(string name, IList<RfiAttributeValue> values) : this(BuildNative(name, values)) {
}

/// <summary>
/// Throws if disposed; the new values are converted into a temporary native list that is released
/// once the native copy has been made.
/// </summary>
public PermittedAttributes Copy(string name, IList<RfiAttributeValue> values) {
	if (isDisposed) throw new ObjectDisposedException(nameof(PermittedAttributes), "Accessing disposed object");
	using var __tmp_values = values.ToKotlin(genericParam => (genericParam.pointer, false)); 	return new PermittedAttributes(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.permittedAttributes.Copy.Invoke(pointer.Ref, name, __tmp_values.Ref));
}

/// <summary>
/// Equality is delegated to the native object and takes the internal representation.
/// </summary>
internal bool KotlinEquals(KotlinAny__Internal other) {
	if (isDisposed) throw new ObjectDisposedException(nameof(PermittedAttributes), "Accessing disposed object");
	return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.permittedAttributes.KotlinEquals.Invoke(pointer.Ref, other);
}

public int KotlinHashCode() {
	if (isDisposed) throw new ObjectDisposedException(nameof(PermittedAttributes), "Accessing disposed object");
	return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.permittedAttributes.KotlinHashCode.Invoke(pointer.Ref);
}

public string KotlinToString() {
	if (isDisposed) throw new ObjectDisposedException(nameof(PermittedAttributes), "Accessing disposed object");
	return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.permittedAttributes.KotlinToString.Invoke(pointer.Ref).UnwrapStringAndDispose();
}
public partial class PermittedAttributesCompanion : KotlinWrapper {
internal readonly KotlinRef<ModelsRfiPermittedAttributesCompanion__Internal> pointer;

internal PermittedAttributesCompanion(ModelsRfiPermittedAttributesCompanion__Internal item)
{
    pointer = new KotlinRef<ModelsRfiPermittedAttributesCompanion__Internal>(item);
}
internal override IntPtr GetPinned() {
	return pointer.Pinned;
}
/// <summary>
/// Wraps the companion instance returned by the native Instance function.
/// </summary>
public PermittedAttributesCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.permittedAttributes.companion.Instance.Invoke()) {
}

protected override void OnDispose() {
	pointer?.Dispose();
}

/// <summary>
/// Disposed or not, returns the base text, since no native toString call is used here.
/// </summary>
public override string ToString() {
	if (isDisposed)
		return $"[Disposed!] {base.ToString()}";
	return base.ToString();
}

public static bool IsCastableFrom(KotlinWrapper other) {
	return (other == null) || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.permittedAttributes.companion.Type.Invoke());
}

public static PermittedAttributesCompanion TryCastFrom(KotlinWrapper other) {
	if (IsCastableFrom(other)) return FromPinned(other);
	return null;
}

public static PermittedAttributesCompanion CastFrom(KotlinWrapper other) {
	if (other == null) return null;
	var ret = TryCastFrom(other);
	if (ret == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to PermittedAttributesCompanion");
	return ret;
}
internal static PermittedAttributesCompanion FromStableRef(IntPtr stableRef) {
	return new PermittedAttributesCompanion(new ModelsRfiPermittedAttributesCompanion__Internal {
		pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
	});
}
/// <summary>
/// Null or zero-pointer sources give null; otherwise the companion wrapper holds a new reference.
/// </summary>
internal static PermittedAttributesCompanion FromPinned(IKotlinPinned kotlinPinned) {
	if (kotlinPinned == null) return null;
	if (kotlinPinned.Pinned == IntPtr.Zero) return null;
	return new PermittedAttributesCompanion(new ModelsRfiPermittedAttributesCompanion__Internal {
		pinned = kotlinPinned.CreateNewRef()
	});
}
public PermittedAttributesCompanion CreateNewRef() {
	return FromPinned(this);
}
/// <summary>
/// Returns the native serializer obtained through this companion, wrapped in a KotlinRef.
/// </summary>
internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer() {
	if (isDisposed) throw new ObjectDisposedException(nameof(PermittedAttributes), "Accessing disposed object");
	return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.permittedAttributes.companion.Serializer.Invoke(pointer.Ref).Wrap();
}
}
}
}
#pragma warning restore 1591
