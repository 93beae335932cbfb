/*
 * Wraps a Kotlin width and height pair as two Single values, each read from the Kotlin object on
 * first access and cached. There is no public constructor. Instances come only from the internal
 * constructor or from the static cast, FromPinned and FromStableRef helpers, which wrap an
 * existing Kotlin object. Disposal releases the one native reference the wrapper holds.
 */
using CodeGen;
using System;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation {


public class WidthHeightElement : KotlinWrapper {

    /// <summary>
    /// The native reference owned by this wrapper. GetPinned reads its handle and OnDispose
    /// releases it.
    /// </summary>
    internal readonly KotlinRef<Av2foundationWidthHeightElement__Internal> pointer;

    private readonly Lazy<Single> lazyHeight;
    private readonly Lazy<Single> lazyWidth;

    internal override nint GetPinned() {
        return pointer.Pinned;
    }

    public Single Height => lazyHeight.Value;

    public Single Width => lazyWidth.Value;

    internal WidthHeightElement(Av2foundationWidthHeightElement__Internal item) {
        this.pointer = item.Wrap();
        var pkg = Lib.instance.kotlin.root.com.dordetor.av2foundation;
        var model = pkg.widthHeightElement;

        // Height and Width are fetched separately, each by its own call to Kotlin on first read.
        // Once cached, reading them no longer rechecks disposal.
        lazyHeight = new Lazy<Single>(() => {
            if (isDisposed) { 
                throw new ObjectDisposedException("WidthHeightElement", "Accessing disposed object");
            }
            return model.Get_Height(item);
        });
        lazyWidth = new Lazy<Single>(() => {
            if (isDisposed) { 
                throw new ObjectDisposedException("WidthHeightElement", "Accessing disposed object");
            }
            return model.Get_Width(item);
        });
    }

    protected override void OnDispose() {
        pointer?.Dispose();
    }

    public override string ToString() {
        if (isDisposed) { return "[Disposed!] " + base.ToString(); }
        return base.ToString();
    }

    /// <summary>
    /// Short-circuits on null, so GetPinned is called only on a real wrapper. Null counts as
    /// castable, and TryCastFrom(null) then returns null through FromPinned.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper? other) {
        return other == null ||
            Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.widthHeightElement.Type());
    }

    public static WidthHeightElement? TryCastFrom(KotlinWrapper? other) {
        if (IsCastableFrom(other)) {
            return FromPinned(other);
        }
        return null;
    }

    /// <summary>
    /// Null input returns null, while a non-null object of another Kotlin type throws
    /// InvalidCastException.
    /// </summary>
    public static WidthHeightElement? CastFrom(KotlinWrapper? other) {
        if (other == null) { return null; }
        var result = TryCastFrom(other);
        if (result == null) {
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to WidthHeightElement");
        }
        return result;
    }

    internal static WidthHeightElement FromStableRef(IntPtr stableRef) {
        return new WidthHeightElement(new Av2foundationWidthHeightElement__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    /// <summary>
    /// A zero handle is treated like null. Otherwise the wrapper gets a fresh reference from
    /// CreateNewRef.
    /// </summary>
    internal static WidthHeightElement? FromPinned(IKotlinPinned? kotlinPinned) {
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
            return null;
        }
        return new WidthHeightElement(new Av2foundationWidthHeightElement__Internal { pinned = kotlinPinned.CreateNewRef() });
    }

    /// <summary>
    /// Builds a second wrapper through FromPinned on this object's handle. Each wrapper holds its
    /// own pointer and is disposed on its own.
    /// </summary>
    public WidthHeightElement CreateNewRef() {
        return FromPinned(this);
    }


}


}
