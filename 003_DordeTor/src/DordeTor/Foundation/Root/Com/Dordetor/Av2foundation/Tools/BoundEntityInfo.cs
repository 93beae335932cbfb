/*
 * Wraps a Kotlin data object that pairs a BoundEntityType with a string id. Both values are
 * fetched from the Kotlin object on first read and cached in Lazy fields. Beyond the wrapper
 * plumbing shared with the other tool types, it forwards Copy, equality, hash code and text
 * conversion to the Kotlin side, and ToString uses that Kotlin text instead of the .NET default.
 * Each of these forwarding methods throws ObjectDisposedException once the object is disposed.
 */
using CodeGen;
using System;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools {
public class BoundEntityInfo : KotlinWrapper {

    /// <summary>
    /// The native reference owned by this wrapper. The forwarding methods pass pointer.Ref to
    /// Kotlin, and OnDispose releases it.
    /// </summary>
    internal readonly KotlinRef<Av2foundationToolsBoundEntityInfo__Internal> pointer;

    private readonly Lazy<String> lazyId;
    private readonly Lazy<BoundEntityType> lazyType;

    internal override nint GetPinned() {
        return pointer.Pinned;
    }

    public String Id => lazyId.Value;

    public BoundEntityType Type => lazyType.Value;

    internal BoundEntityInfo(Av2foundationToolsBoundEntityInfo__Internal item) {
        this.pointer = item.Wrap();
        var pkg = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools;
        var model = pkg.boundEntityInfo;

        lazyId = new Lazy<String>(() => {
            if (isDisposed) { 
                throw new ObjectDisposedException("BoundEntityInfo", "Accessing disposed object");
            }
            // The Kotlin string comes back in native form, and UnwrapStringAndDispose turns it
            // into the .NET string that gets cached.
            return model.Get_Id(item).UnwrapStringAndDispose();
        });
        lazyType = new Lazy<BoundEntityType>(() => {
            if (isDisposed) { 
                throw new ObjectDisposedException("BoundEntityInfo", "Accessing disposed object");
            }
            // Converted to the managed BoundEntityType before caching. Like Id, it is read only
            // once.
            return model.Get_Type(item).ToManagedAndDispose();
        });
    }

    protected override void OnDispose() {
        pointer?.Dispose();
    }

    /// <summary>
    /// Disposal is checked here first because KotlinToString throws on a disposed object. The
    /// disposed branch falls back to the .NET default text with a prefix.
    /// </summary>
    public override string ToString() {
        if (isDisposed) { return "[Disposed!] " + base.ToString(); }
        return KotlinToString();
    }

    /// <summary>
    /// Null counts as castable so that TryCastFrom(null) ends in FromPinned returning null. Any
    /// other object is checked against the Kotlin type by the runtime.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper? other) {
        return other == null ||
            Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.boundEntityInfo.Type());
    }

    public static BoundEntityInfo? TryCastFrom(KotlinWrapper? other) {
        if (IsCastableFrom(other)) {
            return FromPinned(other);
        }
        return null;
    }

    /// <summary>
    /// Null input returns null. A non-null object that fails IsCastableFrom throws
    /// InvalidCastException naming its .NET type.
    /// </summary>
    public static BoundEntityInfo? CastFrom(KotlinWrapper? other) {
        if (other == null) { return null; }
        var result = TryCastFrom(other);
        if (result == null) {
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to BoundEntityInfo");
        }
        return result;
    }

    /// <summary>
    /// The object resolved from the stable reference is wrapped with its pinned handle directly,
    /// without a CreateNewRef call.
    /// </summary>
    internal static BoundEntityInfo FromStableRef(IntPtr stableRef) {
        return new BoundEntityInfo(new Av2foundationToolsBoundEntityInfo__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    internal static BoundEntityInfo? FromPinned(IKotlinPinned? kotlinPinned) {
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
            return null;
        }
        return new BoundEntityInfo(new Av2foundationToolsBoundEntityInfo__Internal { pinned = kotlinPinned.CreateNewRef() });
    }

    public BoundEntityInfo CreateNewRef() {
        return FromPinned(this);
    }


    private static Av2foundationToolsBoundEntityInfo__Internal BuildNative(BoundEntityType type, String id) {
        using var typeKWrap = type.ToNative();
        var result = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.boundEntityInfo.BoundEntityInfo(type: typeKWrap.Ref, id: id);
        return result;
    }

    public BoundEntityInfo(BoundEntityType type, String id) : this(BuildNative(type: type, id: id)) { }

    /// <summary>
    /// Builds a new wrapper around the Kotlin copy made from this object with the given type and
    /// id. The temporary native wrapper for type is released when the method returns.
    /// </summary>
    public BoundEntityInfo Copy(BoundEntityType type, String id) {
        if (isDisposed) { 
            throw new ObjectDisposedException("BoundEntityInfo", "Accessing disposed object");
        }
        using var typeKWrap = type.ToNative();
        var result = new BoundEntityInfo(Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.boundEntityInfo.Copy
            (this.pointer.Ref, type: typeKWrap.Ref, id: id));
        return result;
    }

    /// <summary>
    /// Takes the raw Kotlin value rather than a managed wrapper, so callers pass the other object's
    /// internal form.
    /// </summary>
    internal Boolean KotlinEquals(KotlinAny__Internal other) {
        if (isDisposed) { 
            throw new ObjectDisposedException("BoundEntityInfo", "Accessing disposed object");
        }
        return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.boundEntityInfo.KotlinEquals(this.pointer.Ref, other: other);
    }

    /// <summary>
    /// The hash comes from the Kotlin object, not from the identity of the .NET wrapper.
    /// </summary>
    public Int32 KotlinHashCode() {
        if (isDisposed) { 
            throw new ObjectDisposedException("BoundEntityInfo", "Accessing disposed object");
        }
        return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.boundEntityInfo.KotlinHashCode(this.pointer.Ref);
    }

    public String KotlinToString() {
        if (isDisposed) { 
            throw new ObjectDisposedException("BoundEntityInfo", "Accessing disposed object");
        }
        return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.boundEntityInfo.KotlinToString
            (this.pointer.Ref).UnwrapStringAndDispose();
    }
}


}
