/*
 * Wraps an object reached through pointer and forwards serialization of Vector lists to the
 * vectorListAsPointsArraySerializer bindings on Lib.instance. Deserialize turns a decoded list
 * into Vector wrappers, and Serialize turns Vector wrappers into a temporary list for the encoder.
 * The serial descriptor is fetched only when first read and is released by OnDispose only if it
 * was fetched. The cast helpers first check the runtime type through Lib.instance.IsInstance and
 * then build a wrapper with FromPinned.
 */
using CodeGen;
using System;
using System.Collections;
using System.Collections.Immutable;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations {
public class VectorListAsPointsArraySerializer : KotlinWrapper {
    /// <summary>
    /// Reference owned by this wrapper; OnDispose releases it.
    /// </summary>
    internal readonly KotlinRef<Av2foundationAnnotationsVectorListAsPointsArraySerializer__Internal> pointer;
    /// <summary>
    /// Holds the descriptor after its first read, so the binding is called at most once per
    /// wrapper.
    /// </summary>
    private readonly System.Lazy<KotlinRef<KotlinxSerializationDescriptorsSerialDescriptor__Internal>> lazyDescriptor;
    internal override System.IntPtr GetPinned() { return pointer.Pinned; }
    internal KotlinRef<KotlinxSerializationDescriptorsSerialDescriptor__Internal> Descriptor {
        get {
            return lazyDescriptor.Value;
        }
    }
    /// <summary>
    /// The descriptor factory captures item and model, so the later lookup uses the original item
    /// rather than pointer.
    /// </summary>
    internal VectorListAsPointsArraySerializer(Av2foundationAnnotationsVectorListAsPointsArraySerializer__Internal item) {
        this.pointer = item.Wrap();
        var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.vectorListAsPointsArraySerializer;
        lazyDescriptor = new System.Lazy<KotlinRef<KotlinxSerializationDescriptorsSerialDescriptor__Internal>>(
            () => {
                // Because this runs inside the factory, it fires only when the descriptor was
                // never read before disposal.
                if (isDisposed) throw new System.ObjectDisposedException(nameof(VectorListAsPointsArraySerializer), "Accessing disposed object");
                return model.Get_Descriptor
                            .Invoke(item).Wrap();
            });
    }
    protected override void OnDispose() {
        this.pointer?.Dispose();
        // Checking IsValueCreated avoids running the factory just to dispose its result.
        if (lazyDescriptor.IsValueCreated) {
            lazyDescriptor.Value?.Dispose();
        }
    }
    public override string ToString() =>
        isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
    /// <summary>
    /// A null argument counts as castable, so TryCastFrom(null) reaches FromPinned(null) and yields
    /// null.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) =>
        other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.vectorListAsPointsArraySerializer.Type.Invoke());
    public static VectorListAsPointsArraySerializer TryCastFrom(KotlinWrapper other) =>
        IsCastableFrom(other) ? FromPinned(other) : null;
    /// <summary>
    /// A null input gives null, while a non-null object of another type throws; for example, a
    /// WidthHeight passed here fails IsCastableFrom and raises InvalidCastException.
    /// </summary>
    public static VectorListAsPointsArraySerializer CastFrom(KotlinWrapper other) {
        if (other == null) return null;
        var result = TryCastFrom(other);
        if (result == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType().ToString()} to VectorListAsPointsArraySerializer");
        return result;
    }
    /// <summary>
    /// Resolves the stable ref through GetObjectFromStableRef and wraps the pinned value it
    /// returns.
    /// </summary>
    internal static VectorListAsPointsArraySerializer FromStableRef(System.IntPtr stableRef) => new VectorListAsPointsArraySerializer(new Av2foundationAnnotationsVectorListAsPointsArraySerializer__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
    /// <summary>
    /// Returns null for a null source or a zero Pinned; otherwise it takes its handle from
    /// kotlinPinned.CreateNewRef() instead of reusing the source's handle.
    /// </summary>
    internal static VectorListAsPointsArraySerializer FromPinned(global::CodeGen.IKotlinPinned kotlinPinned) =>
        kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero ? null : new VectorListAsPointsArraySerializer(new Av2foundationAnnotationsVectorListAsPointsArraySerializer__Internal() { pinned = kotlinPinned.CreateNewRef() });
    public VectorListAsPointsArraySerializer CreateNewRef() => FromPinned(this);
    /// <summary>
    /// The returned list is wrapped and then released by the using block once ToList finishes, and
    /// each element gets its own handle through CreateNewRef so that it outlives that list.
    /// </summary>
    internal ImmutableList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> Deserialize(KotlinxSerializationEncodingDecoder__Internal decoder) {
        if (isDisposed) throw new System.ObjectDisposedException(nameof(VectorListAsPointsArraySerializer), "Accessing disposed object");
        using (var __result = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.vectorListAsPointsArraySerializer.Deserialize
                                  .Invoke(pointer.Ref,decoder).Wrap()) {
            return __result.ToList(__it => new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(new Av2foundationGeometryVector__Internal() { pinned = __it.CreateNewRef() }));
        }
    }
    /// <summary>
    /// Each Vector is mapped to its pointer with a false flag, and the resulting temporary list is
    /// disposed right after the encoder call.
    /// </summary>
    internal void Serialize(KotlinxSerializationEncodingEncoder__Internal encoder, IList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> value) {
        if (isDisposed) throw new System.ObjectDisposedException(nameof(VectorListAsPointsArraySerializer), "Accessing disposed object");
        using (var __value = value.ToKotlin(genericParam => ( genericParam.pointer, false ))) {
            Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.vectorListAsPointsArraySerializer.Serialize
                .Invoke(pointer.Ref,encoder,__value.Ref);
        }
    }
}
}
