/*
 * Wraps a Kotlin bound annotation tool that exposes only its BoundEntityType to .NET, read from
 * the Kotlin object on first access and cached. The public constructor builds a new Kotlin object
 * through BuildNative. The static cast, FromPinned and FromStableRef helpers wrap existing objects
 * instead. OnDispose releases the single native reference held in pointer.
 */
using CodeGen;
using System;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools {
public class BoundAnnotationTool : KotlinWrapper {

    /// <summary>
    /// The native reference this wrapper owns; GetPinned and OnDispose both act on it.
    /// </summary>
    internal readonly KotlinRef<Av2foundationToolsBoundAnnotationTool__Internal> pointer;

    private readonly Lazy<BoundEntityType> lazyBoundEntityType;

    internal override nint GetPinned() {
        return pointer.Pinned;
    }

    public BoundEntityType BoundEntityType => lazyBoundEntityType.Value;

    internal BoundAnnotationTool(Av2foundationToolsBoundAnnotationTool__Internal item) {
        this.pointer = item.Wrap();
        var pkg = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools;
        var model = pkg.boundAnnotationTool;

        // Fetched on the first read only. Once cached, the disposed check no longer runs, so the
        // value stays readable after disposal.
        lazyBoundEntityType = new Lazy<BoundEntityType>(() => {
            if (isDisposed) { 
                throw new ObjectDisposedException("BoundAnnotationTool", "Accessing disposed object");
            }
            return model.Get_BoundEntityType(item).ToManagedAndDispose();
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
    /// Null is treated as castable, and the short-circuit keeps GetPinned from being called on it.
    /// TryCastFrom(null) then falls through to FromPinned and returns null.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper? other) {
        return other == null ||
            Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.boundAnnotationTool.Type());
    }

    public static BoundAnnotationTool? TryCastFrom(KotlinWrapper? other) {
        if (IsCastableFrom(other)) {
            return FromPinned(other);
        }
        return null;
    }

    /// <summary>
    /// Returns null for null input and the new wrapper when the type check passes. Any other object
    /// throws InvalidCastException.
    /// </summary>
    public static BoundAnnotationTool? CastFrom(KotlinWrapper? other) {
        if (other == null) { return null; }
        var result = TryCastFrom(other);
        if (result == null) {
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to BoundAnnotationTool");
        }
        return result;
    }

    internal static BoundAnnotationTool FromStableRef(IntPtr stableRef) {
        return new BoundAnnotationTool(new Av2foundationToolsBoundAnnotationTool__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    /// <summary>
    /// A wrapper whose handle is zero is treated like null. Otherwise the new wrapper takes a fresh
    /// reference from CreateNewRef.
    /// </summary>
    internal static BoundAnnotationTool? FromPinned(IKotlinPinned? kotlinPinned) {
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
            return null;
        }
        return new BoundAnnotationTool(new Av2foundationToolsBoundAnnotationTool__Internal { pinned = kotlinPinned.CreateNewRef() });
    }

    public BoundAnnotationTool CreateNewRef() {
        return FromPinned(this);
    }


    /// <summary>
    /// The three enums are converted to temporary native wrappers, which the using declarations
    /// release once the Kotlin constructor has returned. The name and the two flags are passed as
    /// they are.
    /// </summary>
    private static Av2foundationToolsBoundAnnotationTool__Internal BuildNative(BoundEntityType boundEntityType, IconType iconType, String name, IxnorenType ixnorenType, Boolean isLockable, Boolean isLockedByDefault) {
        using var boundEntityTypeKWrap = boundEntityType.ToNative();
        using var iconTypeKWrap = iconType.ToNative();
        using var ixnorenTypeKWrap = ixnorenType.ToNative();
        var result = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.boundAnnotationTool.BoundAnnotationTool(boundEntityType: boundEntityTypeKWrap.Ref, iconType: iconTypeKWrap.Ref, name: name, ixnorenType: ixnorenTypeKWrap.Ref, isLockable: isLockable, isLockedByDefault: isLockedByDefault);
        return result;
    }

    /// <summary>
    /// The parameter order differs from AnnotationTool's constructor: boundEntityType and iconType
    /// come before name.
    /// </summary>
    public BoundAnnotationTool(BoundEntityType boundEntityType, IconType iconType, String name, IxnorenType ixnorenType, Boolean isLockable, Boolean isLockedByDefault) : this(BuildNative(boundEntityType: boundEntityType, iconType: iconType, name: name, ixnorenType: ixnorenType, isLockable: isLockable, isLockedByDefault: isLockedByDefault)) { }
}


}
