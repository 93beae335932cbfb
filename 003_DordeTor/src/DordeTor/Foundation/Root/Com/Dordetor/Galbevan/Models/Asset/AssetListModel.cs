/*
 * Wraps a native Kotlin asset list entry in a disposable .NET class. The entry holds an asset
 * identifier, its description, category and status display values, and an optional row number.
 * Properties are fetched from the native object on first read and cached in Lazy fields. Strings
 * and the row number become managed values at that point, while the status and asset identifiers
 * stay wrappers over native objects that OnDispose releases. The constructor and Copy pass strings
 * straight to native code, and a missing status is sent as a default reference.
 */
using CodeGen;
using System;
using System.Collections.Immutable;
using System.Linq;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset {
/// <summary>
/// Auto generated from Kotlin. Do not modify!
/// </summary>
public class AssetListModel : KotlinWrapper
{
    internal readonly KotlinRef<ModelsAssetAssetListModel__Internal> pointer;

    internal override IntPtr GetPinned() => this.pointer.Pinned;

    private readonly Lazy<string> lazyAssetDescription;

    public string AssetDescription => this.lazyAssetDescription.Value;

    private readonly Lazy<string> lazyCategoryName;

    public string CategoryName => this.lazyCategoryName.Value;

    private readonly Lazy<string> lazyClientAssetId;

    public string ClientAssetId => this.lazyClientAssetId.Value;

    private readonly Lazy<int?> lazyRowId;

    public int? RowId => this.lazyRowId.Value;

    private readonly Lazy<string> lazyStatusColor;

    public string StatusColor => this.lazyStatusColor.Value;

    private readonly Lazy<AssetStatusUid?> lazyStatusId;

    public AssetStatusUid? StatusId => this.lazyStatusId.Value;

    private readonly Lazy<string> lazyStatusLabel;

    public string StatusLabel => this.lazyStatusLabel.Value;

    private readonly Lazy<AssetUid> lazyUid;

    public AssetUid Uid => this.lazyUid.Value;

    internal AssetListModel(ModelsAssetAssetListModel__Internal item) : base()
    {
        this.pointer = item.Wrap();
        // Every lazy factory captures this accessor table along with the raw item.
        var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetListModel;

        // The isDisposed test runs only on the first read, so a value cached before disposal is
        // still returned afterwards. A thrown exception is cached by Lazy and rethrown on later
        // reads.
        this.lazyAssetDescription = new Lazy<string>(() =>
        {
            if(this.isDisposed) throw new ObjectDisposedException(nameof(AssetListModel), "Accessing disposed object");
            // Converting to a managed string and releasing the native handle here is why string
            // properties need no cleanup in OnDispose.
            return model.Get_AssetDescription.Invoke(item).UnwrapStringAndDispose();
        });
        this.lazyCategoryName = new Lazy<string>(() =>
        {
            if(this.isDisposed) throw new ObjectDisposedException(nameof(AssetListModel), "Accessing disposed object");
            return model.Get_CategoryName.Invoke(item).UnwrapStringAndDispose();
        });
        this.lazyClientAssetId = new Lazy<string>(() =>
        {
            if(this.isDisposed) throw new ObjectDisposedException(nameof(AssetListModel), "Accessing disposed object");
            return model.Get_ClientAssetId.Invoke(item).UnwrapStringAndDispose();
        });
        this.lazyRowId = new Lazy<int?>(() =>
        {
            if(this.isDisposed) throw new ObjectDisposedException(nameof(AssetListModel), "Accessing disposed object");
            // The native result is wrapped so its handle is released when the block ends, after it
            // has been read as an int?.
            using (var result = model.Get_RowId.Invoke(item).Wrap())
            {
                return result.AsAny().ToNullableInt();
            }
        });
        this.lazyStatusColor = new Lazy<string>(() =>
        {
            if(this.isDisposed) throw new ObjectDisposedException(nameof(AssetListModel), "Accessing disposed object");
            return model.Get_StatusColor.Invoke(item).UnwrapStringAndDispose();
        });
        this.lazyStatusId = new Lazy<AssetStatusUid?>(() =>
        {
            if(this.isDisposed) throw new ObjectDisposedException(nameof(AssetListModel), "Accessing disposed object");
            var result = model.Get_StatusId.Invoke(item);
            // A zero pinned pointer maps to null. Otherwise the handle is kept inside the wrapper,
            // and OnDispose releases it.
            return (result.pinned != IntPtr.Zero) ? new AssetStatusUid(result) : (AssetStatusUid?)null;
        });
        this.lazyStatusLabel = new Lazy<string>(() =>
        {
            if(this.isDisposed) throw new ObjectDisposedException(nameof(AssetListModel), "Accessing disposed object");
            return model.Get_StatusLabel.Invoke(item).UnwrapStringAndDispose();
        });
        this.lazyUid = new Lazy<AssetUid>(() =>
        {
            if(this.isDisposed) throw new ObjectDisposedException(nameof(AssetListModel), "Accessing disposed object");
            // Unlike StatusId, the identifier is wrapped without checking for a zero pointer.
            return new AssetUid(model.Get_Uid.Invoke(item));
        });
    }

    /// <summary>
    /// Only StatusId and Uid hold native wrappers; the other cached values are managed strings or
    /// an int? and need nothing. IsValueCreated keeps disposal from running a factory.
    /// </summary>
    protected override void OnDispose()
    {
        this.pointer?.Dispose();
        if(this.lazyStatusId.IsValueCreated) this.lazyStatusId.Value?.Dispose();
        if(this.lazyUid.IsValueCreated) this.lazyUid.Value?.Dispose();
    }

    /// <summary>
    /// A disposed object prints the base description with a marker instead of reaching
    /// KotlinToString, which would throw.
    /// </summary>
    public override string ToString() => this.isDisposed ? $"[Disposed!] {base.ToString()}" : this.KotlinToString();

    /// <summary>
    /// Null counts as castable, so TryCastFrom(null) returns null through FromPinned instead of
    /// throwing.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other)
    {
        if(other == null) return true;
        return Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetListModel.Type.Invoke());
    }

    public static AssetListModel? TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

    /// <summary>
    /// Null gives null, a different native type throws InvalidCastException, and a match gives a
    /// new wrapper.
    /// </summary>
    public static AssetListModel? CastFrom(KotlinWrapper? other)
    {
        if(other == null) return null;
        var result = TryCastFrom(other);
        if(result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to AssetListModel");
        return result;
    }

    internal static AssetListModel FromStableRef(IntPtr stableRef) => new AssetListModel(new ModelsAssetAssetListModel__Internal { pinned = (Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef)).pinned });

    /// <summary>
    /// A null wrapper or zero pinned handle gives null; otherwise the wrapper gets a newly created
    /// reference.
    /// </summary>
    internal static AssetListModel? FromPinned(IKotlinPinned? kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new AssetListModel(new ModelsAssetAssetListModel__Internal { pinned = kotlinPinned.CreateNewRef() });

    public AssetListModel? CreateNewRef() => FromPinned(this);

    /// <summary>
    /// Strings go to the native constructor as they are. rowId becomes a Kotlin nullable value that
    /// the using block releases after the call. A null statusId, or one whose pointer is null, is
    /// replaced by a default-constructed KotlinRef so that a Ref can still be passed.
    /// </summary>
    private static ModelsAssetAssetListModel__Internal BuildNative(AssetUid uid, string assetDescription, string clientAssetId, AssetStatusUid? statusId, string statusLabel, string statusColor, string categoryName, int? rowId)
    {
        using (var kt_rowId = rowId.ToKotlinNullable())
        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetListModel.AssetListModel.Invoke(uid.pointer.Ref, assetDescription, clientAssetId, ((statusId != null ? statusId.pointer : null) ?? new KotlinRef<AssetStatusUid__Internal>()).Ref, statusLabel, statusColor, categoryName, kt_rowId.Ref);
    }

    /// <summary>
    /// BuildNative creates the native object before the chained internal constructor wraps it.
    /// </summary>
    public AssetListModel(AssetUid uid, string assetDescription, string clientAssetId, AssetStatusUid? statusId, string statusLabel, string statusColor, string categoryName, int? rowId) : this(BuildNative(uid, assetDescription, clientAssetId, statusId, statusLabel, statusColor, categoryName, rowId))
    {
    }

    /// <summary>
    /// Returns a new wrapper over a native copy built from this object and the given values. Every
    /// argument must be passed, and a null statusId or rowId is handled as in BuildNative.
    /// </summary>
    public AssetListModel Copy(AssetUid uid, string assetDescription, string clientAssetId, AssetStatusUid? statusId, string statusLabel, string statusColor, string categoryName, int? rowId)
    {
        if(isDisposed) throw new ObjectDisposedException(nameof(AssetListModel), "Accessing disposed object");
        using (var kt_rowId = rowId.ToKotlinNullable())
        return new AssetListModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetListModel.Copy.Invoke(this.pointer.Ref, uid.pointer.Ref, assetDescription, clientAssetId, ((statusId != null ? statusId.pointer : null) ?? new KotlinRef<AssetStatusUid__Internal>()).Ref, statusLabel, statusColor, categoryName, kt_rowId.Ref));
    }

    internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
    {
        if(isDisposed) throw new ObjectDisposedException(nameof(AssetListModel), "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetListModel.KotlinEquals.Invoke(this.pointer.Ref, other);
    }

    public int KotlinHashCode()
    {
        if(isDisposed) throw new ObjectDisposedException(nameof(AssetListModel), "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetListModel.KotlinHashCode.Invoke(this.pointer.Ref);
    }

    public string KotlinToString()
    {
        if(isDisposed) throw new ObjectDisposedException(nameof(AssetListModel), "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetListModel.KotlinToString.Invoke(this.pointer.Ref).UnwrapStringAndDispose();
    }
}
}
