/*
 * Wraps an object whose single operation, UpdateWidthHeight, sends a Vector span to the
 * widthHeightUpdateable binding and wraps the returned value in a Meta. Unlike its neighbours, the
 * constructor builds its KotlinRef directly with new instead of calling item.Wrap(). The class is
 * partial, and the other wrappers use the same pattern of type check and new reference in their
 * cast helpers.
 */
using CodeGen;
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations {
public partial class WidthHeightUpdateable : KotlinWrapper {
    internal readonly KotlinRef<Av2foundationAnnotationsWidthHeightUpdateable__Internal> pointer;

    internal WidthHeightUpdateable(Av2foundationAnnotationsWidthHeightUpdateable__Internal item)
    {
        // The reference is constructed directly from item and is released in OnDispose.
        pointer = new KotlinRef<Av2foundationAnnotationsWidthHeightUpdateable__Internal>(item);
    }
    internal override System.IntPtr GetPinned() { return pointer.Pinned; }
    protected override void OnDispose() {
        this.pointer?.Dispose();
    }
    public override string ToString() =>
        isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
    /// <summary>
    /// Null counts as castable, so TryCastFrom and CastFrom both map null to null.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) =>
        other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.widthHeightUpdateable.Type.Invoke());
    public static WidthHeightUpdateable TryCastFrom(KotlinWrapper other) =>
        IsCastableFrom(other) ? FromPinned(other) : null;
    /// <summary>
    /// Throws InvalidCastException only for a non-null object that fails the type check.
    /// </summary>
    public static WidthHeightUpdateable CastFrom(KotlinWrapper other) {
        if (other == null) return null;
        var result = TryCastFrom(other);
        if (result == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType().ToString()} to WidthHeightUpdateable");
        return result;
    }
    internal static WidthHeightUpdateable FromStableRef(System.IntPtr stableRef) => new WidthHeightUpdateable(new Av2foundationAnnotationsWidthHeightUpdateable__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
    /// <summary>
    /// Returns null when the source is null or its Pinned is zero.
    /// </summary>
    internal static WidthHeightUpdateable FromPinned(global::CodeGen.IKotlinPinned kotlinPinned) =>
        kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero ? null : new WidthHeightUpdateable(new Av2foundationAnnotationsWidthHeightUpdateable__Internal() { pinned = kotlinPinned.CreateNewRef() });
    public WidthHeightUpdateable CreateNewRef() => FromPinned(this);
    /// <summary>
    /// Reads span.pointer.Ref, so a null span throws NullReferenceException; every call wraps the
    /// returned value in a new Meta.
    /// </summary>
    public Meta UpdateWidthHeight(global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector span) {
        if (isDisposed) throw new System.ObjectDisposedException(nameof(WidthHeightUpdateable), "Accessing disposed object");
        return new Meta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.widthHeightUpdateable.UpdateWidthHeight
                               .Invoke(pointer.Ref,span.pointer.Ref));
    }
}
}
