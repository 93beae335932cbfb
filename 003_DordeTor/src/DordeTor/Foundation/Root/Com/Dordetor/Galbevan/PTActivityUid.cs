/*
 * Exposes a Kotlin-side object to C# as a disposable wrapper that holds one string, UidString.
 * Each instance owns a KotlinRef to a native handle, and every member forwards through the
 * pTActivityUid model on Lib.instance after checking isDisposed. Instances come from the two
 * public constructors, from Copy, or from the cast and ref helpers. Each of these builds a new
 * wrapper with its own reference, and the caller must dispose it.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
public class PTActivityUid : KotlinWrapper {

    internal readonly KotlinRef<PTActivityUid__Internal> pointer;
    internal override IntPtr GetPinned() => pointer.Pinned;

    /// <summary>
    /// Filled on the first read of UidString and then cached by Lazy. A read made before disposal
    /// keeps working afterwards, while a first read after disposal throws.
    /// </summary>
    private readonly Lazy<string> lazyUidString;
    public string UidString => lazyUidString.Value;

    internal PTActivityUid(PTActivityUid__Internal item) {
        pointer = item.Wrap();
        var model = Lib.instance.kotlin.root.com.dordetor.galbevan.pTActivityUid;
        // Reads through the item passed to the constructor, not through pointer.Ref. Lazy also
        // caches an exception thrown here, so every later read rethrows it.
        lazyUidString = new Lazy<string>(() => { if (isDisposed) throw new ObjectDisposedException("PTActivityUid", "Accessing disposed object"); return model.Get_UidString(item).UnwrapStringAndDispose(); });
    }
    protected override void OnDispose() => pointer?.Dispose();

    /// <summary>
    /// After disposal this skips the native call and returns the base text with a "[Disposed!] "
    /// prefix.
    /// </summary>
    public override string ToString() => isDisposed ? ("[Disposed!] " + base.ToString()) : KotlinToString();

    /// <summary>
    /// A null argument counts as castable. Otherwise the object's pinned handle is checked against
    /// the Kotlin type.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.pTActivityUid.Type());

    public static PTActivityUid TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
    /// <summary>
    /// Null maps to null without error. A non-null object that fails the type check, or whose
    /// pinned handle is IntPtr.Zero, causes an InvalidCastException.
    /// </summary>
    public static PTActivityUid CastFrom(KotlinWrapper other) {
        if (other == null) return null;
        var res = TryCastFrom(other);
        if (res == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to PTActivityUid");
        return res;
    }

    internal static PTActivityUid FromStableRef(IntPtr stableRef) => new PTActivityUid(new PTActivityUid__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    internal static PTActivityUid FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new PTActivityUid(new PTActivityUid__Internal { pinned = kotlinPinned.CreateNewRef() });
    public PTActivityUid CreateNewRef() => FromPinned(this);

    private static PTActivityUid__Internal BuildNative() => Lib.instance.kotlin.root.com.dordetor.galbevan.pTActivityUid.PTActivityUid();
    public PTActivityUid() : this(BuildNative()) { }
 

    private static PTActivityUid__Internal BuildNative(string pTActivityUid) => Lib.instance.kotlin.root.com.dordetor.galbevan.pTActivityUid.PTActivityUid_(pTActivityUid);
    public PTActivityUid(string pTActivityUid) : this(BuildNative(pTActivityUid)) { }

    public PTActivityUid Copy(string pTActivityUid) {
        if (isDisposed) throw new ObjectDisposedException("PTActivityUid", "Accessing disposed object");
        return new PTActivityUid(Lib.instance.kotlin.root.com.dordetor.galbevan.pTActivityUid.Copy(pointer.Ref, pTActivityUid));
    }

    internal bool KotlinEquals(KotlinAny__Internal other) {
        if (isDisposed) throw new ObjectDisposedException("PTActivityUid", "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.galbevan.pTActivityUid.KotlinEquals(pointer.Ref, other);
    }

    public int KotlinHashCode() {
        if (isDisposed) throw new ObjectDisposedException("PTActivityUid", "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.galbevan.pTActivityUid.KotlinHashCode(pointer.Ref);
    }

    public string KotlinToString() {
        if (isDisposed) throw new ObjectDisposedException("PTActivityUid", "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.galbevan.pTActivityUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
    }

}
}
