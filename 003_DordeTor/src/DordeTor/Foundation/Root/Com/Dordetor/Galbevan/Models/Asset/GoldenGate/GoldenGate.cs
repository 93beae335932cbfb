/*
 * Wraps two native model objects, reached through the Lib.instance.kotlin binding tree, in C#
 * classes that follow the same pattern. Each instance holds a reference to one native object. Each
 * property is read from the native side on first access through a Lazy, which checks disposal
 * first and converts the native result into a .NET string, nullable value, DateTime or Uid
 * wrapper. Instances come from the internal handle constructor, from the public constructor
 * through BuildNative, from Copy, or from FromPinned, FromStableRef and the cast helpers.
 * OnDispose releases the reference and any Uid wrapper that was created, while equality, hashing
 * and text are answered by native calls.
 */
using System;
using System.Runtime.CompilerServices;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate
{
    /// <summary>
    /// Exposes five read-only properties of one native object and builds new native objects from
    /// the same five values.
    /// </summary>
    public class GGAssetCategoryStatusStepSetModel : KotlinWrapper
    {
        /// <summary>
        /// Owned reference to the native object; GetPinned reads its Pinned value for
        /// IsCastableFrom, and Copy, KotlinEquals, KotlinHashCode and KotlinToString pass its Ref
        /// to native calls.
        /// </summary>
        internal readonly KotlinRef<ModelsAssetGoldenGateGGAssetCategoryStatusStepSetModel__Internal> pointer;
        
        internal override IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// Each Lazy runs its factory at most once. A value read before disposal stays cached and
        /// is still returned afterwards without the disposal check. Under Lazy's default
        /// thread-safe mode, an ObjectDisposedException thrown on a first read after disposal is
        /// also cached and rethrown on every later read.
        /// </summary>
        readonly Lazy<string> lazyCategoryId;
        public string CategoryId => lazyCategoryId.Value;

        readonly Lazy<bool?> lazyIsActive;
        public bool? IsActive => lazyIsActive.Value;

        readonly Lazy<string> lazyStatusStepSetId;
        public string StatusStepSetId => lazyStatusStepSetId.Value;

        readonly Lazy<AssetCategoryStatusStepSetUid> lazyUid;
        public AssetCategoryStatusStepSetUid Uid => lazyUid.Value;

        readonly Lazy<long?> lazyVersion;
        public long? Version => lazyVersion.Value;
        /// <summary>
        /// The getter closures capture the raw item handle and the binding node model, so every
        /// native getter receives item rather than pointer.
        /// </summary>
        internal GGAssetCategoryStatusStepSetModel(ModelsAssetGoldenGateGGAssetCategoryStatusStepSetModel__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCategoryStatusStepSetModel;
            lazyCategoryId = new Lazy<string>(() => 
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGAssetCategoryStatusStepSetModel), "Accessing disposed object");
                // UnwrapStringAndDispose converts the native string and releases the native result
                // in one step, so nothing needs a using block here.
                return model.Get_CategoryId(item).UnwrapStringAndDispose();
            });
            lazyIsActive = new Lazy<bool?>(() => 
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGAssetCategoryStatusStepSetModel), "Accessing disposed object");
                // The wrapper is disposed when the block ends; only the converted bool? leaves the
                // block, so nothing keeps a reference to the released native value.
                using (var _result = model.Get_IsActive(item).Wrap())
                {
                    return _result.AsAny().ToNullableBoolean();
                }
            });
            lazyStatusStepSetId = new Lazy<string>(() => 
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGAssetCategoryStatusStepSetModel), "Accessing disposed object");
                return model.Get_StatusStepSetId(item).UnwrapStringAndDispose();
            });
            lazyUid = new Lazy<AssetCategoryStatusStepSetUid>(() => 
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGAssetCategoryStatusStepSetModel), "Accessing disposed object");
                // The Uid wrapper is owned by this object and disposed in OnDispose, so a Uid
                // handed to a caller becomes disposed together with this model.
                return new AssetCategoryStatusStepSetUid(model.Get_Uid(item));
            });
            lazyVersion = new Lazy<long?>(() => 
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGAssetCategoryStatusStepSetModel), "Accessing disposed object");
                using (var _result = model.Get_Version(item).Wrap())
                {
                    return _result.AsAny().ToNullableLong();
                }
            });
        }

        /// <summary>
        /// Checking IsValueCreated keeps disposal from creating a Uid wrapper only to release it at
        /// once.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyUid.IsValueCreated) lazyUid.Value?.Dispose();
        }

        /// <summary>
        /// A disposed instance returns a marker plus the base text and makes no native call,
        /// whereas KotlinToString would throw.
        /// </summary>
        public override string ToString() => isDisposed ? $"[Disposed!] {base.ToString()}" : KotlinToString();

        /// <summary>
        /// A null argument counts as castable, which is why TryCastFrom(null) reaches
        /// FromPinned(null) and returns null instead of throwing.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) 
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCategoryStatusStepSetModel.Type());
        }

        /// <summary>
        /// On success, the result is a second wrapper built by FromPinned over a new reference that
        /// other.CreateNewRef supplies.
        /// </summary>
        public static GGAssetCategoryStatusStepSetModel TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// A null input returns null at once. A non-null input whose TryCastFrom result is null
        /// throws: for example, a wrapper of another native type fails IsCastableFrom, TryCastFrom
        /// returns null, and this method throws InvalidCastException naming both types.
        /// </summary>
        public static GGAssetCategoryStatusStepSetModel CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(GGAssetCategoryStatusStepSetModel)}");
            return result;
        }

        /// <summary>
        /// Wraps the pinned handle of the object found through the stable reference directly,
        /// without calling CreateNewRef.
        /// </summary>
        internal static GGAssetCategoryStatusStepSetModel FromStableRef(IntPtr stableRef)
        {
            return new GGAssetCategoryStatusStepSetModel(new ModelsAssetGoldenGateGGAssetCategoryStatusStepSetModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }
        
        /// <summary>
        /// A null source, or one whose Pinned is IntPtr.Zero, gives null instead of a wrapper.
        /// </summary>
        internal static GGAssetCategoryStatusStepSetModel FromPinned(IKotlinPinned kotlinPinned)
        {
            return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new GGAssetCategoryStatusStepSetModel(new ModelsAssetGoldenGateGGAssetCategoryStatusStepSetModel__Internal { pinned = kotlinPinned.CreateNewRef()});
        }

        /// <summary>
        /// Returns another wrapper over the same native object that holds its own reference from
        /// CreateNewRef.
        /// </summary>
        public GGAssetCategoryStatusStepSetModel CreateNewRef() => FromPinned(this);

        /// <summary>
        /// The nullable version and isActive are converted into native temporaries that live only
        /// until the native call returns. The strings are passed as they are, and uid is passed
        /// through its pointer, so a null uid throws NullReferenceException before any native call.
        /// </summary>
        static ModelsAssetGoldenGateGGAssetCategoryStatusStepSetModel__Internal BuildNative(AssetCategoryStatusStepSetUid uid, long? version, bool? isActive, string categoryId, string statusStepSetId)
        {

            using (var _version = version.ToKotlinNullable())
            {
                using (var _isActive = isActive.ToKotlinNullable())
                {
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCategoryStatusStepSetModel.GGAssetCategoryStatusStepSetModel(uid.pointer.Ref, _version.Ref, _isActive.Ref, categoryId, statusStepSetId);
                }
            }
        }

        /// <summary>
        /// The native object exists before this object's fields are set. categoryId and
        /// statusStepSetId are both strings, so swapping them still compiles and silently stores
        /// each value in the other field.
        /// </summary>
        public GGAssetCategoryStatusStepSetModel(AssetCategoryStatusStepSetUid uid, long? version, bool? isActive, string categoryId, string statusStepSetId) : this(BuildNative(uid, version, isActive, categoryId, statusStepSetId)) { }
        /// <summary>
        /// Every field must be given again; no argument defaults to the current value. The native
        /// Copy call builds a separate object that a new wrapper then owns, and the C# side of this
        /// instance is left as it is.
        /// </summary>
        public GGAssetCategoryStatusStepSetModel Copy(AssetCategoryStatusStepSetUid uid, long? version, bool? isActive, string categoryId, string statusStepSetId)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(GGAssetCategoryStatusStepSetModel), "Accessing disposed object");

            using (var _version = version.ToKotlinNullable())
            {
                using (var _isActive = isActive.ToKotlinNullable())
                {
                    return new GGAssetCategoryStatusStepSetModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCategoryStatusStepSetModel.Copy(pointer.Ref, uid.pointer.Ref, _version.Ref, _isActive.Ref, categoryId, statusStepSetId));
                }
            }
        }
        /// <summary>
        /// Takes a raw internal handle, not a wrapper, and leaves the comparison to the native
        /// equals on this object's reference.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(GGAssetCategoryStatusStepSetModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCategoryStatusStepSetModel.KotlinEquals(pointer.Ref, other);
        }
        /// <summary>
        /// Throws after disposal, like each member that makes a native call.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(GGAssetCategoryStatusStepSetModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCategoryStatusStepSetModel.KotlinHashCode(pointer.Ref);
        }
        /// <summary>
        /// Unlike ToString, this throws ObjectDisposedException after disposal; it is also the path
        /// ToString uses while the object is live.
        /// </summary>
        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(GGAssetCategoryStatusStepSetModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCategoryStatusStepSetModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }}

    /// <summary>
    /// Follows the same wrapping pattern for a native object with twelve properties, three of which
    /// are nullable DateTime values.
    /// </summary>
    public class GGAssetCustomAttributeCategoryModel : KotlinWrapper
    {
        /// <summary>
        /// Owned native reference, used in the same way as in the first class.
        /// </summary>
        internal readonly KotlinRef<ModelsAssetGoldenGateGGAssetCustomAttributeCategoryModel__Internal> pointer;
        
        internal override IntPtr GetPinned() => pointer.Pinned;

        readonly Lazy<string> lazyCategoryId;
        public string CategoryId => lazyCategoryId.Value;

        /// <summary>
        /// The three DateTime? properties each cache their converted value the first time they are
        /// read.
        /// </summary>
        readonly Lazy<DateTime?> lazyCreatedAt;
        public DateTime? CreatedAt => lazyCreatedAt.Value;

        readonly Lazy<string> lazyCreatedBy;
        public string CreatedBy => lazyCreatedBy.Value;

        readonly Lazy<string> lazyCustomAttributeId;
        public string CustomAttributeId => lazyCustomAttributeId.Value;

        readonly Lazy<DateTime?> lazyDeletedAt;
        public DateTime? DeletedAt => lazyDeletedAt.Value;

        readonly Lazy<string> lazyDeletedBy;
        public string DeletedBy => lazyDeletedBy.Value;

        readonly Lazy<bool?> lazyIsActive;
        public bool? IsActive => lazyIsActive.Value;

        /// <summary>
        /// Comes from the native side as a nullable long, like Version.
        /// </summary>
        readonly Lazy<long?> lazySortOrder;
        public long? SortOrder => lazySortOrder.Value;

        readonly Lazy<AssetCustomAttributeCategoryUid> lazyUid;
        public AssetCustomAttributeCategoryUid Uid => lazyUid.Value;

        readonly Lazy<DateTime?> lazyUpdatedAt;
        public DateTime? UpdatedAt => lazyUpdatedAt.Value;

        readonly Lazy<string> lazyUpdatedBy;
        public string UpdatedBy => lazyUpdatedBy.Value;

        readonly Lazy<long?> lazyVersion;
        public long? Version => lazyVersion.Value;
        /// <summary>
        /// All twelve getter closures share the captured item and model; none of them is called
        /// here, so construction makes no property reads.
        /// </summary>
        internal GGAssetCustomAttributeCategoryModel(ModelsAssetGoldenGateGGAssetCustomAttributeCategoryModel__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeCategoryModel;
            lazyCategoryId = new Lazy<string>(() => 
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGAssetCustomAttributeCategoryModel), "Accessing disposed object");
                return model.Get_CategoryId(item).UnwrapStringAndDispose();
            });
            lazyCreatedAt = new Lazy<DateTime?>(() => 
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGAssetCustomAttributeCategoryModel), "Accessing disposed object");
                // ToNullableDateTimeAndDispose converts the native date and releases the native
                // result in one step.
                return model.Get_CreatedAt(item).ToNullableDateTimeAndDispose();
            });
            lazyCreatedBy = new Lazy<string>(() => 
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGAssetCustomAttributeCategoryModel), "Accessing disposed object");
                return model.Get_CreatedBy(item).UnwrapStringAndDispose();
            });
            lazyCustomAttributeId = new Lazy<string>(() => 
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGAssetCustomAttributeCategoryModel), "Accessing disposed object");
                return model.Get_CustomAttributeId(item).UnwrapStringAndDispose();
            });
            lazyDeletedAt = new Lazy<DateTime?>(() => 
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGAssetCustomAttributeCategoryModel), "Accessing disposed object");
                // DeletedAt is read and converted in the same way as CreatedAt and UpdatedAt.
                return model.Get_DeletedAt(item).ToNullableDateTimeAndDispose();
            });
            lazyDeletedBy = new Lazy<string>(() => 
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGAssetCustomAttributeCategoryModel), "Accessing disposed object");
                return model.Get_DeletedBy(item).UnwrapStringAndDispose();
            });
            lazyIsActive = new Lazy<bool?>(() => 
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGAssetCustomAttributeCategoryModel), "Accessing disposed object");
                using (var _result = model.Get_IsActive(item).Wrap())
                {
                    return _result.AsAny().ToNullableBoolean();
                }
            });
            lazySortOrder = new Lazy<long?>(() => 
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGAssetCustomAttributeCategoryModel), "Accessing disposed object");
                // The wrapped result is released when the block ends, after its value has been
                // copied into a long?.
                using (var _result = model.Get_SortOrder(item).Wrap())
                {
                    return _result.AsAny().ToNullableLong();
                }
            });
            lazyUid = new Lazy<AssetCustomAttributeCategoryUid>(() => 
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGAssetCustomAttributeCategoryModel), "Accessing disposed object");
                // As in the first class, this Uid wrapper is owned by the model and released by
                // OnDispose.
                return new AssetCustomAttributeCategoryUid(model.Get_Uid(item));
            });
            lazyUpdatedAt = new Lazy<DateTime?>(() => 
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGAssetCustomAttributeCategoryModel), "Accessing disposed object");
                return model.Get_UpdatedAt(item).ToNullableDateTimeAndDispose();
            });
            lazyUpdatedBy = new Lazy<string>(() => 
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGAssetCustomAttributeCategoryModel), "Accessing disposed object");
                return model.Get_UpdatedBy(item).UnwrapStringAndDispose();
            });
            lazyVersion = new Lazy<long?>(() => 
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGAssetCustomAttributeCategoryModel), "Accessing disposed object");
                using (var _result = model.Get_Version(item).Wrap())
                {
                    return _result.AsAny().ToNullableLong();
                }
            });
        }

        /// <summary>
        /// Releases the reference first and then the Uid only if it was read, in the same order as
        /// the first class.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyUid.IsValueCreated) lazyUid.Value?.Dispose();
        }

        /// <summary>
        /// A disposed instance returns a marker without any native call.
        /// </summary>
        public override string ToString() => isDisposed ? $"[Disposed!] {base.ToString()}" : KotlinToString();

        public static bool IsCastableFrom(KotlinWrapper other) 
        {
            // Null passes the test, so TryCastFrom and CastFrom both return null for a null
            // argument.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeCategoryModel.Type());
        }

        public static GGAssetCustomAttributeCategoryModel TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Throws InvalidCastException only for a non-null argument whose TryCastFrom result is
        /// null.
        /// </summary>
        public static GGAssetCustomAttributeCategoryModel CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(GGAssetCustomAttributeCategoryModel)}");
            return result;
        }

        /// <summary>
        /// Uses the pinned handle of the stable-reference lookup directly, with no extra
        /// CreateNewRef.
        /// </summary>
        internal static GGAssetCustomAttributeCategoryModel FromStableRef(IntPtr stableRef)
        {
            return new GGAssetCustomAttributeCategoryModel(new ModelsAssetGoldenGateGGAssetCustomAttributeCategoryModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }
        
        internal static GGAssetCustomAttributeCategoryModel FromPinned(IKotlinPinned kotlinPinned)
        {
            // Returns null for a missing source or a zero handle; otherwise it wraps a new
            // reference from the source.
            return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new GGAssetCustomAttributeCategoryModel(new ModelsAssetGoldenGateGGAssetCustomAttributeCategoryModel__Internal { pinned = kotlinPinned.CreateNewRef()});
        }

        public GGAssetCustomAttributeCategoryModel CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Six nullable arguments become native temporaries: three dates through ToNative and three
        /// values through ToKotlinNullable. They are nested so each is disposed, in reverse order,
        /// after the single native call returns, even if that call throws.
        /// </summary>
        static ModelsAssetGoldenGateGGAssetCustomAttributeCategoryModel__Internal BuildNative(AssetCustomAttributeCategoryUid uid, DateTime? createdAt, string createdBy, DateTime? updatedAt, string updatedBy, DateTime? deletedAt, string deletedBy, long? version, bool? isActive, string categoryId, string customAttributeId, long? sortOrder)
        {

            using (var _createdAt = createdAt.ToNative())
            {
                using (var _updatedAt = updatedAt.ToNative())
                {
                    using (var _deletedAt = deletedAt.ToNative())
                    {
                        using (var _version = version.ToKotlinNullable())
                        {
                            using (var _isActive = isActive.ToKotlinNullable())
                            {
                                using (var _sortOrder = sortOrder.ToKotlinNullable())
                                {
                                    // The native argument order here differs from this method's
                                    // own parameter order only in that temporaries stand in for
                                    // the nullable values; strings and uid are passed in place.
                                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeCategoryModel.GGAssetCustomAttributeCategoryModel(uid.pointer.Ref, _createdAt.Ref, createdBy, _updatedAt.Ref, updatedBy, _deletedAt.Ref, deletedBy, _version.Ref, _isActive.Ref, categoryId, customAttributeId, _sortOrder.Ref);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Arguments are positional: uid, createdAt, createdBy, updatedAt, updatedBy, deletedAt,
        /// deletedBy, version, isActive, categoryId, customAttributeId, sortOrder. Swapping any two
        /// strings, or any two DateTime values, still compiles and stores each value in the other
        /// field.
        /// </summary>
        public GGAssetCustomAttributeCategoryModel(AssetCustomAttributeCategoryUid uid, DateTime? createdAt, string createdBy, DateTime? updatedAt, string updatedBy, DateTime? deletedAt, string deletedBy, long? version, bool? isActive, string categoryId, string customAttributeId, long? sortOrder) : this(BuildNative(uid, createdAt, createdBy, updatedAt, updatedBy, deletedAt, deletedBy, version, isActive, categoryId, customAttributeId, sortOrder)) { }
        /// <summary>
        /// Throws if this wrapper is disposed, before any temporary is built.
        /// </summary>
        public GGAssetCustomAttributeCategoryModel Copy(AssetCustomAttributeCategoryUid uid, DateTime? createdAt, string createdBy, DateTime? updatedAt, string updatedBy, DateTime? deletedAt, string deletedBy, long? version, bool? isActive, string categoryId, string customAttributeId, long? sortOrder)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(GGAssetCustomAttributeCategoryModel), "Accessing disposed object");

            using (var _createdAt = createdAt.ToNative())
            {
                using (var _updatedAt = updatedAt.ToNative())
                {
                    using (var _deletedAt = deletedAt.ToNative())
                    {
                        using (var _version = version.ToKotlinNullable())
                        {
                            using (var _isActive = isActive.ToKotlinNullable())
                            {
                                using (var _sortOrder = sortOrder.ToKotlinNullable())
                                {
                                    // The copy is built from this object's reference plus every
                                    // new value, and a new wrapper owns the returned handle.
                                    return new GGAssetCustomAttributeCategoryModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeCategoryModel.Copy(pointer.Ref, uid.pointer.Ref, _createdAt.Ref, createdBy, _updatedAt.Ref, updatedBy, _deletedAt.Ref, deletedBy, _version.Ref, _isActive.Ref, categoryId, customAttributeId, _sortOrder.Ref));
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Compares natively against a raw handle and throws after disposal.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(GGAssetCustomAttributeCategoryModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeCategoryModel.KotlinEquals(pointer.Ref, other);
        }
        /// <summary>
        /// Hash comes from the native object; it needs a live reference.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(GGAssetCustomAttributeCategoryModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeCategoryModel.KotlinHashCode(pointer.Ref);
        }
        /// <summary>
        /// Throws after disposal, unlike ToString, which checks disposal first.
        /// </summary>
        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(GGAssetCustomAttributeCategoryModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeCategoryModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
