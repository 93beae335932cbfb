/*
 * Wraps a native start/end annotation, exposing its points as a lazily fetched list of Vector
 * wrappers. It also offers calls that derive a Meta from a new start or end span. The points are
 * fetched once on first read and are disposed along with this object. The Meta results are fresh
 * wrappers that this object does not track.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;

using System.Collections.Immutable;
using System.Linq;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;

public class StartEnd : KotlinWrapper
{
    internal readonly KotlinRef<Av2foundationAnnotationsStartEnd__Internal> pointer;

    private readonly System.Lazy<ImmutableList<Vector>> lazyPoints;

    internal override nint GetPinned() => pointer.Pinned;

    public ImmutableList<Vector> Points => lazyPoints.Value;

    internal StartEnd(Av2foundationAnnotationsStartEnd__Internal item)
    {
        this.pointer = item.Wrap();
        var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.startEnd;
        // Built only on the first read of Points. A disposed object throws here only if the list
        // was never built before disposal.
        this.lazyPoints = new System.Lazy<ImmutableList<Vector>>(() =>
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(StartEnd), $"Accessing disposed object");
            using var collectionList = model.Get_Points(item).Wrap();
            // Each Vector takes its own reference, so it outlives the native collection that is
            // disposed at the end of this scope.
            return collectionList.ToList(x => new Vector(new Av2foundationGeometryVector__Internal { pinned = x.CreateNewRef() }));
        });
    }

    protected override void OnDispose()
    {
        pointer?.Dispose();
        if (lazyPoints.IsValueCreated)
        {
            var value = lazyPoints.Value;
            if (value != null && value.Any())
            {
                foreach (var item in value) { item.Dispose(); }
            }
        }
    }

    public override string ToString()
    {
        return isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
    }

    public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.startEnd.Type());

    public static StartEnd TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

    public static StartEnd CastFrom(KotlinWrapper other) => other == null ? null : TryCastFrom(other) ?? throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to StartEnd");

    internal static StartEnd FromStableRef(nint stableRef)
    {
        // Uses the pinned handle from the stable-reference lookup as it is, without taking the
        // extra reference that FromPinned takes.
        return new StartEnd(new Av2foundationAnnotationsStartEnd__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    internal static StartEnd FromPinned(IKotlinPinned kotlinPinned)
    {
        // A null handle or a zero pointer yields null rather than a wrapper; otherwise the new
        // wrapper holds a separate reference.
        return kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero ? null : new StartEnd(new Av2foundationAnnotationsStartEnd__Internal { pinned = kotlinPinned.CreateNewRef() });
    }

    /// <summary>Returns a new KotlinRef pointing to the same target.</summary>
    public StartEnd CreateNewRef() => FromPinned(this);

    /// <summary>
    /// Passes both native references to the native call, so a null span throws
    /// NullReferenceException when its pointer is read. OnDispose does not dispose the returned
    /// Meta.
    /// </summary>
    public Meta UpdateEnd(Vector span)
    {
        if (isDisposed) throw new System.ObjectDisposedException(nameof(StartEnd), $"Accessing disposed object");
        return new Meta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.startEnd.UpdateEnd(pointer.Ref, span.pointer.Ref));
    }

    public Meta UpdateStart(Vector span)
    {
        if (isDisposed) throw new System.ObjectDisposedException(nameof(StartEnd), $"Accessing disposed object");
        return new Meta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.startEnd.UpdateStart(pointer.Ref, span.pointer.Ref));
    }
}
