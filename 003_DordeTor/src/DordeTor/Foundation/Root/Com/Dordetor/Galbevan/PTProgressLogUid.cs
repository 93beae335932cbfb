/*
 * Represents a Kotlin pTProgressLogUid in C# as a wrapper that reads its UidString lazily and
 * forwards equality, hashing and text conversion to native code. Its state is a single KotlinRef
 * plus the cached string. OnDispose releases the ref; from then on every forwarded method throws
 * ObjectDisposedException, while ToString falls back to the base text. Wrappers are produced by
 * the constructors, Copy, CastFrom, TryCastFrom and CreateNewRef, and the caller disposes each
 * one.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
public class PTProgressLogUid : KotlinWrapper {

    internal readonly KotlinRef<PTProgressLogUid__Internal> pointer;
    internal override IntPtr GetPinned() => pointer.Pinned;

    private readonly Lazy<string> lazyUidString;
    public string UidString => lazyUidString.Value;

    /// <summary>
    /// Wraps the native handle first, then captures the model so the lazy UidString can call
    /// Get_UidString later.
    /// </summary>
    internal PTProgressLogUid(PTProgressLogUid__Internal item) {
        pointer = item.Wrap();
        var model = Lib.instance.kotlin.root.com.dordetor.galbevan.pTProgressLogUid;
        lazyUidString = new Lazy<string>(() => { if (isDisposed) throw new ObjectDisposedException("PTProgressLogUid", "Accessing disposed object"); return model.Get_UidString(item).UnwrapStringAndDispose(); });
    }
    protected override void OnDispose() => pointer?.Dispose();

    public override string ToString() => isDisposed ? ("[Disposed!] " + base.ToString()) : KotlinToString();

    public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.pTProgressLogUid.Type());

    public static PTProgressLogUid TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
    /// <summary>
    /// For example, CastFrom(null) returns null. CastFrom on a wrapper whose Kotlin object is
    /// another type throws InvalidCastException naming that wrapper's C# type.
    /// </summary>
    public static PTProgressLogUid CastFrom(KotlinWrapper other) {
        if (other == null) return null;
        var res = TryCastFrom(other);
        if (res == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to PTProgressLogUid");
        return res;
    }

    internal static PTProgressLogUid FromStableRef(IntPtr stableRef) => new PTProgressLogUid(new PTProgressLogUid__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    internal static PTProgressLogUid FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new PTProgressLogUid(new PTProgressLogUid__Internal { pinned = kotlinPinned.CreateNewRef() });
    public PTProgressLogUid CreateNewRef() => FromPinned(this);

    /// <summary>
    /// Asks the model's parameterless constructor for a new Kotlin object. The public constructor
    /// below passes that result into the internal one.
    /// </summary>
    private static PTProgressLogUid__Internal BuildNative() => Lib.instance.kotlin.root.com.dordetor.galbevan.pTProgressLogUid.PTProgressLogUid();
    public PTProgressLogUid() : this(BuildNative()) { }
 

    private static PTProgressLogUid__Internal BuildNative(string pTProgressLogUid) => Lib.instance.kotlin.root.com.dordetor.galbevan.pTProgressLogUid.PTProgressLogUid_(pTProgressLogUid);
    public PTProgressLogUid(string pTProgressLogUid) : this(BuildNative(pTProgressLogUid)) { }

    public PTProgressLogUid Copy(string pTProgressLogUid) {
        if (isDisposed) throw new ObjectDisposedException("PTProgressLogUid", "Accessing disposed object");
        return new PTProgressLogUid(Lib.instance.kotlin.root.com.dordetor.galbevan.pTProgressLogUid.Copy(pointer.Ref, pTProgressLogUid));
    }

    /// <summary>
    /// Internal because it takes a raw KotlinAny__Internal handle instead of a wrapper. The
    /// comparison itself runs on the Kotlin side.
    /// </summary>
    internal bool KotlinEquals(KotlinAny__Internal other) {
        if (isDisposed) throw new ObjectDisposedException("PTProgressLogUid", "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.galbevan.pTProgressLogUid.KotlinEquals(pointer.Ref, other);
    }

    public int KotlinHashCode() {
        if (isDisposed) throw new ObjectDisposedException("PTProgressLogUid", "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.galbevan.pTProgressLogUid.KotlinHashCode(pointer.Ref);
    }

    /// <summary>
    /// The native result is turned into a .NET string by UnwrapStringAndDispose. ToString uses this
    /// method while the wrapper is live.
    /// </summary>
    public string KotlinToString() {
        if (isDisposed) throw new ObjectDisposedException("PTProgressLogUid", "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.galbevan.pTProgressLogUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
    }

}
}
