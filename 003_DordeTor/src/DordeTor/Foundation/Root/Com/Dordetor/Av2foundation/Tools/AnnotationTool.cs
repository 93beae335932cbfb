/*
 * Wraps a Kotlin annotation tool object for .NET callers. It holds one native reference in pointer
 * and reads each property from the Kotlin object on first access, caching the result in a Lazy.
 * Instances come from the public constructor, which builds a new Kotlin object through
 * BuildNative, or from the static FromPinned, FromStableRef and cast helpers, which wrap an
 * existing object. OnDispose releases the reference.
 */
using CodeGen;
using System;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools {
public class AnnotationTool : KotlinWrapper {

    /// <summary>
    /// The native reference this wrapper owns. GetPinned exposes its pinned handle and OnDispose
    /// releases it.
    /// </summary>
    internal readonly KotlinRef<Av2foundationToolsAnnotationTool__Internal> pointer;

    private readonly Lazy<Boolean> lazyIsLockable;
    private readonly Lazy<Boolean> lazyIsLockedByDefault;
    private readonly Lazy<IxnorenType> lazyIxnorenType;

    internal override nint GetPinned() {
        return pointer.Pinned;
    }

    public Boolean IsLockable => lazyIsLockable.Value;

    public Boolean IsLockedByDefault => lazyIsLockedByDefault.Value;

    public IxnorenType IxnorenType => lazyIxnorenType.Value;

    internal AnnotationTool(Av2foundationToolsAnnotationTool__Internal item) {
        this.pointer = item.Wrap();
        var pkg = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools;
        var model = pkg.annotationTool;

        // Each factory runs once, on the first read. Its isDisposed check therefore guards only
        // that first read, and a value already cached is returned even after disposal.
        lazyIsLockable = new Lazy<Boolean>(() => {
            if (isDisposed) { 
                throw new ObjectDisposedException("AnnotationTool", "Accessing disposed object");
            }
            return model.Get_IsLockable(item);
        });
        lazyIsLockedByDefault = new Lazy<Boolean>(() => {
            if (isDisposed) { 
                throw new ObjectDisposedException("AnnotationTool", "Accessing disposed object");
            }
            return model.Get_IsLockedByDefault(item);
        });
        lazyIxnorenType = new Lazy<IxnorenType>(() => {
            if (isDisposed) { 
                throw new ObjectDisposedException("AnnotationTool", "Accessing disposed object");
            }
            // The value Kotlin returns is turned into the managed IxnorenType by
            // ToManagedAndDispose before it is cached.
            return model.Get_IxnorenType(item).ToManagedAndDispose();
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
    /// The || short-circuits on null, so GetPinned is called only on a real wrapper. Null counts as
    /// castable, so TryCastFrom(null) reaches FromPinned, which yields null.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper? other) {
        return other == null ||
            Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.annotationTool.Type());
    }

    public static AnnotationTool? TryCastFrom(KotlinWrapper? other) {
        if (IsCastableFrom(other)) {
            return FromPinned(other);
        }
        return null;
    }

    /// <summary>
    /// Null input returns null. A non-null object that fails the Kotlin type check throws
    /// InvalidCastException naming its .NET type.
    /// </summary>
    public static AnnotationTool? CastFrom(KotlinWrapper? other) {
        if (other == null) { return null; }
        var result = TryCastFrom(other);
        if (result == null) {
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to AnnotationTool");
        }
        return result;
    }

    internal static AnnotationTool FromStableRef(IntPtr stableRef) {
        return new AnnotationTool(new Av2foundationToolsAnnotationTool__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    /// <summary>
    /// Null or a zero handle gives null. Otherwise the wrapper is built on a fresh reference from
    /// the source's CreateNewRef, not on the source's own handle.
    /// </summary>
    internal static AnnotationTool? FromPinned(IKotlinPinned? kotlinPinned) {
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
            return null;
        }
        return new AnnotationTool(new Av2foundationToolsAnnotationTool__Internal { pinned = kotlinPinned.CreateNewRef() });
    }

    public AnnotationTool CreateNewRef() {
        return FromPinned(this);
    }


    /// <summary>
    /// The two enum arguments become temporary native wrappers. Their using declarations release
    /// them when this method returns, after the Kotlin constructor call has used them. The name and
    /// both flags pass straight through.
    /// </summary>
    private static Av2foundationToolsAnnotationTool__Internal BuildNative(String name, IconType iconType, IxnorenType ixnorenType, Boolean isLockable, Boolean isLockedByDefault) {
        using var iconTypeKWrap = iconType.ToNative();
        using var ixnorenTypeKWrap = ixnorenType.ToNative();
        var result = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.annotationTool.AnnotationTool(name: name, iconType: iconTypeKWrap.Ref, ixnorenType: ixnorenTypeKWrap.Ref, isLockable: isLockable, isLockedByDefault: isLockedByDefault);
        return result;
    }

    public AnnotationTool(String name, IconType iconType, IxnorenType ixnorenType, Boolean isLockable, Boolean isLockedByDefault) : this(BuildNative(name: name, iconType: iconType, ixnorenType: ixnorenType, isLockable: isLockable, isLockedByDefault: isLockedByDefault)) { }
}


}
