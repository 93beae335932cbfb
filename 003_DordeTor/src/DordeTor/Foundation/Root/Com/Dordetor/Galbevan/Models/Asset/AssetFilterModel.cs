/*
 * Wraps a native Kotlin asset filter object in a disposable .NET class: status, category and
 * location selections, a sort model and custom attribute filters. Each property is read from the
 * native object only on first access and then cached in a Lazy field. Element wrappers created
 * along the way are disposed in OnDispose together with the native reference. Static helpers check
 * the native type before wrapping an existing object. The public constructor and Copy turn .NET
 * lists into temporary Kotlin lists, pass them to the native constructor or copy function, then
 * release them.
 */
using CodeGen;
using System;
using System.Collections.Immutable;
using System.Collections.Generic;
using System.Linq;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset {
/// <summary>
/// Auto generated from Kotlin. Do not modify!
/// </summary>
public class AssetFilterModel : KotlinWrapper
{
    /// <summary>
    /// Every native call below passes this reference's Ref, GetPinned exposes its pinned handle,
    /// and OnDispose releases it first.
    /// </summary>
    internal readonly KotlinRef<ModelsAssetAssetFilterModel__Internal> pointer;

    internal override IntPtr GetPinned() => this.pointer.Pinned;

    private readonly Lazy<ImmutableList<AssetCategoryUid>> lazyCategoryUids;

    public ImmutableList<AssetCategoryUid> CategoryUids => this.lazyCategoryUids.Value;

    private readonly Lazy<ImmutableList<AssetCustomAttributeFilter>> lazyCustomAttributes;

    public ImmutableList<AssetCustomAttributeFilter> CustomAttributes => this.lazyCustomAttributes.Value;

    private readonly Lazy<ImmutableList<string>> lazyLocationIds;

    public ImmutableList<string> LocationIds => this.lazyLocationIds.Value;

    private readonly Lazy<AssetSortModel> lazySortModel;

    public AssetSortModel SortModel => this.lazySortModel.Value;

    private readonly Lazy<ImmutableList<AssetStatusUid>> lazyStatusUids;

    public ImmutableList<AssetStatusUid> StatusUids => this.lazyStatusUids.Value;

    internal AssetFilterModel(ModelsAssetAssetFilterModel__Internal item) : base()
    {
        this.pointer = item.Wrap();
        // Every lazy factory below captures this accessor table and the raw item rather than going
        // through pointer.
        var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetFilterModel;

        // Each factory checks isDisposed only when it first runs, so a list cached before disposal
        // is still returned afterwards. If the check throws, Lazy in its default mode caches the
        // exception and rethrows it on later reads.
        this.lazyCategoryUids = new Lazy<ImmutableList<AssetCategoryUid>>(() =>
        {
            if(this.isDisposed) throw new ObjectDisposedException(nameof(AssetFilterModel), "Accessing disposed object");
            // The native list handle is disposed when the using block ends. Each element wrapper
            // is therefore built on x.CreateNewRef() rather than x itself, so it keeps its own
            // reference.
            using (var result = model.Get_CategoryUids.Invoke(item).Wrap())
            {
                return result.ToList((KotlinAny__Internal x) => new AssetCategoryUid(new AssetCategoryUid__Internal { pinned = x.CreateNewRef() }));
            }
        });
        this.lazyCustomAttributes = new Lazy<ImmutableList<AssetCustomAttributeFilter>>(() =>
        {
            if(this.isDisposed) throw new ObjectDisposedException(nameof(AssetFilterModel), "Accessing disposed object");
            using (var result = model.Get_CustomAttributes.Invoke(item).Wrap())
            {
                return result.ToList((KotlinAny__Internal x) => new AssetCustomAttributeFilter(new ModelsAssetAssetCustomAttributeFilter__Internal { pinned = x.CreateNewRef() }));
            }
        });
        this.lazyLocationIds = new Lazy<ImmutableList<string>>(() =>
        {
            if(this.isDisposed) throw new ObjectDisposedException(nameof(AssetFilterModel), "Accessing disposed object");
            using (var result = model.Get_LocationIds.Invoke(item).Wrap())
            {
                // Locations become managed strings, so there is nothing to dispose later, and
                // OnDispose skips this list.
                return result.ToList((KotlinAny__Internal x) => x.ToManagedString());
            }
        });
        this.lazySortModel = new Lazy<AssetSortModel>(() =>
        {
            if(this.isDisposed) throw new ObjectDisposedException(nameof(AssetFilterModel), "Accessing disposed object");
            // No using block here, because the result is handed to the new AssetSortModel, which
            // OnDispose disposes.
            return new AssetSortModel(model.Get_SortModel.Invoke(item));
        });
        this.lazyStatusUids = new Lazy<ImmutableList<AssetStatusUid>>(() =>
        {
            if(this.isDisposed) throw new ObjectDisposedException(nameof(AssetFilterModel), "Accessing disposed object");
            using (var result = model.Get_StatusUids.Invoke(item).Wrap())
            {
                return result.ToList((KotlinAny__Internal x) => new AssetStatusUid(new AssetStatusUid__Internal { pinned = x.CreateNewRef() }));
            }
        });
    }

    /// <summary>
    /// Releases the native reference, then the element wrappers of only those properties that were
    /// actually read. Testing IsValueCreated keeps disposal from running a factory just to free its
    /// result.
    /// </summary>
    protected override void OnDispose()
    {
        this.pointer?.Dispose();
        if(this.lazyCategoryUids.IsValueCreated)
        {
            var result = this.lazyCategoryUids.Value;
            if(result != null && result.Any()) foreach (var item in result) item.Dispose();
        }
        if(this.lazyCustomAttributes.IsValueCreated)
        {
            var result = this.lazyCustomAttributes.Value;
            if(result != null && result.Any()) foreach (var item in result) item.Dispose();
        }
        if(this.lazySortModel.IsValueCreated) this.lazySortModel.Value?.Dispose();
        if(this.lazyStatusUids.IsValueCreated)
        {
            var result = this.lazyStatusUids.Value;
            if(result != null && result.Any()) foreach (var item in result) item.Dispose();
        }
    }

    /// <summary>
    /// A disposed wrapper prints the base description with a marker instead of calling
    /// KotlinToString, which would throw.
    /// </summary>
    public override string ToString() => this.isDisposed ? $"[Disposed!] {base.ToString()}" : this.KotlinToString();

    /// <summary>
    /// A null argument counts as castable, so TryCastFrom(null) reaches FromPinned(null) and yields
    /// null rather than throwing. Otherwise the native runtime checks the object against this
    /// model's type.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other)
    {
        if(other == null) return true;
        return Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetFilterModel.Type.Invoke());
    }

    public static AssetFilterModel? TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

    /// <summary>
    /// Three outcomes: null in gives null out, an object of another native type throws
    /// InvalidCastException, and a match gives a new wrapper.
    /// </summary>
    public static AssetFilterModel? CastFrom(KotlinWrapper? other)
    {
        if(other == null) return null;
        var result = TryCastFrom(other);
        if(result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to AssetFilterModel");
        return result;
    }

    internal static AssetFilterModel FromStableRef(IntPtr stableRef) => new AssetFilterModel(new ModelsAssetAssetFilterModel__Internal { pinned = (Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef)).pinned });

    /// <summary>
    /// A null wrapper or a zero pinned handle gives null; otherwise the new wrapper is built on a
    /// newly created reference.
    /// </summary>
    internal static AssetFilterModel? FromPinned(IKotlinPinned? kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new AssetFilterModel(new ModelsAssetAssetFilterModel__Internal { pinned = kotlinPinned.CreateNewRef() });

    /// <summary>
    /// Gives a second wrapper over the same native object, with its own lazy caches and reference,
    /// disposed independently.
    /// </summary>
    public AssetFilterModel? CreateNewRef() => FromPinned(this);

    /// <summary>
    /// Turns each .NET list into a temporary Kotlin list. The tuple flag is true only for the
    /// strings, which are converted into new Kotlin values here, and false where an existing
    /// wrapper's pointer is passed. The using blocks release the temporary lists once the native
    /// constructor returns; sortModel goes by its own reference.
    /// </summary>
    private static ModelsAssetAssetFilterModel__Internal BuildNative(System.Collections.Generic.IList<AssetStatusUid> statusUids, System.Collections.Generic.IList<AssetCategoryUid> categoryUids, System.Collections.Generic.IList<string> locationIds, AssetSortModel sortModel, System.Collections.Generic.IList<AssetCustomAttributeFilter> customAttributes)
    {
        using (var kt_statusUids = statusUids.ToKotlin<AssetStatusUid, AssetStatusUid__Internal>(t => (t.pointer, false)))
        using (var kt_categoryUids = categoryUids.ToKotlin<AssetCategoryUid, AssetCategoryUid__Internal>(t => (t.pointer, false)))
        using (var kt_locationIds = locationIds.ToKotlin<string, KotlinAny__Internal>(t => (t.ToKotlinNullable(), true)))
        using (var kt_customAttributes = customAttributes.ToKotlin<AssetCustomAttributeFilter, ModelsAssetAssetCustomAttributeFilter__Internal>(t => (t.pointer, false)))
        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetFilterModel.AssetFilterModel.Invoke(kt_statusUids.Ref, kt_categoryUids.Ref, kt_locationIds.Ref, sortModel.pointer.Ref, kt_customAttributes.Ref);
    }

    /// <summary>
    /// BuildNative creates the native object first, since a chained constructor call can only take
    /// an expression.
    /// </summary>
    public AssetFilterModel(System.Collections.Generic.IList<AssetStatusUid> statusUids, System.Collections.Generic.IList<AssetCategoryUid> categoryUids, System.Collections.Generic.IList<string> locationIds, AssetSortModel sortModel, System.Collections.Generic.IList<AssetCustomAttributeFilter> customAttributes) : this(BuildNative(statusUids, categoryUids, locationIds, sortModel, customAttributes))
    {
    }

    /// <summary>
    /// Asks the native copy function for a new object built from this one and the given values. All
    /// five values must be passed, and the result is a separate wrapper to dispose on its own.
    /// </summary>
    public AssetFilterModel Copy(System.Collections.Generic.IList<AssetStatusUid> statusUids, System.Collections.Generic.IList<AssetCategoryUid> categoryUids, System.Collections.Generic.IList<string> locationIds, AssetSortModel sortModel, System.Collections.Generic.IList<AssetCustomAttributeFilter> customAttributes)
    {
        if(isDisposed) throw new ObjectDisposedException(nameof(AssetFilterModel), "Accessing disposed object");
        using (var kt_statusUids = statusUids.ToKotlin<AssetStatusUid, AssetStatusUid__Internal>(t => (t.pointer, false)))
        using (var kt_categoryUids = categoryUids.ToKotlin<AssetCategoryUid, AssetCategoryUid__Internal>(t => (t.pointer, false)))
        using (var kt_locationIds = locationIds.ToKotlin<string, KotlinAny__Internal>(t => (t.ToKotlinNullable(), true)))
        using (var kt_customAttributes = customAttributes.ToKotlin<AssetCustomAttributeFilter, ModelsAssetAssetCustomAttributeFilter__Internal>(t => (t.pointer, false)))
        return new AssetFilterModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetFilterModel.Copy.Invoke(this.pointer.Ref, kt_statusUids.Ref, kt_categoryUids.Ref, kt_locationIds.Ref, sortModel.pointer.Ref, kt_customAttributes.Ref));
    }

    internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
    {
        if(isDisposed) throw new ObjectDisposedException(nameof(AssetFilterModel), "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetFilterModel.KotlinEquals.Invoke(this.pointer.Ref, other);
    }

    public int KotlinHashCode()
    {
        if(isDisposed) throw new ObjectDisposedException(nameof(AssetFilterModel), "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetFilterModel.KotlinHashCode.Invoke(this.pointer.Ref);
    }

    public string KotlinToString()
    {
        if(isDisposed) throw new ObjectDisposedException(nameof(AssetFilterModel), "Accessing disposed object");
        // The native string is converted to a managed string and its native handle released in one
        // step.
        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetFilterModel.KotlinToString.Invoke(this.pointer.Ref).UnwrapStringAndDispose();
    }
}
}
