/*
 * Wraps an object holding a width and a height and exposes both as floats. Each value is read once
 * through the widthHeight getters on Lib.instance and then cached. The cast helpers and factories
 * follow the same pattern of type check and new reference as the other wrappers here.
 */
using CodeGen;
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations {
public class WidthHeight : KotlinWrapper {
    internal readonly KotlinRef<Av2foundationAnnotationsWidthHeight__Internal> pointer;
    /// <summary>
    /// Each value is fetched on its first read and cached, so later changes on the wrapped object
    /// are not seen.
    /// </summary>
    private readonly System.Lazy<float> lazyHeight;
    private readonly System.Lazy<float> lazyWidth;
    internal override System.IntPtr GetPinned() { return pointer.Pinned; }
    public float Height {
        get {
            return lazyHeight.Value;
        }
    }
    public float Width {
        get {
            return lazyWidth.Value;
        }
    }
    internal WidthHeight(Av2foundationAnnotationsWidthHeight__Internal item) {
        this.pointer = item.Wrap();
        var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.widthHeight;
        lazyHeight = new System.Lazy<float>(
            () => {
                // This check runs only while the value is still uncached; a Height read before
                // disposal keeps returning the cached float afterwards.
                if (isDisposed) throw new System.ObjectDisposedException(nameof(WidthHeight), "Accessing disposed object");
                return model.Get_Height
                            .Invoke(item);
            });
        lazyWidth = new System.Lazy<float>(
            () => {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(WidthHeight), "Accessing disposed object");
                return model.Get_Width
                            .Invoke(item);
            });
    }
    /// <summary>
    /// Only pointer needs releasing, because the cached values are plain floats.
    /// </summary>
    protected override void OnDispose() {
        this.pointer?.Dispose();
    }
    public override string ToString() =>
        isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
    /// <summary>
    /// Null is reported as castable, so TryCastFrom(null) returns null instead of throwing.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) =>
        other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.widthHeight.Type.Invoke());
    public static WidthHeight TryCastFrom(KotlinWrapper other) =>
        IsCastableFrom(other) ? FromPinned(other) : null;
    /// <summary>
    /// A null input returns null; a non-null object of the wrong type throws InvalidCastException.
    /// </summary>
    public static WidthHeight CastFrom(KotlinWrapper other) {
        if (other == null) return null;
        var result = TryCastFrom(other);
        if (result == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType().ToString()} to WidthHeight");
        return result;
    }
    internal static WidthHeight FromStableRef(System.IntPtr stableRef) => new WidthHeight(new Av2foundationAnnotationsWidthHeight__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
    /// <summary>
    /// Gives null for a null source or a zero handle, and otherwise builds a fresh reference
    /// through CreateNewRef.
    /// </summary>
    internal static WidthHeight FromPinned(global::CodeGen.IKotlinPinned kotlinPinned) =>
        kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero ? null : new WidthHeight(new Av2foundationAnnotationsWidthHeight__Internal() { pinned = kotlinPinned.CreateNewRef() });
    public WidthHeight CreateNewRef() => FromPinned(this);
}
}
