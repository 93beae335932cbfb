/*
 * Wraps a native asset custom attribute object that is held through `pointer`, and exposes its
 * fields as read-only properties. All native calls go through the accessor at
 * `Lib.instance...assetCustomAttributeModel`. Each property value is fetched on first access by a
 * `Lazy` factory and cached after that. New instances come from the public constructor (through
 * `BuildNative`), from `Copy`, or from handle-based factories used for casting. `OnDispose`
 * releases the native reference and the `Uid` wrapper if one was created. Equality, hashing and
 * text are delegated to the native object.
 */
using System;
using CodeGen;

#nullable enable

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset 
{
    /// <summary>
    /// Derives from `KotlinWrapper`, which supplies `isDisposed` and calls `OnDispose`; every
    /// native-touching member here checks `isDisposed` first, apart from the read path of a value
    /// the lazy properties have already cached.
    /// </summary>
    public class AssetCustomAttributeModel : KotlinWrapper
    {
        /// <summary>
        /// Owned reference to the native object; `GetPinned` exposes its handle for cast checks,
        /// `Copy`, `KotlinEquals` and `KotlinHashCode` pass its `Ref`, and `OnDispose` disposes it.
        /// </summary>
        internal readonly KotlinRef<ModelsAssetAssetCustomAttributeModel__Internal> pointer;
        /// <summary>
        /// Each lazy field runs its native getter at most once, on the first property read; later
        /// reads return the cached value without a disposal check, so a value read before disposal
        /// stays readable afterwards.
        /// </summary>
        private readonly Lazy<DateTime?> lazyCreatedAt;
        private readonly Lazy<string?> lazyCreatedBy;
        private readonly Lazy<string> lazyDataType;
        private readonly Lazy<string?> lazyDefaultValue;
        private readonly Lazy<DateTime?> lazyDeletedAt;
        private readonly Lazy<string?> lazyDeletedBy;
        private readonly Lazy<string?> lazyDescription;
        private readonly Lazy<string> lazyDisplayName;
        private readonly Lazy<string?> lazyEnumValues;
        private readonly Lazy<bool?> lazyIsRequired;
        private readonly Lazy<long?> lazyMaxLengthOnIngress;
        private readonly Lazy<string> lazyName;
        /// <summary>
        /// Unlike the other cached values, this one holds a disposable wrapper owned by this model
        /// and released in `OnDispose`.
        /// </summary>
        private readonly Lazy<AssetCustomAttributeUid> lazyUid;
        private readonly Lazy<DateTime?> lazyUpdatedAt;
        private readonly Lazy<string?> lazyUpdatedBy;
        private readonly Lazy<long?> lazyVersion;

        /// <summary>
        /// Used by `IsCastableFrom` and `FromPinned` (through `CreateNewRef`) to reach the native
        /// handle behind this wrapper.
        /// </summary>
        internal override nint GetPinned()
        {
            return pointer.Pinned;
        }

        /// <summary>
        /// Null when the native date is absent; the conversion is done once in the constructor's
        /// lazy factory.
        /// </summary>
        public DateTime? CreatedAt
        {
            get
            {
                return lazyCreatedAt.Value;
            }
        }

        public string? CreatedBy
        {
            get
            {
                return lazyCreatedBy.Value;
            }
        }

        /// <summary>
        /// Declared non-nullable, but the value is whatever the native getter's string unwraps to.
        /// </summary>
        public string DataType
        {
            get
            {
                return lazyDataType.Value;
            }
        }

        public string? DefaultValue
        {
            get
            {
                return lazyDefaultValue.Value;
            }
        }

        public DateTime? DeletedAt
        {
            get
            {
                return lazyDeletedAt.Value;
            }
        }

        public string? DeletedBy
        {
            get
            {
                return lazyDeletedBy.Value;
            }
        }

        public string? Description
        {
            get
            {
                return lazyDescription.Value;
            }
        }

        public string DisplayName
        {
            get
            {
                return lazyDisplayName.Value;
            }
        }

        public string? EnumValues
        {
            get
            {
                return lazyEnumValues.Value;
            }
        }

        /// <summary>
        /// Null means the native side holds no value, which differs from an explicit false.
        /// </summary>
        public bool? IsRequired
        {
            get
            {
                return lazyIsRequired.Value;
            }
        }

        /// <summary>
        /// A null value means no limit is recorded on the native side; the number is passed through
        /// as a 64-bit value.
        /// </summary>
        public long? MaxLengthOnIngress
        {
            get
            {
                return lazyMaxLengthOnIngress.Value;
            }
        }

        public string Name
        {
            get
            {
                return lazyName.Value;
            }
        }

        /// <summary>
        /// Returns the same cached wrapper on every read; it is disposed along with this model, so
        /// it should not be kept beyond this model's lifetime.
        /// </summary>
        public AssetCustomAttributeUid Uid
        {
            get
            {
                return lazyUid.Value;
            }
        }

        public DateTime? UpdatedAt
        {
            get
            {
                return lazyUpdatedAt.Value;
            }
        }

        public string? UpdatedBy
        {
            get
            {
                return lazyUpdatedBy.Value;
            }
        }

        public long? Version
        {
            get
            {
                return lazyVersion.Value;
            }
        }

        /// <summary>
        /// Shared by every creation path; the factories capture `item` and `model`, so the native
        /// object is read through `item` rather than through `pointer`.
        /// </summary>
        internal AssetCustomAttributeModel(ModelsAssetAssetCustomAttributeModel__Internal item) {
                // Takes ownership of the native handle, which from here on is released only
                // through `pointer` in `OnDispose`.
                pointer = item.Wrap();
                // Resolved once per instance and captured by all sixteen factories; the
                // null-forgiving operators assume the library instance is already initialised.
                var model = Lib.instance!.kotlin!.root!.com!.dordetor!.galbevan!.models!.asset!.assetCustomAttributeModel!;
                // Every factory follows the same pattern: it throws `ObjectDisposedException` if
                // first accessed after disposal, and otherwise converts the native result into a
                // managed value.
                lazyCreatedAt = new Lazy<DateTime?>(() => {
                    if (isDisposed)
                    {
                        throw new ObjectDisposedException("AssetCustomAttributeModel", "Accessing disposed object");
                    }
                    // The conversion also releases the temporary native date, so nothing native is
                    // kept in the cache.
                    return model.Get_CreatedAt(item).ToNullableDateTimeAndDispose();
                });
                lazyCreatedBy = new Lazy<string?>(() => {
                    if (isDisposed)
                    {
                        throw new ObjectDisposedException("AssetCustomAttributeModel", "Accessing disposed object");
                    }
                    // The native string is unwrapped into a managed string and the temporary is
                    // released in the same step.
                    return model.Get_CreatedBy(item).UnwrapStringAndDispose();
                });
                lazyDataType = new Lazy<string>(() => {
                    if (isDisposed)
                    {
                        throw new ObjectDisposedException("AssetCustomAttributeModel", "Accessing disposed object");
                    }
                    return model.Get_DataType(item).UnwrapStringAndDispose();
                });
                lazyDefaultValue = new Lazy<string?>(() => {
                    if (isDisposed)
                    {
                        throw new ObjectDisposedException("AssetCustomAttributeModel", "Accessing disposed object");
                    }
                    return model.Get_DefaultValue(item).UnwrapStringAndDispose();
                });
                lazyDeletedAt = new Lazy<DateTime?>(() => {
                    if (isDisposed)
                    {
                        throw new ObjectDisposedException("AssetCustomAttributeModel", "Accessing disposed object");
                    }
                    return model.Get_DeletedAt(item).ToNullableDateTimeAndDispose();
                });
                lazyDeletedBy = new Lazy<string?>(() => {
                    if (isDisposed)
                    {
                        throw new ObjectDisposedException("AssetCustomAttributeModel", "Accessing disposed object");
                    }
                    return model.Get_DeletedBy(item).UnwrapStringAndDispose();
                });
                lazyDescription = new Lazy<string?>(() => {
                    if (isDisposed)
                    {
                        throw new ObjectDisposedException("AssetCustomAttributeModel", "Accessing disposed object");
                    }
                    return model.Get_Description(item).UnwrapStringAndDispose();
                });
                lazyDisplayName = new Lazy<string>(() => {
                    if (isDisposed)
                    {
                        throw new ObjectDisposedException("AssetCustomAttributeModel", "Accessing disposed object");
                    }
                    return model.Get_DisplayName(item).UnwrapStringAndDispose();
                });
                lazyEnumValues = new Lazy<string?>(() => {
                    if (isDisposed)
                    {
                        throw new ObjectDisposedException("AssetCustomAttributeModel", "Accessing disposed object");
                    }
                    return model.Get_EnumValues(item).UnwrapStringAndDispose();
                });
                lazyIsRequired = new Lazy<bool?>(() => {
                    if (isDisposed)
                    {
                        throw new ObjectDisposedException("AssetCustomAttributeModel", "Accessing disposed object");
                    }
                    // `using` releases the wrapped native result once `ToNullableBoolean` has
                    // produced the managed `bool?`, which stays valid after the release.
                    using var _pinned = model.Get_IsRequired(item).Wrap();
                    return _pinned.AsAny().ToNullableBoolean();
                });
                lazyMaxLengthOnIngress = new Lazy<long?>(() => {
                    if (isDisposed)
                    {
                        throw new ObjectDisposedException("AssetCustomAttributeModel", "Accessing disposed object");
                    }
                    // Same release-after-convert pattern as `IsRequired`, here giving a `long?`.
                    using var _pinned = model.Get_MaxLengthOnIngress(item).Wrap();
                    return _pinned.AsAny().ToNullableLong();
                });
                lazyName = new Lazy<string>(() => {
                    if (isDisposed)
                    {
                        throw new ObjectDisposedException("AssetCustomAttributeModel", "Accessing disposed object");
                    }
                    return model.Get_Name(item).UnwrapStringAndDispose();
                });
                lazyUid = new Lazy<AssetCustomAttributeUid>(() => {
                    if (isDisposed)
                    {
                        throw new ObjectDisposedException("AssetCustomAttributeModel", "Accessing disposed object");
                    }
                    // No `using` here: the native uid handle is handed to the new wrapper, which
                    // keeps it until `OnDispose` disposes that wrapper.
                    return new AssetCustomAttributeUid(model.Get_Uid(item));
                });
                lazyUpdatedAt = new Lazy<DateTime?>(() => {
                    if (isDisposed)
                    {
                        throw new ObjectDisposedException("AssetCustomAttributeModel", "Accessing disposed object");
                    }
                    return model.Get_UpdatedAt(item).ToNullableDateTimeAndDispose();
                });
                lazyUpdatedBy = new Lazy<string?>(() => {
                    if (isDisposed)
                    {
                        throw new ObjectDisposedException("AssetCustomAttributeModel", "Accessing disposed object");
                    }
                    return model.Get_UpdatedBy(item).UnwrapStringAndDispose();
                });
                lazyVersion = new Lazy<long?>(() => {
                    if (isDisposed)
                    {
                        throw new ObjectDisposedException("AssetCustomAttributeModel", "Accessing disposed object");
                    }
                    using var _pinned = model.Get_Version(item).Wrap();
                    return _pinned.AsAny().ToNullableLong();
                });
        }

        /// <summary>
        /// The other cached values are managed strings, dates and numbers, so only `pointer` and
        /// the uid wrapper need releasing.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
            // Checking `IsValueCreated` avoids running the uid factory just to dispose its result,
            // which would make a needless native call or throw if disposal is already flagged.
            if (this.lazyUid.IsValueCreated) {
                this.lazyUid.Value?.Dispose();
            }
        }

        /// <summary>
        /// The disposed branch avoids `KotlinToString`, which would otherwise throw
        /// `ObjectDisposedException`.
        /// </summary>
        public override String ToString()
        {
            if (isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            return KotlinToString();
        }

        /// <summary>
        /// A null argument counts as castable, so `TryCastFrom(null)` reaches `FromPinned(null)`
        /// and returns null instead of failing the type check.
        /// </summary>
        public static bool IsCastableFrom(global::CodeGen.KotlinWrapper? other)
        {
            return other == null || Lib.instance!.IsInstance(other.GetPinned(), Lib.instance.kotlin!.root!.com!.dordetor!.galbevan!.models!.asset!.assetCustomAttributeModel!.Type());
        }

        /// <summary>
        /// On success the result is a separate wrapper holding its own new native reference, so it
        /// must be disposed independently of `other`.
        /// </summary>
        public static AssetCustomAttributeModel? TryCastFrom(global::CodeGen.KotlinWrapper? other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }

            return null;
        }

        /// <summary>
        /// The outcome depends on `other`: null gives null, a matching type gives a new wrapper,
        /// and a non-null object of the wrong type raises `InvalidCastException` naming its runtime
        /// type.
        /// </summary>
        public static AssetCustomAttributeModel? CastFrom(global::CodeGen.KotlinWrapper? other)
        {
            if (other == null)
            {
                return null;
            }
            // For a non-null `other`, a null result can only come from the failed type check or a
            // zero handle in `FromPinned`.
            var cast = TryCastFrom(other);
            if (cast == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to AssetCustomAttributeModel");
            }
            return cast;
        }

        /// <summary>
        /// `new` hides the base class's static of the same name; the handle is taken from the
        /// object that the native root looks up for `stableRef`.
        /// </summary>
        internal static new AssetCustomAttributeModel? FromStableRef(IntPtr stableRef)
        {
            return new AssetCustomAttributeModel(new ModelsAssetAssetCustomAttributeModel__Internal() {
                pinned = Lib.instance!.kotlin!.root!.GetObjectFromStableRef(stableRef)!.pinned
            });
        }

        /// <summary>
        /// For a null wrapper or a zero handle the result is null; otherwise the new wrapper takes
        /// a freshly created reference rather than sharing the caller's.
        /// </summary>
        internal static AssetCustomAttributeModel? FromPinned(IKotlinPinned? kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            return new AssetCustomAttributeModel(new ModelsAssetAssetCustomAttributeModel__Internal() {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        /// <summary>
        /// Gives a second, independently disposable wrapper over the same native object; disposing
        /// either one leaves the other's reference intact.
        /// </summary>
        public AssetCustomAttributeModel? CreateNewRef()
        {
            return FromPinned(this);
        }

        /// <summary>
        /// Strings are passed directly, while nullable numbers, flags and dates are first turned
        /// into native temporaries.
        /// </summary>
        private static ModelsAssetAssetCustomAttributeModel__Internal BuildNative(AssetCustomAttributeUid uid, string displayName, string? description, long? maxLengthOnIngress, string? defaultValue, string dataType, string? enumValues, DateTime? createdAt, string? createdBy, DateTime? updatedAt, string? updatedBy, DateTime? deletedAt, string? deletedBy, long? version, string name, bool? isRequired)
        {
                // Each `using` temporary is released when the method returns, after the native
                // constructor call has already consumed it.
                using var _maxLengthOnIngress_pinned = maxLengthOnIngress.ToKotlinNullable();
                using var _createdAt_pinned = createdAt.ToNative();
                using var _updatedAt_pinned = updatedAt.ToNative();
                using var _deletedAt_pinned = deletedAt.ToNative();
                using var _version_pinned = version.ToKotlinNullable();
                using var _isRequired_pinned = isRequired.ToKotlinNullable();
                // `uid` is passed by reference only, so the caller keeps ownership of the `uid`
                // wrapper passed in and must still dispose it.
                return Lib.instance!.kotlin!.root!.com!.dordetor!.galbevan!.models!.asset!.assetCustomAttributeModel!.AssetCustomAttributeModel(uid.pointer.Ref, displayName, description, _maxLengthOnIngress_pinned.Ref, defaultValue, dataType, enumValues, _createdAt_pinned.Ref, createdBy, _updatedAt_pinned.Ref, updatedBy, _deletedAt_pinned.Ref, deletedBy, _version_pinned.Ref, name, _isRequired_pinned.Ref);
        }

        /// <summary>
        /// Builds the native object first and then goes through the internal constructor, so the
        /// properties read back from the newly built native object rather than from the arguments.
        /// </summary>
        public AssetCustomAttributeModel(AssetCustomAttributeUid uid, string displayName, string? description, long? maxLengthOnIngress, string? defaultValue, string dataType, string? enumValues, DateTime? createdAt, string? createdBy, DateTime? updatedAt, string? updatedBy, DateTime? deletedAt, string? deletedBy, long? version, string name, bool? isRequired) : this(BuildNative(uid, displayName, description, maxLengthOnIngress, defaultValue, dataType, enumValues, createdAt, createdBy, updatedAt, updatedBy, deletedAt, deletedBy, version, name, isRequired))
        {
        }

        /// <summary>
        /// Every field must be supplied, because the native `Copy` receives this object's ref along
        /// with all sixteen values. The result is a new wrapper that the caller owns and must
        /// dispose.
        /// </summary>
        public AssetCustomAttributeModel? Copy(AssetCustomAttributeUid uid, string displayName, string? description, long? maxLengthOnIngress, string? defaultValue, string dataType, string? enumValues, DateTime? createdAt, string? createdBy, DateTime? updatedAt, string? updatedBy, DateTime? deletedAt, string? deletedBy, long? version, string name, bool? isRequired)
        {
            if (isDisposed)
            {
                throw new System.ObjectDisposedException("AssetCustomAttributeModel", "Accessing disposed object");
            }
                // Same temporary conversions as in `BuildNative`, released after the native call
                // returns.
                using var _maxLengthOnIngress_pinned = maxLengthOnIngress.ToKotlinNullable();
                using var _createdAt_pinned = createdAt.ToNative();
                using var _updatedAt_pinned = updatedAt.ToNative();
                using var _deletedAt_pinned = deletedAt.ToNative();
                using var _version_pinned = version.ToKotlinNullable();
                using var _isRequired_pinned = isRequired.ToKotlinNullable();
                return new AssetCustomAttributeModel(Lib.instance!.kotlin!.root!.com!.dordetor!.galbevan!.models!.asset!.assetCustomAttributeModel!.Copy(pointer.Ref, uid.pointer.Ref, displayName, description, _maxLengthOnIngress_pinned.Ref, defaultValue, dataType, enumValues, _createdAt_pinned.Ref, createdBy, _updatedAt_pinned.Ref, updatedBy, _deletedAt_pinned.Ref, deletedBy, _version_pinned.Ref, name, _isRequired_pinned.Ref));
        }

        /// <summary>
        /// Compares on the native side; a null `other` is passed as the struct's default value
        /// rather than as a null.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal? other)
        {
            if (isDisposed)
            {
                throw new System.ObjectDisposedException("AssetCustomAttributeModel", "Accessing disposed object");
            }
            return Lib.instance!.kotlin!.root!.com!.dordetor!.galbevan!.models!.asset!.assetCustomAttributeModel!.KotlinEquals(pointer.Ref, other.GetValueOrDefault());
        }

        /// <summary>
        /// Both the hash and the equality come from the native object, so they stay consistent with
        /// each other.
        /// </summary>
        public Int32 KotlinHashCode()
        {
            if (isDisposed)
            {
                throw new System.ObjectDisposedException("AssetCustomAttributeModel", "Accessing disposed object");
            }
            return Lib.instance!.kotlin!.root!.com!.dordetor!.galbevan!.models!.asset!.assetCustomAttributeModel!.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// The native text is converted to a managed string and its temporary is released;
        /// `ToString` calls this only when the object is not disposed.
        /// </summary>
        public String KotlinToString()
        {
            if (isDisposed)
            {
                throw new System.ObjectDisposedException("AssetCustomAttributeModel", "Accessing disposed object");
            }
            return Lib.instance!.kotlin!.root!.com!.dordetor!.galbevan!.models!.asset!.assetCustomAttributeModel!.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
