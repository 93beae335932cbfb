/*
 * Wraps a native stroke description and exposes seven stroke settings as lazily read properties.
 * Each property fetches its value from the captured item once, on first access, and then caches
 * it. Strings, floats and the dash array are copied into managed values. Stroke and StrokeParams
 * are wrapper objects instead. OnDispose disposes them along with this object's own reference, but
 * only if they were ever read.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;

using System.Collections.Immutable;
using CodeGen;

public class StrokeConst : KotlinWrapper
{
    internal readonly KotlinRef<Av2foundationAnnotationsStrokeConst__Internal> pointer;

    private readonly System.Lazy<AnnotationColorJson> lazyStroke;

    private readonly System.Lazy<ImmutableList<float>> lazyStrokeDashArray;

    private readonly System.Lazy<string> lazyStrokeLineCap;

    private readonly System.Lazy<string> lazyStrokeLineJoin;

    private readonly System.Lazy<float?> lazyStrokeMiterLimit;

    private readonly System.Lazy<StrokeParams> lazyStrokeParams;

    private readonly System.Lazy<float> lazyStrokeWidth;

    internal override nint GetPinned() => pointer.Pinned;

    public AnnotationColorJson Stroke => lazyStroke.Value;

    public ImmutableList<float> StrokeDashArray => lazyStrokeDashArray.Value;

    public string StrokeLineCap => lazyStrokeLineCap.Value;

    public string StrokeLineJoin => lazyStrokeLineJoin.Value;

    public float? StrokeMiterLimit => lazyStrokeMiterLimit.Value;

    public StrokeParams StrokeParams => lazyStrokeParams.Value;

    public float StrokeWidth => lazyStrokeWidth.Value;

    internal StrokeConst(Av2foundationAnnotationsStrokeConst__Internal item)
    {
        this.pointer = item.Wrap();
        var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.strokeConst;

        // Each factory checks for disposal before fetching. A value already built is still
        // returned from the cache after disposal.
        this.lazyStroke = new System.Lazy<AnnotationColorJson>(() =>
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(StrokeConst), $"Accessing disposed object");
            return new AnnotationColorJson(model.Get_Stroke(item));
        });
        this.lazyStrokeDashArray = new System.Lazy<ImmutableList<float>>(() =>
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(StrokeConst), $"Accessing disposed object");
            using var collectionList = model.Get_StrokeDashArray(item).Wrap();
            // Each native element is converted to a managed float. The list therefore holds no
            // native references and needs no disposal after the collection is released.
            return collectionList.ToList(x => x.ToFloat());
        });
        this.lazyStrokeLineCap = new System.Lazy<string>(() =>
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(StrokeConst), $"Accessing disposed object");
            // The native string is converted and its handle released in one step, leaving a plain
            // managed string.
            return model.Get_StrokeLineCap(item).UnwrapStringAndDispose();
        });
        this.lazyStrokeLineJoin = new System.Lazy<string>(() =>
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(StrokeConst), $"Accessing disposed object");
            return model.Get_StrokeLineJoin(item).UnwrapStringAndDispose();
        });
        this.lazyStrokeMiterLimit = new System.Lazy<float?>(() =>
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(StrokeConst), $"Accessing disposed object");
            // The result type allows null. The using statement releases the wrapped native value
            // once it has been read.
            using var kFloat__Internal = model.Get_StrokeMiterLimit(item).Wrap();
            return kFloat__Internal.AsAny().ToNullableFloat();
        });
        this.lazyStrokeParams = new System.Lazy<StrokeParams>(() =>
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(StrokeConst), $"Accessing disposed object");
            return new StrokeParams(model.Get_StrokeParams(item));
        });
        this.lazyStrokeWidth = new System.Lazy<float>(() =>
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(StrokeConst), $"Accessing disposed object");
            // The width comes back as a plain float, so there is no handle to release.
            return model.Get_StrokeWidth(item);
        });
    }

    protected override void OnDispose()
    {
        pointer?.Dispose();
        // Only the two wrapper-valued properties are disposed. Checking IsValueCreated avoids
        // running a factory, and fetching a value, only to dispose it.
        if (lazyStroke.IsValueCreated)
        {
            lazyStroke.Value?.Dispose();
        }
        if (lazyStrokeParams.IsValueCreated)
        {
            lazyStrokeParams.Value?.Dispose();
        }
    }

    public override string ToString()
    {
        return isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
    }

    /// <summary>
    /// A null argument counts as castable. Otherwise the native runtime checks the object's type
    /// against this class's native type.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.strokeConst.Type());

    public static StrokeConst TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

    public static StrokeConst CastFrom(KotlinWrapper other) => other == null ? null : TryCastFrom(other) ?? throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to StrokeConst");

    internal static StrokeConst FromStableRef(nint stableRef)
    {
        return new StrokeConst(new Av2foundationAnnotationsStrokeConst__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    /// <summary>
    /// A null handle or a zero pointer gives null; otherwise the new wrapper takes its own
    /// reference, independent of the source's lifetime.
    /// </summary>
    internal static StrokeConst FromPinned(IKotlinPinned kotlinPinned)
    {
        return kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero ? null : new StrokeConst(new Av2foundationAnnotationsStrokeConst__Internal { pinned = kotlinPinned.CreateNewRef() });
    }

    /// <summary>Returns a new KotlinRef pointing to the same target.</summary>
    public StrokeConst CreateNewRef() => FromPinned(this);
}
