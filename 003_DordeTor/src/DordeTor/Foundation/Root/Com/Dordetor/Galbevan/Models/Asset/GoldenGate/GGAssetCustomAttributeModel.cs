/*
 * Wraps a native Kotlin custom attribute object and exposes its fields as .NET properties that are
 * read lazily. The constructor captures the native handle and the generated accessor table, then
 * sets up one Lazy per field. Each Lazy calls the native getter once, converts the result into a
 * .NET value and caches it. Disposal releases the handle and any cached wrappers that themselves
 * hold native references. Static cast helpers check the native type before wrapping. The
 * constructors and Copy convert .NET arguments into temporary native refs, which are disposed once
 * the native call returns, and a nested companion wrapper exposes the serializer.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using DordeTor.Foundation;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate  {
    /// <summary>
    /// An untyped custom attribute model.
    /// </summary>
    public partial class GGAssetCustomAttributeModel : KotlinWrapper {
        /// <summary>
        /// Owning reference to the native object. GetPinned reads its handle for type checks and
        /// re-wrapping, every Lazy factory reads through the item it wraps, and OnDispose releases
        /// it.
        /// </summary>
        internal readonly KotlinRef<ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal> pointer;
    
        #region constructor
    
        /// <summary>
        /// Every creation path ends here: FromPinned, FromStableRef, both constructors that build a
        /// native object, and Copy. The item's reference is wrapped and owned by this instance, so
        /// callers must hand over a reference they do not dispose themselves.
        /// </summary>
        internal GGAssetCustomAttributeModel(ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal item) {
            pointer = item.Wrap();
    
            // The accessor table is resolved once and captured by every Lazy factory below, so the
            // long lookup chain is not repeated on each property read.
            var model = Lib
                .instance
                .kotlin
                .root
                .com
                .dordetor
                .galbevan
                .models
                .asset
                .goldenGate
                .gGAssetCustomAttributeModel;
    
            // The disposal check runs only when a value is first read. Once a value is cached,
            // later reads return it even after disposal. With the default Lazy mode an exception
            // is cached too, so a first read on a disposed object keeps throwing on every later
            // read.
            lazyCreatedAt = new Lazy<DateTime?>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("GGAssetCustomAttributeModel", "Accessing disposed object");
                }
               // The native date result is converted to a nullable DateTime, and the temporary
               // native object is released in the same call.
               return model.Get_CreatedAt(item).ToNullableDateTimeAndDispose();
            });
    
            lazyCreatedBy = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("GGAssetCustomAttributeModel", "Accessing disposed object");
                }
               // The returned native string is copied into a .NET string and then released, so the
               // cached value does not depend on the native object staying alive.
               return model.Get_CreatedBy(item).UnwrapStringAndDispose(); 
            });
    
            lazyDataType = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("GGAssetCustomAttributeModel", "Accessing disposed object");
                }
               return model.Get_DataType(item).UnwrapStringAndDispose(); 
            });
    
            lazyDefaultValue = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("GGAssetCustomAttributeModel", "Accessing disposed object");
                }
               return model.Get_DefaultValue(item).UnwrapStringAndDispose(); 
            });
    
            lazyDeletedAt = new Lazy<DateTime?>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("GGAssetCustomAttributeModel", "Accessing disposed object");
                }
               return model.Get_DeletedAt(item).ToNullableDateTimeAndDispose();
            });
    
            lazyDeletedBy = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("GGAssetCustomAttributeModel", "Accessing disposed object");
                }
               return model.Get_DeletedBy(item).UnwrapStringAndDispose(); 
            });
    
            lazyDescription = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("GGAssetCustomAttributeModel", "Accessing disposed object");
                }
               return model.Get_Description(item).UnwrapStringAndDispose(); 
            });
    
            lazyDisplayName = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("GGAssetCustomAttributeModel", "Accessing disposed object");
                }
               return model.Get_DisplayName(item).UnwrapStringAndDispose(); 
            });
    
            lazyEnumValues = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("GGAssetCustomAttributeModel", "Accessing disposed object");
                }
               return model.Get_EnumValues(item).UnwrapStringAndDispose(); 
            });
    
            // Kotlin returns a boxed Boolean here, which is how a nullable bool crosses the
            // boundary.
            lazyIsRequired = new Lazy<bool?>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("GGAssetCustomAttributeModel", "Accessing disposed object");
                }
               // The box is wrapped in a using block so its native reference is released as soon
               // as it has been converted to bool?.
               using (var _retVal = model.Get_IsRequired(item).Wrap<KotlinBoolean__Internal>()) {
                   return _retVal.AsAny().ToNullableBoolean();
               }
            });
    
            // Nullable longs arrive as boxed Kotlin Long objects and are unboxed under a using
            // block, in the same way as IsRequired.
            lazyMaxLengthOnIngress = new Lazy<long?>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("GGAssetCustomAttributeModel", "Accessing disposed object");
                }
               using (var _retVal = model.Get_MaxLengthOnIngress(item).Wrap<KotlinLong__Internal>()) {
                   return _retVal.AsAny().ToNullableLong();
               }
            });
    
            lazyName = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("GGAssetCustomAttributeModel", "Accessing disposed object");
                }
               return model.Get_Name(item).UnwrapStringAndDispose(); 
            });
    
            lazySortOrder = new Lazy<long?>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("GGAssetCustomAttributeModel", "Accessing disposed object");
                }
               using (var _retVal = model.Get_SortOrder(item).Wrap<KotlinLong__Internal>()) {
                   return _retVal.AsAny().ToNullableLong();
               }
            });
    
            // The returned reference is not wrapped in a using block. It becomes owned by the new
            // AssetCustomAttributeUid wrapper, which is why OnDispose must dispose that wrapper if
            // it was created.
            lazyUid = new Lazy<AssetCustomAttributeUid>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("GGAssetCustomAttributeModel", "Accessing disposed object");
                }
               return new AssetCustomAttributeUid(model.Get_Uid(item));
            });
    
            lazyUpdatedAt = new Lazy<DateTime?>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("GGAssetCustomAttributeModel", "Accessing disposed object");
                }
               return model.Get_UpdatedAt(item).ToNullableDateTimeAndDispose();
            });
    
            lazyUpdatedBy = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("GGAssetCustomAttributeModel", "Accessing disposed object");
                }
               return model.Get_UpdatedBy(item).UnwrapStringAndDispose(); 
            });
    
            // The Kotlin list is copied into an ImmutableList of wrappers. The list handle is
            // released after copying, but the elements are kept.
            lazyValues = new Lazy<ImmutableList<CustomAttributeValue>>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("GGAssetCustomAttributeModel", "Accessing disposed object");
                }
               using (var _collection = model.Get_Values(item).Wrap<KotlinCollectionsList__Internal>()) {
                   // Each element gets its own new reference through CreateNewRef, so every
                   // CustomAttributeValue stays valid after the list wrapper is disposed. These
                   // element wrappers are owned by this model and disposed in OnDispose.
                   return _collection.ToList(x => new CustomAttributeValue(new ModelsAssetGoldenGateCustomAttributeValue__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
               }
            });
    
            lazyVersion = new Lazy<long?>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("GGAssetCustomAttributeModel", "Accessing disposed object");
                }
               using (var _retVal = model.Get_Version(item).Wrap<KotlinLong__Internal>()) {
                   return _retVal.AsAny().ToNullableLong();
               }
            });
    
        }
        #endregion
        /// <summary>
        /// Supplies the raw handle that IsInstance checks and FromPinned use when this object is
        /// passed to another wrapper's cast helpers.
        /// </summary>
        internal override nint GetPinned() {
            return pointer.Pinned;
        }
    
        #region properties
        /// <summary>
        /// Each public property below only reads its Lazy, so the native call and the conversion
        /// happen on first access and never again for this instance.
        /// </summary>
        private readonly Lazy<DateTime?> lazyCreatedAt;
    
        public DateTime? CreatedAt {
            get => lazyCreatedAt.Value;
        }
    
        private readonly Lazy<string> lazyCreatedBy;
    
        public string CreatedBy {
            get => lazyCreatedBy.Value;
        }
    
        private readonly Lazy<string> lazyDataType;
    
        public string DataType {
            get => lazyDataType.Value;
        }
    
        private readonly Lazy<string> lazyDefaultValue;
    
        public string DefaultValue {
            get => lazyDefaultValue.Value;
        }
    
        private readonly Lazy<DateTime?> lazyDeletedAt;
    
        public DateTime? DeletedAt {
            get => lazyDeletedAt.Value;
        }
    
        private readonly Lazy<string> lazyDeletedBy;
    
        public string DeletedBy {
            get => lazyDeletedBy.Value;
        }
    
        private readonly Lazy<string> lazyDescription;
    
        public string Description {
            get => lazyDescription.Value;
        }
    
        private readonly Lazy<string> lazyDisplayName;
    
        public string DisplayName {
            get => lazyDisplayName.Value;
        }
    
        private readonly Lazy<string> lazyEnumValues;
    
        public string EnumValues {
            get => lazyEnumValues.Value;
        }
    
        private readonly Lazy<bool?> lazyIsRequired;
    
        public bool? IsRequired {
            get => lazyIsRequired.Value;
        }
    
        private readonly Lazy<long?> lazyMaxLengthOnIngress;
    
        public long? MaxLengthOnIngress {
            get => lazyMaxLengthOnIngress.Value;
        }
    
        private readonly Lazy<string> lazyName;
    
        public string Name {
            get => lazyName.Value;
        }
    
        private readonly Lazy<long?> lazySortOrder;
    
        public long? SortOrder {
            get => lazySortOrder.Value;
        }
    
        /// <summary>
        /// The cached Uid wrapper holds a native reference owned by this model. Callers should not
        /// keep it past this model's disposal.
        /// </summary>
        private readonly Lazy<AssetCustomAttributeUid> lazyUid;
    
        public AssetCustomAttributeUid Uid {
            get => lazyUid.Value;
        }
    
        private readonly Lazy<DateTime?> lazyUpdatedAt;
    
        public DateTime? UpdatedAt {
            get => lazyUpdatedAt.Value;
        }
    
        private readonly Lazy<string> lazyUpdatedBy;
    
        public string UpdatedBy {
            get => lazyUpdatedBy.Value;
        }
    
        /// <summary>
        /// The cached list elements hold native references owned by this model and are disposed
        /// along with it.
        /// </summary>
        private readonly Lazy<ImmutableList<CustomAttributeValue> > lazyValues;
    
        public ImmutableList<CustomAttributeValue> Values {
            get => lazyValues.Value;
        }
    
        private readonly Lazy<long?> lazyVersion;
    
        public long? Version {
            get => lazyVersion.Value;
        }
    
        #endregion
        /// <summary>
        /// Only Uid and Values need explicit release, because the other cached values are plain
        /// .NET strings, dates and numbers. Objects already handed out through Uid or Values become
        /// unusable after this runs.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
            // IsValueCreated is checked first because reading Value on an unevaluated Lazy would
            // run its factory during disposal, only to dispose the result.
            if (lazyUid.IsValueCreated) {
                lazyUid.Value?.Dispose();
            }
            if (lazyValues.IsValueCreated) {
                // The list is read through IEnumerable so the null and empty checks work the same
                // for any value the factory produced.
                IEnumerable<CustomAttributeValue> values = lazyValues.Value;
                if (values != null && values.Any()) {
                    foreach (var item in values) {
                        item.Dispose();
                    }
                }
            }
        }
    
        /// <summary>
        /// A disposed object returns a marker plus the base text instead of calling KotlinToString,
        /// which throws on a disposed object.
        /// </summary>
        public override string ToString() {
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return KotlinToString();
        }
    
        /// <summary>
        /// A null argument counts as castable, so TryCastFrom(null) goes through FromPinned(null)
        /// and returns null instead of throwing. Any other argument is checked against the native
        /// runtime type of this model.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return (other == null) || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeModel.Type());
        }
    
        /// <summary>
        /// Returns null in two cases: when the argument is null, and when its native type does not
        /// match. When the type matches, the result is a new wrapper with its own reference, which
        /// the caller must dispose.
        /// </summary>
        public static GGAssetCustomAttributeModel TryCastFrom(KotlinWrapper other) {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }
    
        /// <summary>
        /// Null is handled before TryCastFrom, so that a null result from TryCastFrom can only mean
        /// a type mismatch. That mismatch is reported as InvalidCastException.
        /// </summary>
        public static GGAssetCustomAttributeModel CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGAssetCustomAttributeModel");
            }
            return result;
        }
    
        /// <summary>
        /// Resolves a stable reference into a pinned native object and wraps it. The resulting
        /// wrapper takes ownership of the pinned reference.
        /// </summary>
        internal static GGAssetCustomAttributeModel FromStableRef(nint stableRef) {
            return new GGAssetCustomAttributeModel(new ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
    
        /// <summary>
        /// A null wrapper or a zero handle gives null. Otherwise a fresh reference is created, so
        /// the source and the new wrapper can be disposed independently while pointing at the same
        /// native object.
        /// </summary>
        internal static GGAssetCustomAttributeModel FromPinned(IKotlinPinned kotlinPinned) {
            return (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) ? null : new GGAssetCustomAttributeModel(new ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
    
        /// <summary>
        /// This method does not actually copy data, instead it creates a new KotlinRef that points to this instance.
        /// </summary>
        public GGAssetCustomAttributeModel CreateNewRef() {
            // Both the original and the returned wrapper must be disposed. Disposing one releases
            // only its own reference.
            return GGAssetCustomAttributeModel.FromPinned(this);
        }
    
        /// <summary>
        /// This method creates a new backing object. Using the returned object in subsequent calls, or other normal operations, 
        /// may cause a memory leak, unless those are called within a using block.
        /// </summary>
        internal GGAssetCustomAttributeModel(int seen1, AssetCustomAttributeUid uid, string displayName, string description, long? maxLengthOnIngress, string defaultValue, string dataType, string enumValues, string createdBy, string updatedBy, string deletedBy, long? version, string name, bool? isRequired, IList<CustomAttributeValue> values, long? sortOrder, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker): this(BuildNative(seen1, uid, displayName, description, maxLengthOnIngress, defaultValue, dataType, enumValues, createdBy, updatedBy, deletedBy, version, name, isRequired, values, sortOrder, serializationConstructorMarker)) {
        }
        /// <summary>
        /// Used by the serialization path. Nullable numbers and the bool are boxed into temporary
        /// Kotlin objects, and the values list is converted into a temporary Kotlin list. Each
        /// temporary sits in a using block, so it is released right after the native constructor
        /// returns. seen1 and the marker are passed through unchanged, and no timestamps are
        /// supplied on this path.
        /// </summary>
        private static ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal BuildNative(int seen1, AssetCustomAttributeUid uid, string displayName, string description, long? maxLengthOnIngress, string defaultValue, string dataType, string enumValues, string createdBy, string updatedBy, string deletedBy, long? version, string name, bool? isRequired, IList<CustomAttributeValue> values, long? sortOrder, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) {
            using (var _maxLengthOnIngress = maxLengthOnIngress.ToKotlinNullable()) {
            using (var _version = version.ToKotlinNullable()) {
            using (var _isRequired = isRequired.ToKotlinNullable()) {
            using (var _values = values.ToKotlin(genericParam => (genericParam.pointer, false))) {
            using (var _sortOrder = sortOrder.ToKotlinNullable()) {
                // A null uid is sent as the ref of an empty KotlinRef, so this overload accepts a
                // missing uid.
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeModel.GGAssetCustomAttributeModel(
                    seen1, (uid?.pointer ?? new KotlinRef<AssetCustomAttributeUid__Internal>()).Ref, displayName, description, _maxLengthOnIngress.Ref, defaultValue, dataType, enumValues, createdBy, updatedBy, deletedBy, _version.Ref, name, _isRequired.Ref, _values.Ref, _sortOrder.Ref, serializationConstructorMarker);
            }
            }
            }
            }
            }
        }
    
        /// <summary>
        /// Builds a new native object from the arguments through BuildNative, then wraps it with
        /// the internal constructor, so this instance owns the new object.
        /// </summary>
        public GGAssetCustomAttributeModel(AssetCustomAttributeUid uid, string displayName, string description, long? maxLengthOnIngress, string defaultValue, string dataType, string enumValues, DateTime? createdAt, string createdBy, DateTime? updatedAt, string updatedBy, DateTime? deletedAt, string deletedBy, long? version, string name, bool? isRequired, IList<CustomAttributeValue> values, long? sortOrder): this(BuildNative(uid, displayName, description, maxLengthOnIngress, defaultValue, dataType, enumValues, createdAt, createdBy, updatedAt, updatedBy, deletedAt, deletedBy, version, name, isRequired, values, sortOrder)) {
        }
        /// <summary>
        /// Like the serialization overload, but the three timestamps are converted with ToNative
        /// and every conversion is disposed after the call. Here uid is dereferenced directly, so
        /// passing a null uid throws NullReferenceException.
        /// </summary>
        private static ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal BuildNative(AssetCustomAttributeUid uid, string displayName, string description, long? maxLengthOnIngress, string defaultValue, string dataType, string enumValues, DateTime? createdAt, string createdBy, DateTime? updatedAt, string updatedBy, DateTime? deletedAt, string deletedBy, long? version, string name, bool? isRequired, IList<CustomAttributeValue> values, long? sortOrder) {
            using (var _maxLengthOnIngress = maxLengthOnIngress.ToKotlinNullable()) {
            using (var _createdAt = createdAt.ToNative()) {
            using (var _updatedAt = updatedAt.ToNative()) {
            using (var _deletedAt = deletedAt.ToNative()) {
            using (var _version = version.ToKotlinNullable()) {
            using (var _isRequired = isRequired.ToKotlinNullable()) {
            using (var _values = values.ToKotlin(genericParam => (genericParam.pointer, false))) {
            using (var _sortOrder = sortOrder.ToKotlinNullable()) {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeModel.GGAssetCustomAttributeModel_(
                    uid.pointer.Ref, displayName, description, _maxLengthOnIngress.Ref, defaultValue, dataType, enumValues, _createdAt.Ref, createdBy, _updatedAt.Ref, updatedBy, _deletedAt.Ref, deletedBy, _version.Ref, name, _isRequired.Ref, _values.Ref, _sortOrder.Ref);
            }
            }
            }
            }
            }
            }
            }
            }
        }
    
        /// <summary>
        /// Copy constructor, creates a new instance of the object. Using the object returned by this method is safe, caller is responsible for 
        /// disposing it as per .NET rules. 
        /// </summary>
        public GGAssetCustomAttributeModel Copy(AssetCustomAttributeUid uid, string displayName, string description, long? maxLengthOnIngress, string defaultValue, string dataType, string enumValues, DateTime? createdAt, string createdBy, DateTime? updatedAt, string updatedBy, DateTime? deletedAt, string deletedBy, long? version, string name, bool? isRequired, IList<CustomAttributeValue> values, long? sortOrder) {
            // This check must come first because this object's own pointer.Ref is passed to the
            // native Copy. Every field is supplied explicitly, with no parameter falling back to
            // the current value. As in the public constructor, a null uid throws
            // NullReferenceException.
            if (isDisposed) {
                throw new ObjectDisposedException("GGAssetCustomAttributeModel", "Accessing disposed object");
            }
            using (var __maxLengthOnIngress = maxLengthOnIngress.ToKotlinNullable()) {
            using (var __createdAt = createdAt.ToNative()) {
            using (var __updatedAt = updatedAt.ToNative()) {
            using (var __deletedAt = deletedAt.ToNative()) {
            using (var __version = version.ToKotlinNullable()) {
            using (var __isRequired = isRequired.ToKotlinNullable()) {
            using (var __values = values.ToKotlin(genericParam => (genericParam.pointer, false))) {
            using (var __sortOrder = sortOrder.ToKotlinNullable()) {
               // The native Copy result becomes a new, independent wrapper owned by the caller.
               // The temporaries above are released when the using blocks unwind.
               return new GGAssetCustomAttributeModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeModel.Copy(pointer.Ref, uid.pointer.Ref, displayName, description, __maxLengthOnIngress.Ref, defaultValue, dataType, enumValues, __createdAt.Ref, createdBy, __updatedAt.Ref, updatedBy, __deletedAt.Ref, deletedBy, __version.Ref, name, __isRequired.Ref, __values.Ref, __sortOrder.Ref));
            }
            }
            }
            }
            }
            }
            }
            }
        }
    
        /// <summary>
        /// Equality is decided by the native equals on the two native objects, not by comparing the
        /// cached .NET properties.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) {
                throw new ObjectDisposedException("GGAssetCustomAttributeModel", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeModel.KotlinEquals(pointer.Ref, other);
        }
    
        /// <summary>
        /// The hash comes from the native object and throws once this wrapper is disposed.
        /// </summary>
        public int KotlinHashCode() {
            if (isDisposed) {
                throw new ObjectDisposedException("GGAssetCustomAttributeModel", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeModel.KotlinHashCode(pointer.Ref);
        }
    
        /// <summary>
        /// The native string is copied into a .NET string and released. ToString calls this only
        /// while the object is not disposed.
        /// </summary>
        public string KotlinToString() {
            if (isDisposed) {
                throw new ObjectDisposedException("GGAssetCustomAttributeModel", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    
        public partial class GGAssetCustomAttributeModelCompanion : KotlinWrapper {
            /// <summary>
            /// Owning reference to the companion object. Unlike the model, it is built directly
            /// with new KotlinRef from the item, and it is released in OnDispose.
            /// </summary>
            internal readonly KotlinRef<ModelsAssetGoldenGateGGAssetCustomAttributeModelCompanion__Internal> pointer;

            internal GGAssetCustomAttributeModelCompanion(ModelsAssetGoldenGateGGAssetCustomAttributeModelCompanion__Internal item)
            {
                pointer = new KotlinRef<ModelsAssetGoldenGateGGAssetCustomAttributeModelCompanion__Internal>(item);
            }
            internal override nint GetPinned() {
                return pointer.Pinned;
            }
            #region constructor
            /// <summary>
            /// The public constructor wraps the companion instance that the native side returns,
            /// instead of creating a new companion.
            /// </summary>
            public GGAssetCustomAttributeModelCompanion(): this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeModel.companion.Instance()) { }
            #endregion
            protected override void OnDispose() {
                pointer?.Dispose();
    
            }
    
            /// <summary>
            /// The companion never calls a native ToString. Both branches fall back to the base
            /// text, and a disposed object adds the marker.
            /// </summary>
            public override string ToString() {
                if (isDisposed) {
                    return "[Disposed!] " + base.ToString();
                }
                return base.ToString();
            }
    
            /// <summary>
            /// Same null rule as the model: a null argument is treated as castable, so
            /// TryCastFrom(null) returns null.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other) {
                return (other == null) || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeModel.companion.Type());
            }
    
            /// <summary>
            /// Returns null for a null argument or a type mismatch. Otherwise it returns a new
            /// companion wrapper with its own reference.
            /// </summary>
            public static GGAssetCustomAttributeModel.GGAssetCustomAttributeModelCompanion TryCastFrom(KotlinWrapper other) {
                return IsCastableFrom(other) ? FromPinned(other) : null;
            }
    
            /// <summary>
            /// The null check comes first, so a null result from TryCastFrom means the type did not
            /// match and is reported as InvalidCastException.
            /// </summary>
            public static GGAssetCustomAttributeModel.GGAssetCustomAttributeModelCompanion CastFrom(KotlinWrapper other) {
                if (other == null) {
                    return null;
                }
                var result = TryCastFrom(other);
                if (result == null) {
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGAssetCustomAttributeModelCompanion");
                }
                return result;
            }
    
            internal static GGAssetCustomAttributeModel.GGAssetCustomAttributeModelCompanion FromStableRef(nint stableRef) {
                // Resolves a stable reference into a pinned native object and wraps it as a new
                // companion, which owns that reference.
                return new GGAssetCustomAttributeModel.GGAssetCustomAttributeModelCompanion(new ModelsAssetGoldenGateGGAssetCustomAttributeModelCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
            }
    
            internal static GGAssetCustomAttributeModel.GGAssetCustomAttributeModelCompanion FromPinned(IKotlinPinned kotlinPinned) {
                // Same rule as the model's FromPinned: a null wrapper or a zero handle gives null,
                // and otherwise a separate reference is created.
                return (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) ? null : new GGAssetCustomAttributeModel.GGAssetCustomAttributeModelCompanion(new ModelsAssetGoldenGateGGAssetCustomAttributeModelCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });
            }
    
            /// <summary>
            /// This method does not actually copy data, instead it creates a new KotlinRef that points to this instance.
            /// </summary>
            public GGAssetCustomAttributeModel.GGAssetCustomAttributeModelCompanion CreateNewRef() {
                // Both the original and the returned companion must be disposed, since each holds
                // its own reference to the same object.
                return GGAssetCustomAttributeModel.GGAssetCustomAttributeModelCompanion.FromPinned(this);
            }
            /// <summary>
            /// Returns a wrapped reference to the native serializer. The companion does not keep
            /// this KotlinRef, so releasing it is left to the caller.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer() {
                if (isDisposed) {
                    throw new ObjectDisposedException("GGAssetCustomAttributeModel", "Accessing disposed object");
                }return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeModel.companion.Serializer(pointer.Ref).Wrap<KotlinxSerializationKSerializer__Internal>();
            }
        }
    }
}
