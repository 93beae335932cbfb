/*
 * Exposes a native asset-category record as a disposable .NET object whose nine properties are
 * each fetched from the native side on first read and cached. The object holds a KotlinRef to the
 * native record and, once Uid has been read, an AssetCategoryUid wrapper that it also disposes.
 * Instances are built by two constructors, by Copy, from a stable reference, or from another
 * pinned wrapper, and the cast helpers check the native type before wrapping. Equality, hashing
 * and string form are delegated to the native record. The nested companion wraps the native
 * companion singleton and returns its serializer.
 */
using System;
using System.Collections.Immutable;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate
{
    #pragma warning disable 1591
    public class GGAssetCategoryModel : KotlinWrapper
    {
        /// <summary>
        /// Owning reference to the native record. Every native call after construction passes
        /// pointer.Ref, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<ModelsAssetGoldenGateGGAssetCategoryModel__Internal> pointer;
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }

        /// <summary>
        /// Every property below is backed by its own Lazy, so each native getter runs at most once
        /// and later reads return the cached result.
        /// </summary>
        private readonly Lazy<string> lazyAssetCategoryDescription;
        public string AssetCategoryDescription
        {
            get { return lazyAssetCategoryDescription.Value; }
        }

        private readonly Lazy<string> lazyAssetCategoryName;
        public string AssetCategoryName
        {
            get { return lazyAssetCategoryName.Value; }
        }

        /// <summary>
        /// Nullable because the native date may be absent, and ToNullableDateTimeAndDispose then
        /// yields null.
        /// </summary>
        private readonly Lazy<DateTime?> lazyCreatedAt;
        public DateTime? CreatedAt
        {
            get { return lazyCreatedAt.Value; }
        }

        private readonly Lazy<string> lazyCreatedBy;
        public string CreatedBy
        {
            get { return lazyCreatedBy.Value; }
        }

        private readonly Lazy<bool> lazyIsActive;
        public bool IsActive
        {
            get { return lazyIsActive.Value; }
        }

        private readonly Lazy<bool> lazyIsRoot;
        public bool IsRoot
        {
            get { return lazyIsRoot.Value; }
        }

        private readonly Lazy<string> lazyParentId;
        public string ParentId
        {
            get { return lazyParentId.Value; }
        }

        private readonly Lazy<string> lazyParentName;
        public string ParentName
        {
            get { return lazyParentName.Value; }
        }

        /// <summary>
        /// The only property that produces a disposable wrapper. OnDispose releases it, but only if
        /// it was ever created.
        /// </summary>
        private readonly Lazy<AssetCategoryUid> lazyUid;
        public AssetCategoryUid Uid
        {
            get { return lazyUid.Value; }
        }

        /// <summary>
        /// The accessor table is resolved once and captured by all nine factories, which read from
        /// the raw item and not from pointer.
        /// </summary>
        internal GGAssetCategoryModel(ModelsAssetGoldenGateGGAssetCategoryModel__Internal item)
        {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCategoryModel;
            this.lazyAssetCategoryDescription = new Lazy<string>(() =>
            {
                // The check runs inside the factory only. A field read before disposal stays
                // readable afterwards, and a first read after disposal throws; Lazy's default mode
                // caches that exception for later reads.
                if (isDisposed) { throw new ObjectDisposedException(nameof(GGAssetCategoryModel), "Accessing disposed object"); }
                return model.Get_AssetCategoryDescription(item).UnwrapStringAndDispose();
            });
            this.lazyAssetCategoryName = new Lazy<string>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException(nameof(GGAssetCategoryModel), "Accessing disposed object"); }
                return model.Get_AssetCategoryName(item).UnwrapStringAndDispose();
            });
            this.lazyCreatedAt = new Lazy<DateTime?>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException(nameof(GGAssetCategoryModel), "Accessing disposed object"); }
                // A native date handle is turned into a DateTime? here, not a string.
                return model.Get_CreatedAt(item).ToNullableDateTimeAndDispose();
            });
            this.lazyCreatedBy = new Lazy<string>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException(nameof(GGAssetCategoryModel), "Accessing disposed object"); }
                return model.Get_CreatedBy(item).UnwrapStringAndDispose();
            });
            this.lazyIsActive = new Lazy<bool>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException(nameof(GGAssetCategoryModel), "Accessing disposed object"); }
                // Boolean fields are returned directly, with no unwrap or dispose step.
                return model.Get_IsActive(item);
            });
            this.lazyIsRoot = new Lazy<bool>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException(nameof(GGAssetCategoryModel), "Accessing disposed object"); }
                return model.Get_IsRoot(item);
            });
            this.lazyParentId = new Lazy<string>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException(nameof(GGAssetCategoryModel), "Accessing disposed object"); }
                return model.Get_ParentId(item).UnwrapStringAndDispose();
            });
            this.lazyParentName = new Lazy<string>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException(nameof(GGAssetCategoryModel), "Accessing disposed object"); }
                return model.Get_ParentName(item).UnwrapStringAndDispose();
            });
            this.lazyUid = new Lazy<AssetCategoryUid>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException(nameof(GGAssetCategoryModel), "Accessing disposed object"); }
                // Each model creates its own AssetCategoryUid around the returned handle, and that
                // wrapper is disposed with this model.
                return new AssetCategoryUid(model.Get_Uid(item));
            });
        }

        /// <summary>
        /// Release order is the record reference first, then the cached Uid wrapper.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            // Checking IsValueCreated keeps disposal from running the factory, which would create
            // a Uid wrapper only to dispose it.
            if (lazyUid.IsValueCreated) { lazyUid.Value?.Dispose(); }
        }

        public override string ToString()
        {
            if (isDisposed) { return "[Disposed!] " + base.ToString(); }
            // A live object returns the native record's own string form. A disposed one skips the
            // native call, which would throw.
            return KotlinToString();
        }

        /// <summary>
        /// Null counts as castable so that TryCastFrom(null) reaches FromPinned and returns null.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCategoryModel.Type());
        }

        /// <summary>
        /// A native object of another type yields null and does not throw.
        /// </summary>
        public static GGAssetCategoryModel TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return GGAssetCategoryModel.FromPinned(other);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Null maps to null, and only a non-null object of the wrong native type raises
        /// InvalidCastException.
        /// </summary>
        public static GGAssetCategoryModel CastFrom(KotlinWrapper other)
        {
            if (other == null) { return null; }
            GGAssetCategoryModel result = TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException("Cannot cast from " + other.GetType() + " to GGAssetCategoryModel");
            }
            return result;
        }

        /// <summary>
        /// Resolves the stable reference to the native record and wraps its pinned handle.
        /// </summary>
        internal static GGAssetCategoryModel FromStableRef(IntPtr stableRef)
        {
            return new GGAssetCategoryModel(new ModelsAssetGoldenGateGGAssetCategoryModel__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        /// <summary>
        /// A null source or a zero handle yields null. Otherwise the wrapper owns the reference
        /// returned by CreateNewRef.
        /// </summary>
        internal static GGAssetCategoryModel FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) { return null; }
            return new GGAssetCategoryModel(new ModelsAssetGoldenGateGGAssetCategoryModel__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// Returns a separately disposable wrapper over the same native record.
        /// </summary>
        public GGAssetCategoryModel CreateNewRef()
        {
            return GGAssetCategoryModel.FromPinned(this);
        }

        /// <summary>
        /// Unlike the public constructor, this path takes no createdAt. seen1 and the marker go to
        /// the native constructor unchanged.
        /// </summary>
        internal GGAssetCategoryModel(int seen1, AssetCategoryUid uid, string createdBy, string assetCategoryName, string assetCategoryDescription, string parentId, bool isRoot, bool isActive, string parentName, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(GGAssetCategoryModel.BuildNative(seen1, uid, createdBy, assetCategoryName, assetCategoryDescription, parentId, isRoot, isActive, parentName, serializationConstructorMarker)) { }

        private static ModelsAssetGoldenGateGGAssetCategoryModel__Internal BuildNative(int seen1, AssetCategoryUid uid, string createdBy, string assetCategoryName, string assetCategoryDescription, string parentId, bool isRoot, bool isActive, string parentName, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            // A null uid is replaced by the Ref of an empty KotlinRef, so the native constructor
            // still receives an argument for that slot.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCategoryModel.GGAssetCategoryModel(seen1, (uid?.pointer ?? new KotlinRef<AssetCategoryUid__Internal>()).Ref, createdBy, assetCategoryName, assetCategoryDescription, parentId, isRoot, isActive, parentName, serializationConstructorMarker);
        }

        /// <summary>
        /// Public constructor. Every field must be supplied because nothing here fills in defaults.
        /// </summary>
        public GGAssetCategoryModel(AssetCategoryUid uid, DateTime? createdAt, string createdBy, string assetCategoryName, string assetCategoryDescription, string parentId, bool isRoot, bool isActive, string parentName) : this(GGAssetCategoryModel.BuildNative(uid, createdAt, createdBy, assetCategoryName, assetCategoryDescription, parentId, isRoot, isActive, parentName)) { }

        private static ModelsAssetGoldenGateGGAssetCategoryModel__Internal BuildNative(AssetCategoryUid uid, DateTime? createdAt, string createdBy, string assetCategoryName, string assetCategoryDescription, string parentId, bool isRoot, bool isActive, string parentName)
        {
            // The native date exists only for the call. Leaving the using block releases it after
            // the native constructor has returned.
            using (var createdAt__Internal = createdAt.ToNative())
            {
                // uid is dereferenced directly, so a null uid throws NullReferenceException,
                // unlike the serialization path.
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCategoryModel.GGAssetCategoryModel_(uid.pointer.Ref, createdAt__Internal.Ref, createdBy, assetCategoryName, assetCategoryDescription, parentId, isRoot, isActive, parentName);
            }
        }

        /// <summary>
        /// Builds a new native record from this one with every field taken from the arguments, and
        /// wraps it in a new model. This model is left as it was and must still be disposed on its
        /// own.
        /// </summary>
        public GGAssetCategoryModel Copy(AssetCategoryUid uid, DateTime? createdAt, string createdBy, string assetCategoryName, string assetCategoryDescription, string parentId, bool isRoot, bool isActive, string parentName)
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(GGAssetCategoryModel), "Accessing disposed object"); }
            using (var createdAt__Internal = createdAt.ToNative())
            {
                // As in the constructor, uid must be non-null, and the temporary createdAt handle
                // is released once Copy returns.
                return new GGAssetCategoryModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCategoryModel.Copy(this.pointer.Ref, uid.pointer.Ref, createdAt__Internal.Ref, createdBy, assetCategoryName, assetCategoryDescription, parentId, isRoot, isActive, parentName));
            }
        }

        /// <summary>
        /// Compares against a raw native handle, not a wrapper, so callers pass the other object's
        /// internal reference.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(GGAssetCategoryModel), "Accessing disposed object"); }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCategoryModel.KotlinEquals(this.pointer.Ref, other);
        }
        /// <summary>
        /// Hash code computed by the native record. It throws once disposed instead of returning a
        /// stale value.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(GGAssetCategoryModel), "Accessing disposed object"); }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCategoryModel.KotlinHashCode(this.pointer.Ref);
        }
        /// <summary>
        /// Native string form, converted with UnwrapStringAndDispose. ToString relies on this for
        /// live objects.
        /// </summary>
        public string KotlinToString()
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(GGAssetCategoryModel), "Accessing disposed object"); }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCategoryModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Wraps the native companion object, which provides the serializer for the record.
        /// </summary>
        public class GGAssetCategoryModelCompanion : KotlinWrapper
        {
            internal readonly KotlinRef<ModelsAssetGoldenGateGGAssetCategoryModelCompanion__Internal> pointer;

            internal GGAssetCategoryModelCompanion(ModelsAssetGoldenGateGGAssetCategoryModelCompanion__Internal item)
            {
                // Builds the KotlinRef directly from item, whereas the outer class calls Wrap.
                pointer = new KotlinRef<ModelsAssetGoldenGateGGAssetCategoryModelCompanion__Internal>(item);
            }
            internal override IntPtr GetPinned()
            {
                return pointer.Pinned;
            }

            /// <summary>
            /// The parameterless form binds to the singleton returned by the native companion's
            /// Instance.
            /// </summary>
            public GGAssetCategoryModelCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCategoryModel.companion.Instance()) { }

            protected override void OnDispose()
            {
                pointer?.Dispose();
            }

            public override string ToString()
            {
                if (isDisposed) { return "[Disposed!] " + base.ToString(); }
                return base.ToString();
            }

            public static bool IsCastableFrom(KotlinWrapper other)
            {
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCategoryModel.companion.Type());
            }

            public static GGAssetCategoryModelCompanion TryCastFrom(KotlinWrapper other)
            {
                if (IsCastableFrom(other))
                {
                    return GGAssetCategoryModel.GGAssetCategoryModelCompanion.FromPinned(other);
                }
                else
                {
                    return null;
                }
            }

            public static GGAssetCategoryModelCompanion CastFrom(KotlinWrapper other)
            {
                if (other == null) { return null; }
                GGAssetCategoryModelCompanion result = TryCastFrom(other);
                if (result == null)
                {
                    throw new InvalidCastException("Cannot cast from " + other.GetType() + " to GGAssetCategoryModelCompanion");
                }
                return result;
            }

            internal static GGAssetCategoryModelCompanion FromStableRef(IntPtr stableRef)
            {
                return new GGAssetCategoryModelCompanion(new ModelsAssetGoldenGateGGAssetCategoryModelCompanion__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
            }

            internal static GGAssetCategoryModelCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) { return null; }
                return new GGAssetCategoryModelCompanion(new ModelsAssetGoldenGateGGAssetCategoryModelCompanion__Internal() { pinned = kotlinPinned.CreateNewRef() });
            }

            public GGAssetCategoryModelCompanion CreateNewRef()
            {
                return GGAssetCategoryModel.GGAssetCategoryModelCompanion.FromPinned(this);
            }

            /// <summary>
            /// Throws once disposed, and otherwise wraps the native serializer handle for this
            /// companion in a new KotlinRef.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (isDisposed) { throw new ObjectDisposedException(nameof(GGAssetCategoryModel), "Accessing disposed object"); }
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCategoryModel.companion.Serializer(this.pointer.Ref).Wrap();
            }
        }
    }
    #pragma warning restore 1591
}
