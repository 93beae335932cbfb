/*
 * Wraps a native asset status object, reached through Lib.instance, in a disposable C# class, with
 * a nested companion wrapper that hands out the type's serializer handle. Each property fetches
 * its field from the native object on first read and caches it. Native calls check the disposed
 * flag before touching the object. The public constructor and Copy convert DateTime and nullable
 * values into native temporaries, call the library, and release those temporaries once the call
 * returns. The cast helpers ask the library whether a handle is of the model's type and then wrap
 * a fresh reference. OnDispose releases the main reference, plus the Uid wrapper if it was ever
 * read.
 */
#pragma warning disable 1591

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate {
using System;
using System.Collections.Immutable;
using System.Reactive.Subjects;
using CodeGen;

/**
 * Asset status model. This is the model that we keep around the model and return to the manager when looking up.
 *
 * @param uid The unique identifier for this asset status
 * @param createdAt Timestamp for when the asset status was created
 * @param createdBy Login of the user that created the asset status
 * @param description Description for the asset status
 * @param label etc
 */
public class GGAssetStatusModel: KotlinWrapper {
    public partial class GGAssetStatusModelCompanion: KotlinWrapper {
        /// <summary>
        /// Fetches the companion instance from the library and hands it to the internal
        /// constructor, which wraps it into pointer.
        /// </summary>
        public GGAssetStatusModelCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetStatusModel.companion.Instance.Invoke()) {}
        protected override void OnDispose() {
            // pointer is the only native resource the companion holds, so releasing it is all that
            // disposal needs.
            pointer?.Dispose();
        }

        public override string ToString()
        {
            // After disposal this returns a marked base string instead of touching the native
            // object; otherwise the companion also uses base.ToString and never asks the native
            // side.
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }

    /// Internal data

    internal readonly KotlinRef<ModelsAssetGoldenGateGGAssetStatusModelCompanion__Internal> pointer;

    /// <summary>
    /// The KotlinRef built here is owned by this wrapper and released in OnDispose.
    /// </summary>
    internal GGAssetStatusModelCompanion(ModelsAssetGoldenGateGGAssetStatusModelCompanion__Internal item)
    {
        pointer = new KotlinRef<ModelsAssetGoldenGateGGAssetStatusModelCompanion__Internal>(item);
    }
    internal override nint GetPinned()
    {
        return pointer.Pinned;
    }

    /// <summary>
    /// Null counts as castable, so TryCastFrom(null) reaches FromPinned(null) and returns null
    /// instead of failing.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other)
    {
        return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetStatusModel.companion.Type.Invoke());
    }
    public static GGAssetStatusModelCompanion TryCastFrom(KotlinWrapper other)
    {
        // Returns null both for a null argument and for a handle of another native type.
        return IsCastableFrom(other) ? FromPinned(other) : null;
    }
    public static GGAssetStatusModelCompanion CastFrom(KotlinWrapper other)
    {
        // Null gives null without an exception; only a non-null wrapper of the wrong type, such as
        // a GGAssetStatusModel passed here, throws InvalidCastException.
        if (other == null)
        {
            return null;
        }
        var ret = TryCastFrom(other);
        if (ret == null)
        {
            throw new InvalidCastException(
                $"Cannot cast from {other.GetType()} to GGAssetStatusModelCompanion");
        }
        return ret;
    }
    internal static GGAssetStatusModelCompanion FromStableRef(nint stableRef)
    {
        // Turns a stable reference into an object through the library and wraps its pinned value.
        return new GGAssetStatusModelCompanion(new ModelsAssetGoldenGateGGAssetStatusModelCompanion__Internal
        {
            pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
        });
    }
    internal static GGAssetStatusModelCompanion FromPinned(IKotlinPinned kotlinPinned)
    {
        // A zero handle is treated like null, so no wrapper is ever built around an empty pointer.
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
        {
            return null;
        }
        // The new wrapper holds its own reference from CreateNewRef rather than the source's
        // pointer, and releases that reference in its own OnDispose.
        return new GGAssetStatusModelCompanion(new ModelsAssetGoldenGateGGAssetStatusModelCompanion__Internal
        {
            pinned = kotlinPinned.CreateNewRef()
        });
    }
    /// <summary>
    /// Gives a second wrapper over the same native object; the caller owns it and disposes it
    /// separately from this one.
    /// </summary>
    public GGAssetStatusModelCompanion CreateNewRef()
    {
        return FromPinned(this);
    }

    // Functions and properties

    internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
    {
        if (isDisposed) {
            throw new ObjectDisposedException("GGAssetStatusModel", "Accessing disposed object");
        }

        // The serializer comes back wrapped in a KotlinRef, which the caller is left to dispose.
        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetStatusModel.companion.Serializer.Invoke(pointer.Ref).Wrap();
    }
    }

    /// <summary>
    /// Every property factory, cast and native call reaches the native model through this reference
    /// or the item captured by the constructor.
    /// </summary>
    internal readonly KotlinRef<ModelsAssetGoldenGateGGAssetStatusModel__Internal> pointer;
    internal override nint GetPinned()
    {
        return pointer.Pinned;
    }
    /// <summary>
    /// One Lazy per property, so each native getter runs at most once. The default Lazy mode also
    /// caches an exception from the factory, so a first read after disposal keeps throwing on every
    /// later read.
    /// </summary>
    private readonly System.Lazy<string> lazyBucket;
    private readonly System.Lazy<string> lazyColor;
    private readonly System.Lazy<DateTime> lazyCreatedAt;
    private readonly System.Lazy<string> lazyCreatedBy;
    private readonly System.Lazy<string> lazyDescription;
    private readonly System.Lazy<bool?> lazyIsActive;
    private readonly System.Lazy<string> lazyLabel;
    private readonly System.Lazy<long?> lazySortOrder;
    private readonly System.Lazy<string> lazyStatusStepSetId;
    private readonly System.Lazy<AssetStatusUid> lazyUid;

    /**
     * The property `bucket` of type `String`
     */
    public string Bucket { get {
                // The first read triggers the native getter built in the constructor; later reads
                // return the cached string.
                return lazyBucket.Value;
            } }

    /**
     * The property `color` of type `String`
     */
    public string Color { get {
                return lazyColor.Value;
            } }

    /**
     * The property `createdAt` of type `Datetime`
     */
    public DateTime CreatedAt { get {
                // The native timestamp is turned into a DateTime by ToDateTimeAndDispose, which
                // also releases the native value.
                return lazyCreatedAt.Value;
            } }

    /**
     * The property `createdBy` of type `String`
     */
    public string CreatedBy { get {
                return lazyCreatedBy.Value;
            } }

    /**
     * The property `description` of type `String`
     */
    public string Description { get {
                return lazyDescription.Value;
            } }

    /**
     * The property `isActive` of type `Boolean?`
     */
    public bool? IsActive { get {
                // A null native value comes through as null rather than false.
                return lazyIsActive.Value;
            } }

    /**
     * The property `label` of type `String`
     */
    public string Label { get {
                return lazyLabel.Value;
            } }

    /**
     * The property `sortOrder` of type `Long?`
     */
    public long? SortOrder { get {
                return lazySortOrder.Value;
            } }

    /**
     * The property `statusStepSetId` of type `String`
     */
    public string StatusStepSetId { get {
                return lazyStatusStepSetId.Value;
            } }

    /**
     * The property `uid` of type `uid.AssetStatusUid`
     */
    public AssetStatusUid Uid { get {
                // The AssetStatusUid returned here stays owned by this model and is disposed with
                // it, so callers should not dispose it themselves.
                return lazyUid.Value;
            } }

    /* primary constructor */
    internal GGAssetStatusModel(ModelsAssetGoldenGateGGAssetStatusModel__Internal item) {
        // The factories below capture item directly, while pointer keeps the wrapped reference
        // that OnDispose releases.
        pointer = item.Wrap();
        // Holds the model's accessor group once so each factory does not walk the Lib.instance
        // path again.
        var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetStatusModel;
        lazyBucket = new System.Lazy<string>(() => {
            // The check runs only when a property is first read: values read before disposal stay
            // available from the cache, and values not yet read throw.
            if (isDisposed) {
                throw new ObjectDisposedException("GGAssetStatusModel", "Accessing disposed object");
            }

            // UnwrapStringAndDispose converts the returned native string and releases it in one
            // step.
            return model.Get_Bucket.Invoke(item).UnwrapStringAndDispose();
        });
        lazyColor = new System.Lazy<string>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("GGAssetStatusModel", "Accessing disposed object");
            }

            return model.Get_Color.Invoke(item).UnwrapStringAndDispose();
        });
        lazyCreatedAt = new System.Lazy<DateTime>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("GGAssetStatusModel", "Accessing disposed object");
            }

            return model.Get_CreatedAt.Invoke(item).ToDateTimeAndDispose();
        });
        lazyCreatedBy = new System.Lazy<string>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("GGAssetStatusModel", "Accessing disposed object");
            }

            return model.Get_CreatedBy.Invoke(item).UnwrapStringAndDispose();
        });
        lazyDescription = new System.Lazy<string>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("GGAssetStatusModel", "Accessing disposed object");
            }

            return model.Get_Description.Invoke(item).UnwrapStringAndDispose();
        });
        lazyIsActive = new System.Lazy<bool?>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("GGAssetStatusModel", "Accessing disposed object");
            }

            // The temporary wrapper is disposed right after ToNullableBoolean converts it, so no
            // native box outlives the read.
            using (var _isActive = model.Get_IsActive.Invoke(item).Wrap()) {
                return _isActive.AsAny().ToNullableBoolean();
            }
        });
        lazyLabel = new System.Lazy<string>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("GGAssetStatusModel", "Accessing disposed object");
            }

            return model.Get_Label.Invoke(item).UnwrapStringAndDispose();
        });
        lazySortOrder = new System.Lazy<long?>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("GGAssetStatusModel", "Accessing disposed object");
            }

            // Same pattern as IsActive: the boxed native long is converted to long? and released
            // at once.
            using (var _sortOrder = model.Get_SortOrder.Invoke(item).Wrap()) {
                return _sortOrder.AsAny().ToNullableLong();
            }
        });
        lazyStatusStepSetId = new System.Lazy<string>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("GGAssetStatusModel", "Accessing disposed object");
            }

            return model.Get_StatusStepSetId.Invoke(item).UnwrapStringAndDispose();
        });
        lazyUid = new System.Lazy<AssetStatusUid>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("GGAssetStatusModel", "Accessing disposed object");
            }

            // Unlike the strings, this result is kept as a wrapper and only released in OnDispose.
            return new AssetStatusUid(model.Get_Uid.Invoke(item));
        });
    }

    protected override void OnDispose() {
        // pointer is released first; the other cached values are plain C# values that need no
        // release.
        pointer?.Dispose();
        // Checking IsValueCreated avoids running the factory just to dispose a Uid that was never
        // read.
        if (lazyUid.IsValueCreated) { lazyUid.Value?.Dispose(); }
    }

    public override string ToString()
    {
        // The disposed branch skips KotlinToString, which would throw ObjectDisposedException.
        if (isDisposed) {
            return "[Disposed!] " + base.ToString();
        }
        // When live, the text comes from the native object's own toString.
        return this.KotlinToString();
    }

    /// Internal data

    public static bool IsCastableFrom(KotlinWrapper other)
    {
        // Same rule as the companion's check, but tested against the model's native Type; null
        // still counts as castable.
        return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetStatusModel.Type.Invoke());
    }
    public static GGAssetStatusModel TryCastFrom(KotlinWrapper other)
    {
        return IsCastableFrom(other) ? FromPinned(other) : null;
    }
    public static GGAssetStatusModel CastFrom(KotlinWrapper other)
    {
        if (other == null)
        {
            return null;
        }
        var ret = TryCastFrom(other);
        if (ret == null)
        {
            throw new InvalidCastException(
                $"Cannot cast from {other.GetType()} to GGAssetStatusModel");
        }
        return ret;
    }
    internal static GGAssetStatusModel FromStableRef(nint stableRef)
    {
        return new GGAssetStatusModel(new ModelsAssetGoldenGateGGAssetStatusModel__Internal
        {
            pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
        });
    }
    /// <summary>
    /// Same null and zero-handle rules as the companion; the result owns a new reference made by
    /// CreateNewRef.
    /// </summary>
    internal static GGAssetStatusModel FromPinned(IKotlinPinned kotlinPinned)
    {
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
        {
            return null;
        }
        return new GGAssetStatusModel(new ModelsAssetGoldenGateGGAssetStatusModel__Internal
        {
            pinned = kotlinPinned.CreateNewRef()
        });
    }
    /// <summary>
    /// The returned wrapper must be disposed separately; disposing it leaves this one usable.
    /// </summary>
    public GGAssetStatusModel CreateNewRef()
    {
        return FromPinned(this);
    }

    // Functions and properties

    private static ModelsAssetGoldenGateGGAssetStatusModel__Internal BuildNative(int seen1, AssetStatusUid uid, string createdBy, string description, string label, string bucket, string color, string statusStepSetId, bool? isActive, long? sortOrder, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) {
        // Nullable values become native boxes that are disposed once the call returns; a null uid
        // is sent as the Ref of an empty KotlinRef.
        using(var _isActive = isActive.ToKotlinNullable()) {
        using(var _sortOrder = sortOrder.ToKotlinNullable()) {
        // seen1 and serializationConstructorMarker are passed through untouched; this overload has
        // no createdAt argument.
        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetStatusModel.GGAssetStatusModel.Invoke(
            seen1,
            (uid?.pointer ?? new KotlinRef<AssetStatusUid__Internal>()).Ref,
            createdBy,
            description,
            label,
            bucket,
            color,
            statusStepSetId,
            _isActive.Ref,
            _sortOrder.Ref,
            serializationConstructorMarker
        ); } }
    }
    /* secondary constructor */
    internal GGAssetStatusModel(int seen1, AssetStatusUid uid, string createdBy, string description, string label, string bucket, string color, string statusStepSetId, bool? isActive, long? sortOrder, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, uid, createdBy, description, label, bucket, color, statusStepSetId, isActive, sortOrder, serializationConstructorMarker)) {
    }

    /// <summary>
    /// uid is dereferenced directly here, so the public constructor requires a non-null uid.
    /// </summary>
    private static ModelsAssetGoldenGateGGAssetStatusModel__Internal BuildNative(AssetStatusUid uid, DateTime createdAt, string createdBy, string description, string label, string bucket, string color, string statusStepSetId, bool? isActive, long? sortOrder) {
        // The three native temporaries are nested so they are all released after the call, in
        // reverse order of creation.
        using(var _createdAt = createdAt.ToNative()) {
        using(var _isActive = isActive.ToKotlinNullable()) {
        using(var _sortOrder = sortOrder.ToKotlinNullable()) {
        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetStatusModel.GGAssetStatusModel_.Invoke(
            uid.pointer.Ref,
            _createdAt.Ref,
            createdBy,
            description,
            label,
            bucket,
            color,
            statusStepSetId,
            _isActive.Ref,
            _sortOrder.Ref
        ); } } }
    }
    /**
     * Asset status model. This is the model that we keep around the model and return to the manager when looking up.
     *
     * @param uid The unique identifier for this asset status
     * @param createdAt Timestamp for when the asset status was created
     * @param createdBy Login of the user that created the asset status
     * @param description Description for the asset status
     * @param label etc
     */
    public GGAssetStatusModel(AssetStatusUid uid, DateTime createdAt, string createdBy, string description, string label, string bucket, string color, string statusStepSetId, bool? isActive, long? sortOrder) : this(BuildNative(uid, createdAt, createdBy, description, label, bucket, color, statusStepSetId, isActive, sortOrder)) {
    }

    /* function copy */
    /// <param name="uid">The unique identifier for this asset status</param>
    /// <param name="createdAt">Timestamp for when the asset status was created</param>
    /// <param name="createdBy">Login of the user that created the asset status</param>
    /// <param name="description">Description for the asset status</param>
    /// <param name="label">etc</param>
    /// <returns>A copy of the GGAssetStatusModel available in this namespace.</returns>
    public GGAssetStatusModel Copy(AssetStatusUid uid, DateTime createdAt, string createdBy, string description, string label, string bucket, string color, string statusStepSetId, bool? isActive, long? sortOrder) {
        // The disposed check runs before this.pointer.Ref is read.
        if (isDisposed) {
            throw new ObjectDisposedException("GGAssetStatusModel", "Accessing disposed object");
        }

        using(var _createdAt = createdAt.ToNative()) {
        using(var _isActive = isActive.ToKotlinNullable()) {
        using(var _sortOrder = sortOrder.ToKotlinNullable()) {
        // All ten values are required. To change one field, pass the current values for the rest,
        // e.g. Copy(m.Uid, m.CreatedAt, m.CreatedBy, m.Description, "New", m.Bucket, m.Color,
        // m.StatusStepSetId, m.IsActive, m.SortOrder). The result is a new wrapper over the object
        // the library returns.
        return new GGAssetStatusModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetStatusModel.Copy.Invoke(
            this.pointer.Ref,
            uid.pointer.Ref,
            _createdAt.Ref,
            createdBy,
            description,
            label,
            bucket,
            color,
            statusStepSetId,
            _isActive.Ref,
            _sortOrder.Ref
        ));
        }
        }
        }
    }

    /* function equals */
    /// <returns>Kotlin/Swift Boolean</returns>
    internal bool KotlinEquals(KotlinAny__Internal other) {
        // Takes the other value as a raw internal value and leaves the comparison to the native
        // equals.
        if (isDisposed) {
            throw new ObjectDisposedException("GGAssetStatusModel", "Accessing disposed object");
        }

        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetStatusModel.KotlinEquals.Invoke(this.pointer.Ref, other);
    }

    /* function hashCode */
    /// <returns>Kotlin/Swift Int</returns>
    public int KotlinHashCode() {
        // The hash comes from the native object, so it matches KotlinEquals rather than reference
        // identity.
        if (isDisposed) {
            throw new ObjectDisposedException("GGAssetStatusModel", "Accessing disposed object");
        }

        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetStatusModel.KotlinHashCode.Invoke(this.pointer.Ref);
    }

    /* function toString */
    /// <returns>Kotlin/Swift String</returns>
    public string KotlinToString() {
        // ToString relies on this check being skipped, which is why it tests the disposed flag
        // before calling here.
        if (isDisposed) {
            throw new ObjectDisposedException("GGAssetStatusModel", "Accessing disposed object");
        }

        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetStatusModel.KotlinToString.Invoke(this.pointer.Ref).UnwrapStringAndDispose();
    }
}

} // namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate
