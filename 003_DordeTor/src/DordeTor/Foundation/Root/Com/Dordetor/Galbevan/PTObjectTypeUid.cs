/*
 * Wraps a Kotlin object of type pTObjectTypeUid so C# code can read its UidString, compare it,
 * hash it and print it. The wrapper keeps a KotlinRef in pointer. Each call checks isDisposed,
 * then passes pointer.Ref to the matching function on
 * Lib.instance.kotlin.root.com.dordetor.galbevan.pTObjectTypeUid. Objects are created natively by
 * BuildNative, rebuilt from an existing handle by FromStableRef or FromPinned, or derived with
 * Copy. Each result is a separate wrapper with its own reference.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
public class PTObjectTypeUid : KotlinWrapper {

    /// <summary>
    /// Owned by this wrapper and released in OnDispose. GetPinned exposes its handle to the cast
    /// checks.
    /// </summary>
    internal readonly KotlinRef<PTObjectTypeUid__Internal> pointer;
    internal override IntPtr GetPinned() => pointer.Pinned;

    private readonly Lazy<string> lazyUidString;
    public string UidString => lazyUidString.Value;

    internal PTObjectTypeUid(PTObjectTypeUid__Internal item) {
        pointer = item.Wrap();
        var model = Lib.instance.kotlin.root.com.dordetor.galbevan.pTObjectTypeUid;
        lazyUidString = new Lazy<string>(() => { if (isDisposed) throw new ObjectDisposedException("PTObjectTypeUid", "Accessing disposed object"); return model.Get_UidString(item).UnwrapStringAndDispose(); });
    }
    protected override void OnDispose() => pointer?.Dispose();

    public override string ToString() => isDisposed ? ("[Disposed!] " + base.ToString()) : KotlinToString();

    public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.pTObjectTypeUid.Type());

    public static PTObjectTypeUid TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
    public static PTObjectTypeUid CastFrom(KotlinWrapper other) {
        if (other == null) return null;
        var res = TryCastFrom(other);
        if (res == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to PTObjectTypeUid");
        return res;
    }

    internal static PTObjectTypeUid FromStableRef(IntPtr stableRef) => new PTObjectTypeUid(new PTObjectTypeUid__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    /// <summary>
    /// Returns null for a null source, or for one whose pinned handle is IntPtr.Zero. Otherwise it
    /// asks the source for a new reference, so the new wrapper and the source are disposed
    /// independently.
    /// </summary>
    internal static PTObjectTypeUid FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new PTObjectTypeUid(new PTObjectTypeUid__Internal { pinned = kotlinPinned.CreateNewRef() });
    /// <summary>
    /// Gives a second wrapper over the same Kotlin object. Disposing one disposes only that
    /// wrapper's own pointer.
    /// </summary>
    public PTObjectTypeUid CreateNewRef() => FromPinned(this);

    private static PTObjectTypeUid__Internal BuildNative() => Lib.instance.kotlin.root.com.dordetor.galbevan.pTObjectTypeUid.PTObjectTypeUid();
    public PTObjectTypeUid() : this(BuildNative()) { }
 

    private static PTObjectTypeUid__Internal BuildNative(string pTObjectTypeUid) => Lib.instance.kotlin.root.com.dordetor.galbevan.pTObjectTypeUid.PTObjectTypeUid_(pTObjectTypeUid);
    public PTObjectTypeUid(string pTObjectTypeUid) : this(BuildNative(pTObjectTypeUid)) { }

    /// <summary>
    /// Throws ObjectDisposedException after disposal. Otherwise the native Copy receives this
    /// object's ref and the new string, and the result comes back as a fresh wrapper.
    /// </summary>
    public PTObjectTypeUid Copy(string pTObjectTypeUid) {
        if (isDisposed) throw new ObjectDisposedException("PTObjectTypeUid", "Accessing disposed object");
        return new PTObjectTypeUid(Lib.instance.kotlin.root.com.dordetor.galbevan.pTObjectTypeUid.Copy(pointer.Ref, pTObjectTypeUid));
    }

    internal bool KotlinEquals(KotlinAny__Internal other) {
        if (isDisposed) throw new ObjectDisposedException("PTObjectTypeUid", "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.galbevan.pTObjectTypeUid.KotlinEquals(pointer.Ref, other);
    }

    /// <summary>
    /// Returns the hash computed on the Kotlin side, not the .NET GetHashCode of this wrapper.
    /// </summary>
    public int KotlinHashCode() {
        if (isDisposed) throw new ObjectDisposedException("PTObjectTypeUid", "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.galbevan.pTObjectTypeUid.KotlinHashCode(pointer.Ref);
    }

    public string KotlinToString() {
        if (isDisposed) throw new ObjectDisposedException("PTObjectTypeUid", "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.galbevan.pTObjectTypeUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
    }

}
}
