using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset
{
    /// <summary>
    /// On-premise user defined statuses.
    /// ## null status indicates an app issue.
    /// ## presentation status indicates a bug in our app since thumbnails shouldn't present in ios.
    /// </summary>
    public class AssetStatusModel : KotlinWrapper
    {
        /// <summary>
        /// Owning reference to the native model; disposing this wrapper releases it, so every
        /// getter below must run before disposal.
        /// </summary>
        internal readonly KotlinRef<ModelsAssetAssetStatusModel__Internal> pointer;

        /// <summary>
        /// Each property is read across the interop boundary once, on first access, and cached;
        /// later reads never go back to native code.
        /// </summary>
        private readonly System.Lazy<string> lazyBucket;
        private readonly System.Lazy<string> lazyColor;
        private readonly System.Lazy<System.DateTime> lazyCreatedAt;
        private readonly System.Lazy<string> lazyCreatedBy;
        private readonly System.Lazy<string> lazyDescription;
        private readonly System.Lazy<bool?> lazyIsActive;
        private readonly System.Lazy<string> lazyLabel;
        private readonly System.Lazy<long?> lazySortOrder;
        private readonly System.Lazy<string> lazyStatusStepSetId;
        private readonly System.Lazy<AssetStatusUid> lazyUid;

        internal override nint GetPinned() => pointer.Pinned;

        /// <summary>
        /// bucket used for searching
        /// </summary>
        public string Bucket => lazyBucket.Value;

        /// <summary>
        /// hexadecimal color
        /// </summary>
        public string Color => lazyColor.Value;

        /// <summary>
        /// status creation time
        /// </summary>
        public System.DateTime CreatedAt => lazyCreatedAt.Value;

        /// <summary>
        /// status created user id
        /// </summary>
        public string CreatedBy => lazyCreatedBy.Value;

        /// <summary>
        /// status description
        /// </summary>
        public string Description => lazyDescription.Value;

        public bool? IsActive => lazyIsActive.Value;

        /// <summary>
        /// user displayed status
        /// </summary>
        public string Label => lazyLabel.Value;

        /// <summary>
        /// ordering value
        /// </summary>
        public long? SortOrder => lazySortOrder.Value;

        /// <summary>
        /// located status step set id
        /// </summary>
        public string StatusStepSetId => lazyStatusStepSetId.Value;

        public AssetStatusUid Uid => lazyUid.Value;

        /// <summary>
        /// Takes ownership of item: the wrapper disposes it in OnDispose, so callers must not
        /// dispose or reuse the handle they pass in.
        /// </summary>
        internal AssetStatusModel(ModelsAssetAssetStatusModel__Internal item) : base()
        {
            pointer = item.Wrap();

            // The accessor table is captured once here so the lazy getters below do not look it up
            // again on each first read.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetStatusModel;
            lazyBucket = new System.Lazy<string>(() =>
            {
                // The disposed check runs only on the first read; a value cached before disposal
                // is still returned afterwards without error.
                if (isDisposed) throw new System.ObjectDisposedException("AssetStatusModel", "Accessing disposed object");
                // The native string handle is released as soon as it has been turned into a
                // managed string, so nothing native is kept for this field.
                return model.Get_Bucket(item).UnwrapStringAndDispose();
            });
            lazyColor = new System.Lazy<string>(() =>
            {
                if (isDisposed) throw new System.ObjectDisposedException("AssetStatusModel", "Accessing disposed object");
                return model.Get_Color(item).UnwrapStringAndDispose();
            });
            // The native date is converted and disposed in one step; the DateTime kept here holds
            // no native reference.
            lazyCreatedAt = new System.Lazy<System.DateTime>(() =>
            {
                if (isDisposed) throw new System.ObjectDisposedException("AssetStatusModel", "Accessing disposed object");
                return model.Get_CreatedAt(item).ToDateTimeAndDispose();
            });
            lazyCreatedBy = new System.Lazy<string>(() =>
            {
                if (isDisposed) throw new System.ObjectDisposedException("AssetStatusModel", "Accessing disposed object");
                return model.Get_CreatedBy(item).UnwrapStringAndDispose();
            });
            lazyDescription = new System.Lazy<string>(() =>
            {
                if (isDisposed) throw new System.ObjectDisposedException("AssetStatusModel", "Accessing disposed object");
                return model.Get_Description(item).UnwrapStringAndDispose();
            });
            // Kotlin Boolean? arrives as a boxed object; it is wrapped only long enough to read
            // it, then released by the using.
            lazyIsActive = new System.Lazy<bool?>(() =>
            {
                if (isDisposed) throw new System.ObjectDisposedException("AssetStatusModel", "Accessing disposed object");
                using var temp = model.Get_IsActive(item).Wrap<KotlinBoolean__Internal>();
                return temp.AsAny().ToNullableBoolean();
            });
            lazyLabel = new System.Lazy<string>(() =>
            {
                if (isDisposed) throw new System.ObjectDisposedException("AssetStatusModel", "Accessing disposed object");
                return model.Get_Label(item).UnwrapStringAndDispose();
            });
            // Same boxed pattern as IsActive: a Kotlin null becomes a null long?, not zero.
            lazySortOrder = new System.Lazy<long?>(() =>
            {
                if (isDisposed) throw new System.ObjectDisposedException("AssetStatusModel", "Accessing disposed object");
                using var temp = model.Get_SortOrder(item).Wrap<KotlinLong__Internal>();
                return temp.AsAny().ToNullableLong();
            });
            lazyStatusStepSetId = new System.Lazy<string>(() =>
            {
                if (isDisposed) throw new System.ObjectDisposedException("AssetStatusModel", "Accessing disposed object");
                return model.Get_StatusStepSetId(item).UnwrapStringAndDispose();
            });
            // Unlike the strings, the uid stays a native wrapper, so this class owns it and must
            // dispose it in OnDispose.
            lazyUid = new System.Lazy<AssetStatusUid>(() =>
            {
                if (isDisposed) throw new System.ObjectDisposedException("AssetStatusModel", "Accessing disposed object");
                return new AssetStatusUid(model.Get_Uid(item));
            });
        }

        /// <summary>
        /// The uid is disposed only if it was ever created; reading Value otherwise would run the
        /// lazy factory, which throws once disposed.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyUid.IsValueCreated) lazyUid.Value?.Dispose();
        }

        /// <summary>
        /// A disposed object must not call into native code, so it falls back to the plain .NET
        /// type name.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// Returns true if other can be cast to AssetStatusModel.
        /// </summary>
        /// <param name="other">The object to check.</param>
        public static bool IsCastableFrom(KotlinWrapper other) =>
            other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetStatusModel.Type());

        /// <summary>
        /// Returns AssetStatusModel if other can be cast to AssetStatusModel, otherwise null.
        /// </summary>
        /// <param name="other">The object to check.</param>
        public static AssetStatusModel TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Returns AssetStatusModel if other can be cast to AssetStatusModel, otherwise throws InvalidCastException.
        /// </summary>
        /// <param name="other">The object to check.</param>
        public static AssetStatusModel CastFrom(KotlinWrapper other) => other == null ? null : TryCastFrom(other) ?? throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to AssetStatusModel");

        /// <summary>
        /// Wraps the object a stable reference points to; ownership of that pinned handle passes to
        /// the new wrapper.
        /// </summary>
        internal static AssetStatusModel FromStableRef(nint stableRef) => new AssetStatusModel(new ModelsAssetAssetStatusModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

        /// <summary>
        /// A null wrapper or zero pointer gives null instead of a wrapper over nothing; otherwise a
        /// new native reference is made so both wrappers can be disposed on their own.
        /// </summary>
        internal static AssetStatusModel FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero ? null : new AssetStatusModel(new ModelsAssetAssetStatusModel__Internal { pinned = kotlinPinned.CreateNewRef() });

        /// <summary>
        /// Returns a copy of this KotlinWrapper with reference to the same underlying kotlin object.
        /// </summary>
        public AssetStatusModel CreateNewRef() => FromPinned(this);

        /// <summary>
        /// The temporary native date and boxed nullables only need to live through the constructor
        /// call; the using declarations free them when it returns.
        /// </summary>
        private static ModelsAssetAssetStatusModel__Internal BuildNative(AssetStatusUid uid, System.DateTime createdAt, string createdBy, string description, string label, string bucket, string color, string statusStepSetId, bool? isActive, long? sortOrder)
        {
            using var nativeCreatedAt = createdAt.ToNative();
            using var nativeIsActive = isActive.ToKotlinNullable();
            using var nativeSortOrder = sortOrder.ToKotlinNullable();
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetStatusModel.AssetStatusModel(uid.pointer.Ref, nativeCreatedAt.Ref, createdBy, description, label, bucket, color, statusStepSetId, nativeIsActive.Ref, nativeSortOrder.Ref);
        }

        /// <summary>
        /// On-premise user defined statuses.
        /// ## null status indicates an app issue.
        /// ## presentation status indicates a bug in our app since thumbnails shouldn't present in ios.
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="createdAt">status creation time</param>
        /// <param name="createdBy">status created user id</param>
        /// <param name="description">status description</param>
        /// <param name="label">user displayed status</param>
        /// <param name="bucket">bucket used for searching</param>
        /// <param name="color">hexadecimal color</param>
        /// <param name="statusStepSetId">located status step set id</param>
        /// <param name="sortOrder">ordering value</param>
        public AssetStatusModel(AssetStatusUid uid, System.DateTime createdAt, string createdBy, string description, string label, string bucket, string color, string statusStepSetId, bool? isActive, long? sortOrder) : this(BuildNative(uid, createdAt, createdBy, description, label, bucket, color, statusStepSetId, isActive, sortOrder)) { }

        /// <summary>
        /// On-premise user defined statuses.
        /// ## null status indicates an app issue.
        /// ## presentation status indicates a bug in our app since thumbnails shouldn't present in ios.
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="createdAt">status creation time</param>
        /// <param name="createdBy">status created user id</param>
        /// <param name="description">status description</param>
        /// <param name="label">user displayed status</param>
        /// <param name="bucket">bucket used for searching</param>
        /// <param name="color">hexadecimal color</param>
        /// <param name="statusStepSetId">located status step set id</param>
        /// <param name="sortOrder">ordering value</param>
        public AssetStatusModel Copy(AssetStatusUid uid, System.DateTime createdAt, string createdBy, string description, string label, string bucket, string color, string statusStepSetId, bool? isActive, long? sortOrder)
        {
            // Copy reads this object's native pointer, so it must fail before touching a released
            // reference.
            if (isDisposed) throw new System.ObjectDisposedException("AssetStatusModel", "Accessing disposed object");
            using var nativeCreatedAt = createdAt.ToNative();
            using var nativeIsActive = isActive.ToKotlinNullable();
            using var nativeSortOrder = sortOrder.ToKotlinNullable();
            // The result is a new, separately owned native object; the caller must dispose it
            // apart from this one.
            return new AssetStatusModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetStatusModel.Copy(pointer.Ref, uid.pointer.Ref, nativeCreatedAt.Ref, createdBy, description, label, bucket, color, statusStepSetId, nativeIsActive.Ref, nativeSortOrder.Ref));
        }

        /// <summary>
        /// Implementation of equals() for this class. This determines if the object passed in is semantically equivalent to this one.
        /// </summary>
        /// <param name="other">the object to compare this object to</param>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            // Equality and hashing run in native code and follow the Kotlin model's rules, not
            // reference identity.
            if (isDisposed) throw new System.ObjectDisposedException("AssetStatusModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetStatusModel.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// Provides an Int based hash for the object to be used in HashMaps or similar structures.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed) throw new System.ObjectDisposedException("AssetStatusModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetStatusModel.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// Implements toString().
        /// </summary>
        public string KotlinToString()
        {
            if (isDisposed) throw new System.ObjectDisposedException("AssetStatusModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetStatusModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
