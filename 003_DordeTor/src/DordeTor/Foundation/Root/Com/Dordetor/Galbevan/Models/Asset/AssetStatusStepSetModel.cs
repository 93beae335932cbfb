using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset
{
    /// <summary>
    /// Describes a set of status steps that an asset must pass through when changing from one status to another.
    /// </summary>
    public class AssetStatusStepSetModel : KotlinWrapper
    {
        /// <summary>
        /// Owning reference to the native step set; disposing this wrapper releases it, so every
        /// getter below must run before disposal.
        /// </summary>
        internal readonly KotlinRef<ModelsAssetAssetStatusStepSetModel__Internal> pointer;

        /// <summary>
        /// Each property is fetched from native code on first access and cached, so a value read
        /// before disposal stays readable afterwards.
        /// </summary>
        private readonly System.Lazy<string> lazyDescription;
        private readonly System.Lazy<string> lazyInheritedFromCategoryId;
        private readonly System.Lazy<bool?> lazyIsActive;
        private readonly System.Lazy<bool> lazyIsDefault;
        private readonly System.Lazy<string> lazyName;
        private readonly System.Lazy<AssetStatusStepSetUid> lazyUid;

        internal override nint GetPinned() => pointer.Pinned;

        /// <summary>
        /// Describes the set.
        /// </summary>
        public string Description => lazyDescription.Value;

        /// <summary>
        /// The category set from which this set was inherited. Empty if this set is not inherited.
        /// </summary>
        public string InheritedFromCategoryId => lazyInheritedFromCategoryId.Value;

        public bool? IsActive => lazyIsActive.Value;

        /// <summary>
        /// Identifies this set as the default set for a category. True indicates the default set.
        /// </summary>
        public bool IsDefault => lazyIsDefault.Value;

        /// <summary>
        /// A short display name for this step. e.g. "Default", "Shortened Status Journey", etc.
        /// </summary>
        public string Name => lazyName.Value;

        /// <summary>
        /// Globally unique ID of this status step set.
        /// </summary>
        public AssetStatusStepSetUid Uid => lazyUid.Value;

        /// <summary>
        /// Takes ownership of item; it is released in OnDispose, so callers must not dispose the
        /// handle they pass in.
        /// </summary>
        internal AssetStatusStepSetModel(ModelsAssetAssetStatusStepSetModel__Internal item) : base()
        {
            pointer = item.Wrap();

            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetStatusStepSetModel;
            lazyDescription = new System.Lazy<string>(() =>
            {
                if (isDisposed) throw new System.ObjectDisposedException("AssetStatusStepSetModel", "Accessing disposed object");
                return model.Get_Description(item).UnwrapStringAndDispose();
            });
            lazyInheritedFromCategoryId = new System.Lazy<string>(() =>
            {
                if (isDisposed) throw new System.ObjectDisposedException("AssetStatusStepSetModel", "Accessing disposed object");
                return model.Get_InheritedFromCategoryId(item).UnwrapStringAndDispose();
            });
            // Kotlin Boolean? arrives boxed; the temporary wrapper is disposed right after a
            // Kotlin null is turned into a null bool?.
            lazyIsActive = new System.Lazy<bool?>(() =>
            {
                if (isDisposed) throw new System.ObjectDisposedException("AssetStatusStepSetModel", "Accessing disposed object");
                using var temp = model.Get_IsActive(item).Wrap<KotlinBoolean__Internal>();
                return temp.AsAny().ToNullableBoolean();
            });
            // IsDefault is a plain primitive, so it comes back with no boxing and no handle to
            // dispose.
            lazyIsDefault = new System.Lazy<bool>(() =>
            {
                if (isDisposed) throw new System.ObjectDisposedException("AssetStatusStepSetModel", "Accessing disposed object");
                return model.Get_IsDefault(item);
            });
            lazyName = new System.Lazy<string>(() =>
            {
                if (isDisposed) throw new System.ObjectDisposedException("AssetStatusStepSetModel", "Accessing disposed object");
                return model.Get_Name(item).UnwrapStringAndDispose();
            });
            // The uid is kept as a native wrapper owned by this object and disposed along with it.
            lazyUid = new System.Lazy<AssetStatusStepSetUid>(() =>
            {
                if (isDisposed) throw new System.ObjectDisposedException("AssetStatusStepSetModel", "Accessing disposed object");
                return new AssetStatusStepSetUid(model.Get_Uid(item));
            });
        }

        /// <summary>
        /// The uid is disposed only if it was created, because reading Value first would run the
        /// factory, which throws after disposal.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyUid.IsValueCreated) lazyUid.Value?.Dispose();
        }

        /// <summary>
        /// After disposal no native call is made; the .NET type name is shown instead of the Kotlin
        /// text.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// Returns true if other can be cast to AssetStatusStepSetModel.
        /// </summary>
        /// <param name="other">The object to check.</param>
        public static bool IsCastableFrom(KotlinWrapper other) =>
            other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetStatusStepSetModel.Type());

        /// <summary>
        /// Returns AssetStatusStepSetModel if other can be cast to AssetStatusStepSetModel, otherwise null.
        /// </summary>
        /// <param name="other">The object to check.</param>
        public static AssetStatusStepSetModel TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Returns AssetStatusStepSetModel if other can be cast to AssetStatusStepSetModel, otherwise throws InvalidCastException.
        /// </summary>
        /// <param name="other">The object to check.</param>
        public static AssetStatusStepSetModel CastFrom(KotlinWrapper other) => other == null ? null : TryCastFrom(other) ?? throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to AssetStatusStepSetModel");

        /// <summary>
        /// The new wrapper takes over the pinned handle resolved from the stable reference.
        /// </summary>
        internal static AssetStatusStepSetModel FromStableRef(nint stableRef) => new AssetStatusStepSetModel(new ModelsAssetAssetStatusStepSetModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

        /// <summary>
        /// Null or a zero pointer yields null; otherwise a fresh native reference is made so each
        /// wrapper owns its own.
        /// </summary>
        internal static AssetStatusStepSetModel FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero ? null : new AssetStatusStepSetModel(new ModelsAssetAssetStatusStepSetModel__Internal { pinned = kotlinPinned.CreateNewRef() });

        /// <summary>
        /// Returns a copy of this KotlinWrapper with reference to the same underlying kotlin object.
        /// </summary>
        public AssetStatusStepSetModel CreateNewRef() => FromPinned(this);

        /// <summary>
        /// The boxed isActive is needed only for the constructor call and is freed when this
        /// returns.
        /// </summary>
        private static ModelsAssetAssetStatusStepSetModel__Internal BuildNative(AssetStatusStepSetUid uid, string name, string description, bool? isActive, bool isDefault, string inheritedFromCategoryId)
        {
            using var nativeIsActive = isActive.ToKotlinNullable();
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetStatusStepSetModel.AssetStatusStepSetModel(uid.pointer.Ref, name, description, nativeIsActive.Ref, isDefault, inheritedFromCategoryId);
        }

        /// <summary>
        /// Describes a set of status steps that an asset must pass through when changing from one status to another.
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="name">A short display name for this step. e.g. &quot;Default&quot;, &quot;Shortened Status Journey&quot;, etc.</param>
        /// <param name="description">Describes the set.</param>
        /// <param name="isDefault">Identifies this set as the default set for a category. True indicates the default set.</param>
        /// <param name="inheritedFromCategoryId">The category set from which this set was inherited. Empty if this set is not inherited.</param>
        public AssetStatusStepSetModel(AssetStatusStepSetUid uid, string name, string description, bool? isActive, bool isDefault, string inheritedFromCategoryId) : this(BuildNative(uid, name, description, isActive, isDefault, inheritedFromCategoryId)) { }

        /// <summary>
        /// Describes a set of status steps that an asset must pass through when changing from one status to another.
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="name">A short display name for this step. e.g. &quot;Default&quot;, &quot;Shortened Status Journey&quot;, etc.</param>
        /// <param name="description">Describes the set.</param>
        /// <param name="isDefault">Identifies this set as the default set for a category. True indicates the default set.</param>
        /// <param name="inheritedFromCategoryId">The category set from which this set was inherited. Empty if this set is not inherited.</param>
        public AssetStatusStepSetModel Copy(AssetStatusStepSetUid uid, string name, string description, bool? isActive, bool isDefault, string inheritedFromCategoryId)
        {
            // Copy needs this object's live pointer, so a disposed instance is rejected before any
            // native call.
            if (isDisposed) throw new System.ObjectDisposedException("AssetStatusStepSetModel", "Accessing disposed object");
            using var nativeIsActive = isActive.ToKotlinNullable();
            // Returns a new, separately owned native object that the caller must dispose.
            return new AssetStatusStepSetModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetStatusStepSetModel.Copy(pointer.Ref, uid.pointer.Ref, name, description, nativeIsActive.Ref, isDefault, inheritedFromCategoryId));
        }

        /// <summary>
        /// Implementation of equals() for this class. This determines if the object passed in is semantically equivalent to this one.
        /// </summary>
        /// <param name="other">the object to compare this object to</param>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            // Equality is decided by the Kotlin model's equals, not by reference identity of the
            // wrappers.
            if (isDisposed) throw new System.ObjectDisposedException("AssetStatusStepSetModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetStatusStepSetModel.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// Provides an Int based hash for the object to be used in HashMaps or similar structures.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed) throw new System.ObjectDisposedException("AssetStatusStepSetModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetStatusStepSetModel.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// Implements toString().
        /// </summary>
        public string KotlinToString()
        {
            if (isDisposed) throw new System.ObjectDisposedException("AssetStatusStepSetModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetStatusStepSetModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
