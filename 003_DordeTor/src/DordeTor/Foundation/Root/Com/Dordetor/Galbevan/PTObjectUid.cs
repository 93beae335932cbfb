/*
 * Gives C# access to a Kotlin pTObjectUid object that carries a UidString. A KotlinRef held in
 * pointer keeps the native handle. Every forwarded operation throws ObjectDisposedException once
 * the wrapper is disposed, and otherwise calls the pTObjectUid model on Lib.instance with
 * pointer.Ref. The static helpers convert other KotlinWrapper instances or stable references into
 * new PTObjectUid wrappers, each owning a fresh reference.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
public class PTObjectUid : KotlinWrapper {

    internal readonly KotlinRef<PTObjectUid__Internal> pointer;
    internal override IntPtr GetPinned() => pointer.Pinned;

    private readonly Lazy<string> lazyUidString;
    public string UidString => lazyUidString.Value;

    internal PTObjectUid(PTObjectUid__Internal item) {
        pointer = item.Wrap();
        var model = Lib.instance.kotlin.root.com.dordetor.galbevan.pTObjectUid;
        // The value is fetched only once. Later reads return the cached string without any native
        // call or disposal check.
        lazyUidString = new Lazy<string>(() => { if (isDisposed) throw new ObjectDisposedException("PTObjectUid", "Accessing disposed object"); return model.Get_UidString(item).UnwrapStringAndDispose(); });
    }
    protected override void OnDispose() => pointer?.Dispose();

    public override string ToString() => isDisposed ? ("[Disposed!] " + base.ToString()) : KotlinToString();

    /// <summary>
    /// Accepts any KotlinWrapper, whatever its C# class. The answer comes from IsInstance testing
    /// the underlying Kotlin object against the pTObjectUid type.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.pTObjectUid.Type());

    /// <summary>
    /// Returns null both for a failed type check and for a null argument, since FromPinned returns
    /// null in that case.
    /// </summary>
    public static PTObjectUid TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
    public static PTObjectUid CastFrom(KotlinWrapper other) {
        if (other == null) return null;
        var res = TryCastFrom(other);
        if (res == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to PTObjectUid");
        return res;
    }

    /// <summary>
    /// Resolves the stable reference through the root object and wraps its pinned handle directly,
    /// with no CreateNewRef step.
    /// </summary>
    internal static PTObjectUid FromStableRef(IntPtr stableRef) => new PTObjectUid(new PTObjectUid__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    internal static PTObjectUid FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new PTObjectUid(new PTObjectUid__Internal { pinned = kotlinPinned.CreateNewRef() });
    public PTObjectUid CreateNewRef() => FromPinned(this);

    private static PTObjectUid__Internal BuildNative() => Lib.instance.kotlin.root.com.dordetor.galbevan.pTObjectUid.PTObjectUid();
    public PTObjectUid() : this(BuildNative()) { }
 

    /// <summary>
    /// Passes the string unchanged to the native constructor overload PTObjectUid_.
    /// </summary>
    private static PTObjectUid__Internal BuildNative(string pTObjectUid) => Lib.instance.kotlin.root.com.dordetor.galbevan.pTObjectUid.PTObjectUid_(pTObjectUid);
    public PTObjectUid(string pTObjectUid) : this(BuildNative(pTObjectUid)) { }

    public PTObjectUid Copy(string pTObjectUid) {
        if (isDisposed) throw new ObjectDisposedException("PTObjectUid", "Accessing disposed object");
        return new PTObjectUid(Lib.instance.kotlin.root.com.dordetor.galbevan.pTObjectUid.Copy(pointer.Ref, pTObjectUid));
    }

    internal bool KotlinEquals(KotlinAny__Internal other) {
        if (isDisposed) throw new ObjectDisposedException("PTObjectUid", "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.galbevan.pTObjectUid.KotlinEquals(pointer.Ref, other);
    }

    public int KotlinHashCode() {
        if (isDisposed) throw new ObjectDisposedException("PTObjectUid", "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.galbevan.pTObjectUid.KotlinHashCode(pointer.Ref);
    }

    public string KotlinToString() {
        if (isDisposed) throw new ObjectDisposedException("PTObjectUid", "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.galbevan.pTObjectUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
    }

}
}
