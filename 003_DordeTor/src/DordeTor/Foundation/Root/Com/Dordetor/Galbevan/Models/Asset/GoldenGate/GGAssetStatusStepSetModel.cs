#pragma warning disable 1591

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate {
using System;
using System.Collections.Immutable;
using System.Reactive.Subjects;
using CodeGen;

/**
 * Asset status step set model.
 *
 * @param uid The unique identifier for this asset status step set
 * @param description The optional description for the asset status step set
 * @param inheritedFromCategoryId The optional category id that this asset status inherits permissions from. If not supplied, it is generally fetched from entitlements.
 * @param isActive Whether this status step set is active
 * @param isDefault Whether this status step is set is the default for the domain. Cannot be set to default via update; only creative can set as default
 * @param name The name of the asset status step set
 */
public class GGAssetStatusStepSetModel: KotlinWrapper {

    /// Internal data

    internal readonly KotlinRef<ModelsAssetGoldenGateGGAssetStatusStepSetModel__Internal> pointer;
    /// <summary>
    /// Hands out the pinned native handle without a new reference; callers that keep it beyond this
    /// wrapper's lifetime must take their own with CreateNewRef.
    /// </summary>
    internal override nint GetPinned()
    {
        return pointer.Pinned;
    }
    /// <summary>
    /// Each property is read from native code once, on first access, then cached; only the uid
    /// wrapper holds a native reference afterwards.
    /// </summary>
    private readonly System.Lazy<string> lazyDescription;
    private readonly System.Lazy<string> lazyInheritedFromCategoryId;
    private readonly System.Lazy<bool?> lazyIsActive;
    private readonly System.Lazy<bool> lazyIsDefault;
    private readonly System.Lazy<string> lazyName;
    private readonly System.Lazy<AssetStatusStepSetUid> lazyUid;

    /**
     * The property `description` of type `String`
     */
    public string Description { get {
                return lazyDescription.Value;
            } }

    /**
     * The property `inheritedFromCategoryId` of type `String`
     */
    public string InheritedFromCategoryId { get {
                return lazyInheritedFromCategoryId.Value;
            } }

    /**
     * The property `isActive` of type `Boolean?`
     */
    public bool? IsActive { get {
                return lazyIsActive.Value;
            } }

    /**
     * The property `isDefault` of type `Boolean`
     */
    public bool IsDefault { get {
                return lazyIsDefault.Value;
            } }

    /**
     * The property `name` of type `String`
     */
    public string Name { get {
                return lazyName.Value;
            } }

    /**
     * The property `uid` of type `uid.AssetStatusStepSetUid`
     */
    public AssetStatusStepSetUid Uid { get {
                return lazyUid.Value;
            } }

    /* primary constructor */
    internal GGAssetStatusStepSetModel(ModelsAssetGoldenGateGGAssetStatusStepSetModel__Internal item) {
        pointer = item.Wrap();
        var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetStatusStepSetModel;
        lazyDescription = new System.Lazy<string>(() => {
            // Checked only on the first read; a value cached before disposal is still returned
            // after it.
            if (isDisposed) {
                throw new ObjectDisposedException("GGAssetStatusStepSetModel", "Accessing disposed object");
            }

            return model.Get_Description.Invoke(item).UnwrapStringAndDispose();
        });
        lazyInheritedFromCategoryId = new System.Lazy<string>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("GGAssetStatusStepSetModel", "Accessing disposed object");
            }

            return model.Get_InheritedFromCategoryId.Invoke(item).UnwrapStringAndDispose();
        });
        lazyIsActive = new System.Lazy<bool?>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("GGAssetStatusStepSetModel", "Accessing disposed object");
            }

            // The boxed nullable is released once converted, and a native null becomes a C# null.
            using (var _isActive = model.Get_IsActive.Invoke(item).Wrap()) {
                return _isActive.AsAny().ToNullableBoolean();
            }
        });
        lazyIsDefault = new System.Lazy<bool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("GGAssetStatusStepSetModel", "Accessing disposed object");
            }

            // IsDefault is non-nullable, so the native bool is returned with no boxing or release.
            return model.Get_IsDefault.Invoke(item);
        });
        lazyName = new System.Lazy<string>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("GGAssetStatusStepSetModel", "Accessing disposed object");
            }

            return model.Get_Name.Invoke(item).UnwrapStringAndDispose();
        });
        lazyUid = new System.Lazy<AssetStatusStepSetUid>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("GGAssetStatusStepSetModel", "Accessing disposed object");
            }

            return new AssetStatusStepSetUid(model.Get_Uid.Invoke(item));
        });
    }

    /// <summary>
    /// Releases this model's reference, then the uid wrapper only if it was created, since reading
    /// lazyUid.Value here would otherwise build a uid just to dispose it.
    /// </summary>
    protected override void OnDispose() {
        pointer?.Dispose();
        if (lazyUid.IsValueCreated) { lazyUid.Value?.Dispose(); }
    }

    public override string ToString()
    {
        // A disposed wrapper cannot reach native code, so it falls back to the managed
        // description.
        if (isDisposed) {
            return "[Disposed!] " + base.ToString();
        }
        return this.KotlinToString();
    }

    /// Internal data

    public static bool IsCastableFrom(KotlinWrapper other)
    {
        // A null argument counts as castable so that casting null yields null rather than an
        // exception.
        return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetStatusStepSetModel.Type.Invoke());
    }
    public static GGAssetStatusStepSetModel TryCastFrom(KotlinWrapper other)
    {
        return IsCastableFrom(other) ? FromPinned(other) : null;
    }
    public static GGAssetStatusStepSetModel CastFrom(KotlinWrapper other)
    {
        if (other == null)
        {
            return null;
        }
        var ret = TryCastFrom(other);
        if (ret == null)
        {
            throw new InvalidCastException(
                $"Cannot cast from {other.GetType()} to GGAssetStatusStepSetModel");
        }
        return ret;
    }
    /// <summary>
    /// Builds the wrapper around the object behind a stable reference; the stable reference itself
    /// stays with the caller.
    /// </summary>
    internal static GGAssetStatusStepSetModel FromStableRef(nint stableRef)
    {
        return new GGAssetStatusStepSetModel(new ModelsAssetGoldenGateGGAssetStatusStepSetModel__Internal
        {
            pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
        });
    }
    internal static GGAssetStatusStepSetModel FromPinned(IKotlinPinned kotlinPinned)
    {
        // A null source or a zero handle gives null; otherwise a fresh native reference is taken
        // so both wrappers can be disposed separately.
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
        {
            return null;
        }
        return new GGAssetStatusStepSetModel(new ModelsAssetGoldenGateGGAssetStatusStepSetModel__Internal
        {
            pinned = kotlinPinned.CreateNewRef()
        });
    }
    public GGAssetStatusStepSetModel CreateNewRef()
    {
        return FromPinned(this);
    }

    // Functions and properties

    private static ModelsAssetGoldenGateGGAssetStatusStepSetModel__Internal BuildNative(AssetStatusStepSetUid uid, string name, string description, bool? isActive, bool isDefault, string inheritedFromCategoryId) {
        // The temporary nullable box is released after the native constructor runs; uid is
        // dereferenced directly, so a null uid throws.
        using(var _isActive = isActive.ToKotlinNullable()) {
        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetStatusStepSetModel.GGAssetStatusStepSetModel.Invoke(
            uid.pointer.Ref,
            name,
            description,
            _isActive.Ref,
            isDefault,
            inheritedFromCategoryId
        ); }
    }
    /**
     * Asset status step set model.
     *
     * @param uid The unique identifier for this asset status step set
     * @param description The optional description for the asset status step set
     * @param inheritedFromCategoryId The optional category id that this asset status inherits permissions from. If not supplied, it is generally fetched from entitlements.
     * @param isActive Whether this status step set is active
     * @param isDefault Whether this status step is set is the default for the domain. Cannot be set to default via update; only creative can set as default
     * @param name The name of the asset status step set
     */
    public GGAssetStatusStepSetModel(AssetStatusStepSetUid uid, string name, string description, bool? isActive, bool isDefault, string inheritedFromCategoryId) : this(BuildNative(uid, name, description, isActive, isDefault, inheritedFromCategoryId)) {
    }

    /* function copy */
    /// <param name="uid">The unique identifier for this asset status step set</param>
    /// <param name="description">The optional description for the asset status step set</param>
    /// <param name="inheritedFromCategoryId">The optional category id that this asset status inherits permissions from. If not supplied, it is generally fetched from entitlements.</param>
    /// <param name="isActive">Whether this status step set is active</param>
    /// <param name="isDefault">Whether this status step is set is the default for the domain. Cannot be set to default via update; only creative can set as default</param>
    /// <param name="name">The name of the asset status step set</param>
    /// <returns>A copy of the GGAssetStatusStepSetModel available in this namespace.</returns>
    public GGAssetStatusStepSetModel Copy(AssetStatusStepSetUid uid, string name, string description, bool? isActive, bool isDefault, string inheritedFromCategoryId) {
        // Copy needs the native original, so a disposed model cannot be copied.
        if (isDisposed) {
            throw new ObjectDisposedException("GGAssetStatusStepSetModel", "Accessing disposed object");
        }

        using(var _isActive = isActive.ToKotlinNullable()) {
        // Every field must be supplied; the result is a new wrapper that owns its own native
        // reference.
        return new GGAssetStatusStepSetModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetStatusStepSetModel.Copy.Invoke(
            this.pointer.Ref,
            uid.pointer.Ref,
            name,
            description,
            _isActive.Ref,
            isDefault,
            inheritedFromCategoryId
        ));
        }
    }

    /* function equals */
    /// <returns>Kotlin/Swift Boolean</returns>
    internal bool KotlinEquals(KotlinAny__Internal other) {
        if (isDisposed) {
            throw new ObjectDisposedException("GGAssetStatusStepSetModel", "Accessing disposed object");
        }

        // Equality is decided by the native model, so this wrapper does not override Equals or
        // GetHashCode.
        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetStatusStepSetModel.KotlinEquals.Invoke(this.pointer.Ref, other);
    }

    /* function hashCode */
    /// <returns>Kotlin/Swift Int</returns>
    public int KotlinHashCode() {
        if (isDisposed) {
            throw new ObjectDisposedException("GGAssetStatusStepSetModel", "Accessing disposed object");
        }

        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetStatusStepSetModel.KotlinHashCode.Invoke(this.pointer.Ref);
    }

    /* function toString */
    /// <returns>Kotlin/Swift String</returns>
    public string KotlinToString() {
        if (isDisposed) {
            throw new ObjectDisposedException("GGAssetStatusStepSetModel", "Accessing disposed object");
        }

        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetStatusStepSetModel.KotlinToString.Invoke(this.pointer.Ref).UnwrapStringAndDispose();
    }
}

} // namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate
