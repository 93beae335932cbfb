/*
 * Holds a Kotlin relationshipEntityUid object for C# callers, exposing its UidString and its
 * Kotlin equality, hash code and text. The wrapper's only native state is the KotlinRef in
 * pointer. Members check isDisposed, then call the relationshipEntityUid model on Lib.instance
 * with pointer.Ref. Typical flow: build one with a constructor or FromStableRef, read UidString or
 * call KotlinEquals, then dispose it. Copy and CreateNewRef hand back extra wrappers that also
 * need disposing.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
public class RelationshipEntityUid : KotlinWrapper {

    /// <summary>
    /// GetPinned exposes this handle, which IsCastableFrom and FromPinned read when this wrapper is
    /// the source of a cast.
    /// </summary>
    internal readonly KotlinRef<RelationshipEntityUid__Internal> pointer;
    internal override IntPtr GetPinned() => pointer.Pinned;

    private readonly Lazy<string> lazyUidString;
    public string UidString => lazyUidString.Value;

    internal RelationshipEntityUid(RelationshipEntityUid__Internal item) {
        pointer = item.Wrap();
        var model = Lib.instance.kotlin.root.com.dordetor.galbevan.relationshipEntityUid;
        // Has its own disposal check because Lazy runs this lambda apart from the other members.
        // The check takes effect only on the first read.
        lazyUidString = new Lazy<string>(() => { if (isDisposed) throw new ObjectDisposedException("RelationshipEntityUid", "Accessing disposed object"); return model.Get_UidString(item).UnwrapStringAndDispose(); });
    }
    protected override void OnDispose() => pointer?.Dispose();

    public override string ToString() => isDisposed ? ("[Disposed!] " + base.ToString()) : KotlinToString();

    public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.relationshipEntityUid.Type());

    public static RelationshipEntityUid TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
    public static RelationshipEntityUid CastFrom(KotlinWrapper other) {
        if (other == null) return null;
        var res = TryCastFrom(other);
        if (res == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to RelationshipEntityUid");
        return res;
    }

    internal static RelationshipEntityUid FromStableRef(IntPtr stableRef) => new RelationshipEntityUid(new RelationshipEntityUid__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    /// <summary>
    /// A zero pinned handle is treated like null and yields no wrapper, which CastFrom then reports
    /// as an InvalidCastException.
    /// </summary>
    internal static RelationshipEntityUid FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new RelationshipEntityUid(new RelationshipEntityUid__Internal { pinned = kotlinPinned.CreateNewRef() });
    public RelationshipEntityUid CreateNewRef() => FromPinned(this);

    private static RelationshipEntityUid__Internal BuildNative() => Lib.instance.kotlin.root.com.dordetor.galbevan.relationshipEntityUid.RelationshipEntityUid();
    /// <summary>
    /// Creates a fresh Kotlin object through the model's no-argument constructor. The Kotlin side
    /// decides what UidString then holds.
    /// </summary>
    public RelationshipEntityUid() : this(BuildNative()) { }
 

    private static RelationshipEntityUid__Internal BuildNative(string relationshipEntityUid) => Lib.instance.kotlin.root.com.dordetor.galbevan.relationshipEntityUid.RelationshipEntityUid_(relationshipEntityUid);
    public RelationshipEntityUid(string relationshipEntityUid) : this(BuildNative(relationshipEntityUid)) { }

    /// <summary>
    /// Returns a new wrapper built by the native Copy from this object and relationshipEntityUid.
    /// This instance is not disposed, stays usable, and still needs disposing.
    /// </summary>
    public RelationshipEntityUid Copy(string relationshipEntityUid) {
        if (isDisposed) throw new ObjectDisposedException("RelationshipEntityUid", "Accessing disposed object");
        return new RelationshipEntityUid(Lib.instance.kotlin.root.com.dordetor.galbevan.relationshipEntityUid.Copy(pointer.Ref, relationshipEntityUid));
    }

    internal bool KotlinEquals(KotlinAny__Internal other) {
        if (isDisposed) throw new ObjectDisposedException("RelationshipEntityUid", "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.galbevan.relationshipEntityUid.KotlinEquals(pointer.Ref, other);
    }

    /// <summary>
    /// Returns the Kotlin hash code, which is separate from the .NET GetHashCode of this wrapper.
    /// </summary>
    public int KotlinHashCode() {
        if (isDisposed) throw new ObjectDisposedException("RelationshipEntityUid", "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.galbevan.relationshipEntityUid.KotlinHashCode(pointer.Ref);
    }

    public string KotlinToString() {
        if (isDisposed) throw new ObjectDisposedException("RelationshipEntityUid", "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.galbevan.relationshipEntityUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
    }

}
}
