/*
 * Wraps a native annotation object behind a managed handle, exposing its element list lazily and
 * its children for a given screen context. The constructor stores its own reference to the native
 * object and defers the element fetch until Elements is first read. OnDispose then releases that
 * reference and any elements the fetch produced. Static helpers check the native type before
 * wrapping another handle. Each wrapper built through FromPinned holds a separate reference, so
 * two wrappers over one native object are disposed independently.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;

using System.Collections.Immutable;
using System.Linq;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements;

public class StandardDrag : KotlinWrapper
{
    internal readonly KotlinRef<Av2foundationAnnotationsStandardDrag__Internal> pointer;

    private readonly System.Lazy<ImmutableList<IxnorenElement>> lazyElements;

    internal override nint GetPinned() => pointer.Pinned;

    public ImmutableList<IxnorenElement> Elements => lazyElements.Value;

    internal StandardDrag(Av2foundationAnnotationsStandardDrag__Internal item)
    {
        this.pointer = item.Wrap();
        var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.standardDrag;
        // The element list is read once, on the first access of Elements, from the item captured
        // here. Once built, later reads return the cached list without the disposal check below.
        this.lazyElements = new System.Lazy<ImmutableList<IxnorenElement>>(() =>
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(StandardDrag), $"Accessing disposed object");
            using var collectionList = model.Get_Elements(item).Wrap();
            // Each element gets a fresh reference of its own, so it stays usable after the using
            // statement disposes the native collection.
            return collectionList.ToList(x => new IxnorenElement(new Av2foundationIxnorenElement__Internal { pinned = x.CreateNewRef() }));
        });
    }

    protected override void OnDispose()
    {
        pointer?.Dispose();
        // Checking IsValueCreated first keeps disposal from running the factory just to fetch
        // elements and then dispose them.
        if (lazyElements.IsValueCreated)
        {
            var value = lazyElements.Value;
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

    /// <summary>
    /// A null argument counts as castable, so TryCastFrom(null) goes on to FromPinned and returns
    /// null.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.standardDrag.Type());

    public static StandardDrag TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

    public static StandardDrag CastFrom(KotlinWrapper other) => other == null ? null : TryCastFrom(other) ?? throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to StandardDrag");

    internal static StandardDrag FromStableRef(nint stableRef)
    {
        return new StandardDrag(new Av2foundationAnnotationsStandardDrag__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    internal static StandardDrag FromPinned(IKotlinPinned kotlinPinned)
    {
        return kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero ? null : new StandardDrag(new Av2foundationAnnotationsStandardDrag__Internal { pinned = kotlinPinned.CreateNewRef() });
    }

    /// <summary>Returns a new KotlinRef pointing to the same target.</summary>
    public StandardDrag CreateNewRef() => FromPinned(this);

    static Av2foundationAnnotationsStandardDrag__Internal BuildNative() => Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.standardDrag.StandardDrag();

    public StandardDrag() : this(BuildNative())
    {
    }

    /// <summary>
    /// Unlike Elements, this fetches anew on every call and caches nothing, so OnDispose never
    /// disposes the returned elements and they stay with the caller.
    /// </summary>
    public ImmutableList<IxnorenElement> Children(ScreenContext screenContext)
    {
        if (isDisposed) throw new System.ObjectDisposedException(nameof(StandardDrag), $"Accessing disposed object");
        using var collectionList = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.standardDrag.Children(pointer.Ref, screenContext.pointer.Ref).Wrap();
        return collectionList.ToList(x => new IxnorenElement(new Av2foundationIxnorenElement__Internal { pinned = x.CreateNewRef() }));
    }
}
