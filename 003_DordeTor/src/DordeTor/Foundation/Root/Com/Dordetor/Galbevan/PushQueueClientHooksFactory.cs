/*
 * Wraps a Kotlin pushQueueClientHooksFactory object so C# can obtain push-queue client hooks for
 * each project. The wrapper owns one KotlinRef, releases it in OnDispose, and offers the same cast
 * and reference helpers as the other wrappers in this namespace.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
public partial class PushQueueClientHooksFactory : KotlinWrapper {

    internal readonly KotlinRef<PushQueueClientHooksFactory__Internal> pointer;

    internal PushQueueClientHooksFactory(PushQueueClientHooksFactory__Internal item)
    {
        pointer = new KotlinRef<PushQueueClientHooksFactory__Internal>(item);
    }
    internal override IntPtr GetPinned() => pointer.Pinned;

    protected override void OnDispose() => pointer?.Dispose();

    /// <summary>
    /// Never calls into Kotlin. A live instance returns the base text, and a disposed one adds the
    /// "[Disposed!] " prefix.
    /// </summary>
    public override string ToString() => isDisposed ? ("[Disposed!] " + base.ToString()) : base.ToString();

    public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.pushQueueClientHooksFactory.Type());

    public static PushQueueClientHooksFactory TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
    public static PushQueueClientHooksFactory CastFrom(KotlinWrapper other) {
        if (other == null) return null;
        var res = TryCastFrom(other);
        if (res == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to PushQueueClientHooksFactory");
        return res;
    }

    internal static PushQueueClientHooksFactory FromStableRef(IntPtr stableRef) => new PushQueueClientHooksFactory(new PushQueueClientHooksFactory__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    internal static PushQueueClientHooksFactory FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new PushQueueClientHooksFactory(new PushQueueClientHooksFactory__Internal { pinned = kotlinPinned.CreateNewRef() });
    public PushQueueClientHooksFactory CreateNewRef() => FromPinned(this);

    /// <summary>
    /// Passes this factory's ref and the project's ref to the native call, then wraps the result in
    /// a new PushQueueClientHooks that the caller must dispose. A disposed factory throws
    /// ObjectDisposedException first. A null projectUid fails with NullReferenceException when its
    /// pointer is read.
    /// </summary>
    public Sync.Push.PushQueueClientHooks ClientHooksForProject(ProjectUid projectUid) {
        if (isDisposed) throw new ObjectDisposedException("PushQueueClientHooksFactory", "Accessing disposed object");
        return new Sync.Push.PushQueueClientHooks(Lib.instance.kotlin.root.com.dordetor.galbevan.pushQueueClientHooksFactory.ClientHooksForProject(pointer.Ref, projectUid.pointer.Ref));
    }

}
}
