using System;
using CodeGen;
using DordeTor.Foundation.Models;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Viewables {
/// <summary>
/// Wraps <see cref="CodeGen.ViewablesViewableSyncAnalytics__Internal"/>
/// </summary>
public partial class ViewableSyncAnalytics : KotlinWrapper
{
    /// <summary>
    /// Holds this wrapper's reference to the native analytics object; OnDispose releases it.
    /// </summary>
    internal readonly KotlinRef<ViewablesViewableSyncAnalytics__Internal> pointer;

    internal ViewableSyncAnalytics(ViewablesViewableSyncAnalytics__Internal item)
    {
        pointer = new KotlinRef<ViewablesViewableSyncAnalytics__Internal>(item);
    }

    internal override IntPtr GetPinned() => this.pointer.Pinned;
    protected override void OnDispose() => pointer?.Dispose();


    public override string ToString()
    {
        if (this.isDisposed)
        {
            return "[Disposed!] " + base.ToString();
        }
        return base.ToString();
    }

    /// <summary>
    /// A null argument counts as castable, so TryCastFrom(null) returns null rather than throwing.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.viewableSyncAnalytics.Type());

    /// <summary>
    /// Tries to cast an object of a subtype of KotlinWrapper to this type.
    /// </summary>
    public static ViewableSyncAnalytics TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

    /// <summary>
    /// Casts an object of a subtype of KotlinWrapper to this type.
    /// </summary>
    public static ViewableSyncAnalytics CastFrom(KotlinWrapper other)
    {
        if (other == null) { return null; }
        var res = TryCastFrom(other);
        if (res == null) { throw new InvalidCastException($"Cannot cast from {other.GetType()} to ViewableSyncAnalytics"); }
        return res;
    }

    internal static ViewableSyncAnalytics FromStableRef(IntPtr stableRef) => new ViewableSyncAnalytics(new ViewablesViewableSyncAnalytics__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    /// <summary>
    /// A null holder or zero pointer gives null; otherwise a fresh reference is taken, which the
    /// new wrapper owns and must dispose.
    /// </summary>
    internal static ViewableSyncAnalytics FromPinned(IKotlinPinned kotlinPinned) => 
        (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) ? 
        null : 
        new ViewableSyncAnalytics(new ViewablesViewableSyncAnalytics__Internal { pinned = kotlinPinned.CreateNewRef() });

    /// <summary>
    /// Tries to cast an object of a subtype of KotlinWrapper to this type.
    /// This returns a new reference as needed.
    /// </summary>
    public ViewableSyncAnalytics CreateNewRef() => ViewableSyncAnalytics.FromPinned(this);

    
    /// <summary>
    /// Forwards the hash-list path, the empty count and the hashes string to the core unchanged;
    /// this wrapper does not check that the count matches the hashes.
    /// </summary>
    public void GotEmptyHashData(string hashlistPath, Int32 numberEmpty, string hashes)
    {
        if (this.isDisposed) { throw new ObjectDisposedException("ViewableSyncAnalytics", "Accessing disposed object"); }
        Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.viewableSyncAnalytics.GotEmptyHashData(pointer.Ref, hashlistPath, numberEmpty, hashes);
    }


}
}
