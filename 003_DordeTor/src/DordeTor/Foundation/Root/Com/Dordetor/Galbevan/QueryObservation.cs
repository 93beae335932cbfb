/*
 * Wraps a Kotlin queryObservation object with one KotlinRef, which OnDispose releases. It has the
 * usual cast helpers and a single forwarded call, KotlinDispose.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
public partial class QueryObservation : KotlinWrapper {

    internal readonly KotlinRef<QueryObservation__Internal> pointer;

    internal QueryObservation(QueryObservation__Internal item)
    {
        pointer = new KotlinRef<QueryObservation__Internal>(item);
    }
    internal override IntPtr GetPinned() => pointer.Pinned;

    protected override void OnDispose() => pointer?.Dispose();

    /// <summary>
    /// Returns only the base text and makes no native call.
    /// </summary>
    public override string ToString() => isDisposed ? ("[Disposed!] " + base.ToString()) : base.ToString();

    public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.queryObservation.Type());

    public static QueryObservation TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
    public static QueryObservation CastFrom(KotlinWrapper other) {
        if (other == null) return null;
        var res = TryCastFrom(other);
        if (res == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to QueryObservation");
        return res;
    }

    internal static QueryObservation FromStableRef(IntPtr stableRef) => new QueryObservation(new QueryObservation__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    internal static QueryObservation FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new QueryObservation(new QueryObservation__Internal { pinned = kotlinPinned.CreateNewRef() });
    public QueryObservation CreateNewRef() => FromPinned(this);

    /// <summary>
    /// Calls Dispose on the Kotlin object itself, but leaves this wrapper undisposed and its
    /// reference held, so the wrapper still needs its own disposal afterwards. Call this first,
    /// because once the wrapper is disposed it throws ObjectDisposedException. Calling it twice
    /// reaches the native Dispose twice, since the wrapper tracks no such state.
    /// </summary>
    public void KotlinDispose() {
        if (isDisposed) throw new ObjectDisposedException("QueryObservation", "Accessing disposed object");
        Lib.instance.kotlin.root.com.dordetor.galbevan.queryObservation.Dispose(pointer.Ref);
    }

}
}
