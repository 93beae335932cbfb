/*
 * Wraps a native stroke style. Each Update method returns a new Stroke wrapping the native result
 * instead of changing this wrapper's reference. Every public call checks for disposal first.
 * OnDispose releases only this wrapper's single native reference, so each returned Stroke carries
 * its own reference to release.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;

using CodeGen;

public partial class Stroke : KotlinWrapper
{
    internal readonly KotlinRef<Av2foundationAnnotationsStroke__Internal> pointer;

    internal Stroke(Av2foundationAnnotationsStroke__Internal item)
    {
        pointer = new KotlinRef<Av2foundationAnnotationsStroke__Internal>(item);
    }

    internal override nint GetPinned() => pointer.Pinned;

    protected override void OnDispose()
    {
        pointer?.Dispose();
    }

    public override string ToString()
    {
        return isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
    }

    /// <summary>
    /// A null argument is castable, so CastFrom(null) and TryCastFrom(null) both return null rather
    /// than throwing.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.stroke.Type());

    public static Stroke TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

    /// <summary>
    /// For a non-null wrapper of another native type, TryCastFrom returns null, and this turns that
    /// into an InvalidCastException.
    /// </summary>
    public static Stroke CastFrom(KotlinWrapper other) => other == null ? null : TryCastFrom(other) ?? throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to Stroke");

    internal static Stroke FromStableRef(nint stableRef)
    {
        return new Stroke(new Av2foundationAnnotationsStroke__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    internal static Stroke FromPinned(IKotlinPinned kotlinPinned)
    {
        // A null handle or a zero pointer gives null; otherwise the new Stroke holds a reference
        // separate from the source.
        return kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero ? null : new Stroke(new Av2foundationAnnotationsStroke__Internal { pinned = kotlinPinned.CreateNewRef() });
    }

    /// <summary>Returns a new KotlinRef pointing to the same target.</summary>
    public Stroke CreateNewRef() => FromPinned(this);

    /// <summary>
    /// No range check is done here; alpha goes to the native call exactly as given.
    /// </summary>
    public Stroke UpdateBorderAlpha(float alpha)
    {
        if (isDisposed) throw new System.ObjectDisposedException(nameof(Stroke), $"Accessing disposed object");
        return new Stroke(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.stroke.UpdateBorderAlpha(pointer.Ref, alpha));
    }

    public Stroke UpdateBorderColor(Helpers.Color color)
    {
        if (isDisposed) throw new System.ObjectDisposedException(nameof(Stroke), $"Accessing disposed object");
        return new Stroke(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.stroke.UpdateBorderColor(pointer.Ref, color.pointer.Ref));
    }

    public Stroke UpdateBorderDashArray(System.Collections.Generic.IList<float> dashArray)
    {
        if (isDisposed) throw new System.ObjectDisposedException(nameof(Stroke), $"Accessing disposed object");
        // Each float becomes a nullable native value in a native list. The using statement
        // releases that list after the call returns.
        using var dashArray_ = dashArray.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true));
        return new Stroke(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.stroke.UpdateBorderDashArray(pointer.Ref, dashArray_.Ref));
    }

    public Stroke UpdateBorderWidth(float width)
    {
        if (isDisposed) throw new System.ObjectDisposedException(nameof(Stroke), $"Accessing disposed object");
        return new Stroke(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.stroke.UpdateBorderWidth(pointer.Ref, width));
    }
}
