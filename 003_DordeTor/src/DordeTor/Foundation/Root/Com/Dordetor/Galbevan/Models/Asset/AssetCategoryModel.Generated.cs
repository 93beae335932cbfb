/*
 * Wraps a native-side asset category object reached through CodeGen.Lib.instance and exposes its
 * eight fields as read-only properties. Each property is fetched across the bridge on its first
 * read and then cached. Instances come from three places: the public constructor, which builds the
 * native object through BuildNative; Copy; and the cast, FromPinned and FromStableRef helpers,
 * which wrap an object that already exists. Every wrapper holds its handle in pointer until
 * OnDispose releases it, together with any Uid wrapper already fetched. Equality, hashing and text
 * are computed by the native object.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset
{
    public class AssetCategoryModel : CodeGen.KotlinWrapper
    {
        /// <summary>
        /// Holds the native reference that GetPinned, every instance method and OnDispose go
        /// through, so it has to stay valid until disposal.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsAssetAssetCategoryModel__Internal> pointer;

        /// <summary>
        /// Each lazy field is filled at most once, on the first read of its property, and is then
        /// returned from cache without any further disposal check.
        /// </summary>
        private readonly System.Lazy<string> lazyAssetCategoryDescription;

        private readonly System.Lazy<string> lazyAssetCategoryName;

        private readonly System.Lazy<System.DateTime?> lazyCreatedAt;

        private readonly System.Lazy<string> lazyCreatedBy;

        private readonly System.Lazy<bool> lazyIsActive;

        private readonly System.Lazy<bool> lazyIsRoot;

        private readonly System.Lazy<string> lazyParentId;

        private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AssetCategoryUid> lazyUid;

        internal override nint GetPinned() => this.pointer.Pinned;

        public string AssetCategoryDescription
        {
            get => this.lazyAssetCategoryDescription.Value;
        }

        public string AssetCategoryName
        {
            get => this.lazyAssetCategoryName.Value;
        }

        public System.DateTime? CreatedAt
        {
            get => this.lazyCreatedAt.Value;
        }

        public string CreatedBy
        {
            get => this.lazyCreatedBy.Value;
        }

        public bool IsActive
        {
            get => this.lazyIsActive.Value;
        }

        public bool IsRoot
        {
            get => this.lazyIsRoot.Value;
        }

        public string ParentId
        {
            get => this.lazyParentId.Value;
        }

        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AssetCategoryUid Uid
        {
            get => this.lazyUid.Value;
        }

        internal AssetCategoryModel(CodeGen.ModelsAssetAssetCategoryModel__Internal item)
        {
            this.pointer = item.Wrap();
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCategoryModel;
            // The disposal check sits inside the factory, so it runs only on a first read. If that
            // first read comes after disposal, Lazy<T> in its default mode caches the
            // ObjectDisposedException and rethrows it on every later read.
            this.lazyAssetCategoryDescription = new System.Lazy<string>(() =>
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException(nameof(AssetCategoryModel), "Accessing disposed object");
                }

                // The handle is converted to a .NET string and released right away, which is why
                // OnDispose has nothing to release for the string fields.
                return model.Get_AssetCategoryDescription(item).UnwrapStringAndDispose();
            });

            this.lazyAssetCategoryName = new System.Lazy<string>(() =>
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException(nameof(AssetCategoryModel), "Accessing disposed object");
                }

                return model.Get_AssetCategoryName(item).UnwrapStringAndDispose();
            });

            this.lazyCreatedAt = new System.Lazy<System.DateTime?>(() =>
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException(nameof(AssetCategoryModel), "Accessing disposed object");
                }

                return model.Get_CreatedAt(item).ToNullableDateTimeAndDispose();
            });

            this.lazyCreatedBy = new System.Lazy<string>(() =>
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException(nameof(AssetCategoryModel), "Accessing disposed object");
                }

                return model.Get_CreatedBy(item).UnwrapStringAndDispose();
            });

            this.lazyIsActive = new System.Lazy<bool>(() =>
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException(nameof(AssetCategoryModel), "Accessing disposed object");
                }

                // Booleans come back by value, so there is no handle to convert or release.
                return model.Get_IsActive(item);
            });

            this.lazyIsRoot = new System.Lazy<bool>(() =>
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException(nameof(AssetCategoryModel), "Accessing disposed object");
                }

                return model.Get_IsRoot(item);
            });

            this.lazyParentId = new System.Lazy<string>(() =>
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException(nameof(AssetCategoryModel), "Accessing disposed object");
                }

                return model.Get_ParentId(item).UnwrapStringAndDispose();
            });

            this.lazyUid = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AssetCategoryUid>(() =>
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException(nameof(AssetCategoryModel), "Accessing disposed object");
                }

                // Unlike the other fields, this builds a wrapper object around a returned handle,
                // so OnDispose has to dispose it separately.
                return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AssetCategoryUid(model.Get_Uid(item));
            });
        }

        /// <summary>
        /// Releases this wrapper's handle, then the Uid wrapper.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
            // Testing IsValueCreated first keeps disposal from running the Uid factory only to
            // throw or to build a wrapper that would be disposed at once.
            if (this.lazyUid.IsValueCreated)
            {
                this.lazyUid.Value?.Dispose();
            }
        }

        /// <summary>
        /// Falls back to the base text with a marker once disposed, because KotlinToString throws
        /// on a disposed wrapper.
        /// </summary>
        public override string ToString() => this.isDisposed ? $"[Disposed!] {base.ToString()}" : this.KotlinToString();

        /// <summary>
        /// Asks the native side whether the pinned object of other is an instance of this model's
        /// type. A null other counts as castable, so TryCastFrom and CastFrom map null to null
        /// instead of failing.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other) => other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCategoryModel.Type());

        /// <summary>
        /// Returns null both for a null input and for an object of another type. A match gets a new
        /// wrapper built through FromPinned rather than reusing other.
        /// </summary>
        public static AssetCategoryModel TryCastFrom(CodeGen.KotlinWrapper other) => AssetCategoryModel.IsCastableFrom(other) ? AssetCategoryModel.FromPinned(other) : null;

        /// <summary>
        /// A non-null object of another type raises InvalidCastException here, so a null result
        /// always means the input was null.
        /// </summary>
        public static AssetCategoryModel CastFrom(CodeGen.KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var value = AssetCategoryModel.TryCastFrom(other);
            if (value == null)
            {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(AssetCategoryModel)}");
            }

            return value;
        }

        /// <summary>
        /// Resolves the stable reference to its object and wraps that object's pinned handle
        /// directly.
        /// </summary>
        internal static AssetCategoryModel FromStableRef(System.IntPtr stableRef) => new AssetCategoryModel(new CodeGen.ModelsAssetAssetCategoryModel__Internal() { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

        /// <summary>
        /// Yields null for a null source or a zero handle. Otherwise it wraps the reference
        /// returned by CreateNewRef, so the new wrapper does not share the source's handle field.
        /// </summary>
        internal static AssetCategoryModel FromPinned(CodeGen.IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero ? null : new AssetCategoryModel(new CodeGen.ModelsAssetAssetCategoryModel__Internal() { pinned = kotlinPinned.CreateNewRef() });

        /// <summary>
        /// Gives a second wrapper over the same object, holding its own handle, which has to be
        /// disposed separately.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCategoryModel CreateNewRef() => DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCategoryModel.FromPinned(this);

        /// <summary>
        /// Creates the native object from the given values. uid is dereferenced without a null
        /// check, so a null uid throws NullReferenceException. createdAt is converted to a
        /// temporary native value that is disposed once the call returns.
        /// </summary>
        private static CodeGen.ModelsAssetAssetCategoryModel__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AssetCategoryUid uid, System.DateTime? createdAt, string createdBy, string assetCategoryName, string assetCategoryDescription, string parentId, bool isRoot, bool isActive)
        {
            using (var nn_createdAt = createdAt.ToNative())
            {
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCategoryModel.AssetCategoryModel(uid.pointer.Ref, nn_createdAt.Ref, createdBy, assetCategoryName, assetCategoryDescription, parentId, isRoot, isActive);
            }
        }

        /// <summary>
        /// Chains through BuildNative because the native object has to exist before the internal
        /// constructor can wrap it.
        /// </summary>
        public AssetCategoryModel(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AssetCategoryUid uid, System.DateTime? createdAt, string createdBy, string assetCategoryName, string assetCategoryDescription, string parentId, bool isRoot, bool isActive)
        : this(BuildNative(uid, createdAt, createdBy, assetCategoryName, assetCategoryDescription, parentId, isRoot, isActive))
        {
        }

        /// <summary>
        /// Hands this object's handle and all eight values to the native Copy call and wraps the
        /// result in a new wrapper. That wrapper is disposed independently of this one. Throws if
        /// this wrapper is disposed, and a null uid throws NullReferenceException.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCategoryModel Copy(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AssetCategoryUid uid, System.DateTime? createdAt, string createdBy, string assetCategoryName, string assetCategoryDescription, string parentId, bool isRoot, bool isActive)
        {
            if (this.isDisposed)
            {
                throw new System.ObjectDisposedException(nameof(AssetCategoryModel), "Accessing disposed object");
            }

            using (var nn_createdAt = createdAt.ToNative())
            {
                return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCategoryModel(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCategoryModel.Copy(this.pointer.Ref, uid.pointer.Ref, nn_createdAt.Ref, createdBy, assetCategoryName, assetCategoryDescription, parentId, isRoot, isActive));
            }
        }

        /// <summary>
        /// Equality is decided on the native side against a raw handle, and the call throws once
        /// this wrapper is disposed.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
        {
            if (this.isDisposed)
            {
                throw new System.ObjectDisposedException(nameof(AssetCategoryModel), "Accessing disposed object");
            }

            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCategoryModel.KotlinEquals(this.pointer.Ref, other);
        }

        /// <summary>
        /// The hash code is computed by the native object and throws after disposal.
        /// </summary>
        public int KotlinHashCode()
        {
            if (this.isDisposed)
            {
                throw new System.ObjectDisposedException(nameof(AssetCategoryModel), "Accessing disposed object");
            }

            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCategoryModel.KotlinHashCode(this.pointer.Ref);
        }

        /// <summary>
        /// Native text form of the object, used by ToString while the wrapper is live.
        /// </summary>
        public string KotlinToString()
        {
            if (this.isDisposed)
            {
                throw new System.ObjectDisposedException(nameof(AssetCategoryModel), "Accessing disposed object");
            }

            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCategoryModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
