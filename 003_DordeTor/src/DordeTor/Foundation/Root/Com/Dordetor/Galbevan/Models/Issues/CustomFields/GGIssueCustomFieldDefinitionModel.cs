/*
 * Exposes a custom field definition that lives as a Kotlin object behind native interop. The
 * wrapper owns one Kotlin reference in pointer. Each property fetches its value from the Kotlin
 * side on first read and caches it in a Lazy. Values that are themselves wrappers (the user ids,
 * the definition id and the list options) become child objects, and OnDispose releases them along
 * with the pointer, but only the ones that were actually read. Instances come either from the
 * public constructor or Copy, which marshal managed arguments into a new Kotlin object, or from
 * FromPinned, FromStableRef and the cast helpers, which wrap an existing one.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using CodeGen;
using DordeTor.Foundation.Models;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields
{
    public class GGIssueCustomFieldDefinitionModel : KotlinWrapper
    {
        /// <summary>
        /// This is the single Kotlin reference this instance owns, and OnDispose releases it.
        /// GetPinned hands out its raw handle for type checks and for taking new references.
        /// </summary>
        internal readonly KotlinRef<ModelsIssuesCustomFieldsGGIssueCustomFieldDefinitionModel__Internal> pointer;
        internal override IntPtr GetPinned() { return pointer.Pinned; }
        /// <summary>
        /// Each property is backed by a Lazy, so its interop call runs at most once per instance.
        /// After the first read, the cached value is returned without repeating the disposed check.
        /// </summary>
        private readonly Lazy<DateTime> lazyCreatedAt;
        public DateTime CreatedAt => lazyCreatedAt.Value;
        private readonly Lazy<OxygenUid> lazyCreatedByUid;
        public OxygenUid CreatedByUid => lazyCreatedByUid.Value;
        private readonly Lazy<DateTime?> lazyDeletedAt;
        public DateTime? DeletedAt => lazyDeletedAt.Value;
        private readonly Lazy<OxygenUid> lazyDeletedByUid;
        public OxygenUid DeletedByUid => lazyDeletedByUid.Value;
        private readonly Lazy<String> lazyDescription;
        public String Description => lazyDescription.Value;
        private readonly Lazy<GGIssueCustomFieldDataType> lazyFieldType;
        public GGIssueCustomFieldDataType FieldType => lazyFieldType.Value;
        private readonly Lazy<Boolean> lazyIsRequiredDefault;
        public Boolean IsRequiredDefault => lazyIsRequiredDefault.Value;
        private readonly Lazy<ImmutableList<GGIssueCustomFieldListOptionModel>> lazyMetadata;
        public ImmutableList<GGIssueCustomFieldListOptionModel> Metadata => lazyMetadata.Value;
        private readonly Lazy<String> lazyTitle;
        public String Title => lazyTitle.Value;
        private readonly Lazy<GGIssueCustomFieldDefinitionUid> lazyUid;
        public GGIssueCustomFieldDefinitionUid Uid => lazyUid.Value;
        private readonly Lazy<DateTime?> lazyUpdatedAt;
        public DateTime? UpdatedAt => lazyUpdatedAt.Value;
        private readonly Lazy<OxygenUid> lazyUpdatedByUid;
        public OxygenUid UpdatedByUid => lazyUpdatedByUid.Value;
        // internal constructor takes an ALREADY Kotlin referenced pointer. we take ownership of the reference and will Unref() it when we're disposed
        internal GGIssueCustomFieldDefinitionModel(ModelsIssuesCustomFieldsGGIssueCustomFieldDefinitionModel__Internal item)
        {
            // Wrap takes over the reference that item already carries instead of adding another
            // one. The getters below keep reading fields through the raw item.
            pointer = item.Wrap();
            // The accessor table for this Kotlin type is looked up once and captured, so every
            // lazy getter below reuses it.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldDefinitionModel;
            lazyCreatedAt = new Lazy<DateTime>(() =>
            {
                // Reading a property for the first time after disposal throws here, instead of
                // calling into a released Kotlin reference.
                if (isDisposed) throw new ObjectDisposedException(nameof(GGIssueCustomFieldDefinitionModel), "Accessing disposed object");
                return model.Get_CreatedAt(item).ToDateTimeAndDispose();
            });
            lazyCreatedByUid = new Lazy<OxygenUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGIssueCustomFieldDefinitionModel), "Accessing disposed object");
                    // The created-by id is wrapped whatever handle comes back. Unlike DeletedByUid
                    // and UpdatedByUid, there is no zero check.
                    return new OxygenUid(model.Get_CreatedByUid(item));
            });
            lazyDeletedAt = new Lazy<DateTime?>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGIssueCustomFieldDefinitionModel), "Accessing disposed object");
                return model.Get_DeletedAt(item).ToNullableDateTimeAndDispose();
            });
            lazyDeletedByUid = new Lazy<OxygenUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGIssueCustomFieldDefinitionModel), "Accessing disposed object");
                var _tempValue80 = model.Get_DeletedByUid(item);
                // A zero pinned handle yields null rather than a wrapper around nothing. A
                // non-zero handle becomes an OxygenUid that OnDispose later releases.
                return _tempValue80.pinned != IntPtr.Zero ? new OxygenUid(_tempValue80) : null;
            });
            lazyDescription = new Lazy<String>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGIssueCustomFieldDefinitionModel), "Accessing disposed object");
                return model.Get_Description(item).UnwrapStringAndDispose();
            });
            lazyFieldType = new Lazy<GGIssueCustomFieldDataType>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGIssueCustomFieldDefinitionModel), "Accessing disposed object");
                return model.Get_FieldType(item).ToManagedAndDispose();
            });
            lazyIsRequiredDefault = new Lazy<Boolean>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGIssueCustomFieldDefinitionModel), "Accessing disposed object");
                return model.Get_IsRequiredDefault(item);
            });
            lazyMetadata = new Lazy<ImmutableList<GGIssueCustomFieldListOptionModel>>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGIssueCustomFieldDefinitionModel), "Accessing disposed object");
                // The list reference is only needed while copying, so the using block releases it.
                // Each element gets its own reference through CreateNewRef, so the option wrappers
                // stay valid after the list is gone, and OnDispose disposes them one by one. For
                // example, a list of three options produces three new option references and
                // releases the one list reference.
                using (var _tempValue81 = model.Get_Metadata(item).Wrap())
                    return _tempValue81.ToList(x => new GGIssueCustomFieldListOptionModel(new ModelsIssuesCustomFieldsGGIssueCustomFieldListOptionModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
            });
            lazyTitle = new Lazy<String>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGIssueCustomFieldDefinitionModel), "Accessing disposed object");
                return model.Get_Title(item).UnwrapStringAndDispose();
            });
            lazyUid = new Lazy<GGIssueCustomFieldDefinitionUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGIssueCustomFieldDefinitionModel), "Accessing disposed object");
                    return new GGIssueCustomFieldDefinitionUid(model.Get_Uid(item));
            });
            lazyUpdatedAt = new Lazy<DateTime?>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGIssueCustomFieldDefinitionModel), "Accessing disposed object");
                return model.Get_UpdatedAt(item).ToNullableDateTimeAndDispose();
            });
            lazyUpdatedByUid = new Lazy<OxygenUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGIssueCustomFieldDefinitionModel), "Accessing disposed object");
                var _tempValue82 = model.Get_UpdatedByUid(item);
                return _tempValue82.pinned != IntPtr.Zero ? new OxygenUid(_tempValue82) : null;
            });
        }
        /// <summary>
        /// Releases the owned reference, then disposes only the child wrappers whose Lazy has
        /// already been evaluated, so disposal never starts a fetch from Kotlin. Strings, dates,
        /// the boolean and the field type are not disposed here.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyCreatedByUid.IsValueCreated)
                lazyCreatedByUid.Value?.Dispose();
            if (lazyDeletedByUid.IsValueCreated)
                lazyDeletedByUid.Value?.Dispose();
            if (lazyMetadata.IsValueCreated)
            {
                var _backingValue = lazyMetadata.Value;
                if (_backingValue != null && _backingValue.Any())
                {
                    foreach (var x in _backingValue) x.Dispose();
                }
            }
            if (lazyUid.IsValueCreated)
                lazyUid.Value?.Dispose();
            if (lazyUpdatedByUid.IsValueCreated)
                lazyUpdatedByUid.Value?.Dispose();
        }
        public override String ToString()
        {
            // A disposed wrapper can't ask Kotlin for its text, so it returns the base ToString
            // with a marker. Otherwise it returns the Kotlin object's own string.
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }
        /// <summary>
        /// Compares the Kotlin runtime type behind other's pinned handle with this class's Kotlin
        /// type. Null counts as castable, which makes TryCastFrom and CastFrom return null for a
        /// null input.
        /// </summary>
        public static Boolean IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldDefinitionModel.Type());
        }
        public static GGIssueCustomFieldDefinitionModel TryCastFrom(KotlinWrapper other)
        {
            // On success, FromPinned wraps a fresh reference, so other and the result must each be
            // disposed on their own.
            if (IsCastableFrom(other)) return FromPinned(other);
            return null;
        }
        public static GGIssueCustomFieldDefinitionModel CastFrom(KotlinWrapper other)
        {
            // Null passes straight through as null. Only a non-null object of a different Kotlin
            // type reaches the InvalidCastException.
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(GGIssueCustomFieldDefinitionModel)}");
            return result;
        }
        /// <summary>
        /// Resolves a stable reference to its Kotlin object and wraps that object's handle, and the
        /// new wrapper takes ownership of the handle.
        /// </summary>
        internal static GGIssueCustomFieldDefinitionModel FromStableRef(IntPtr stableRef)
        {
            return new GGIssueCustomFieldDefinitionModel(new ModelsIssuesCustomFieldsGGIssueCustomFieldDefinitionModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static GGIssueCustomFieldDefinitionModel FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            // A null source or a zero handle gives null. Otherwise CreateNewRef adds a reference,
            // so the source keeps its own.
            return new GGIssueCustomFieldDefinitionModel(new ModelsIssuesCustomFieldsGGIssueCustomFieldDefinitionModel__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        /// <summary>
        /// Returns a second wrapper over the same Kotlin object with its own reference, so both
        /// this instance and the result must be disposed.
        /// </summary>
        public GGIssueCustomFieldDefinitionModel CreateNewRef()
        {
            return FromPinned(this);
        }
        #region Constructors
        /// <summary>
        /// Converts the managed arguments into Kotlin values and calls the Kotlin constructor. The
        /// field type, metadata list and dates become temporary references, and the using chain
        /// releases them once the call returns. The uid, createdByUid and each list element pass
        /// their existing pointers, so those objects remain the caller's to dispose. Because uid
        /// and createdByUid are dereferenced without a null check, they must not be null. A null
        /// updatedByUid or deletedByUid is replaced by a new default KotlinRef.
        /// </summary>
        private static ModelsIssuesCustomFieldsGGIssueCustomFieldDefinitionModel__Internal BuildNative(GGIssueCustomFieldDefinitionUid uid, String title, String description, GGIssueCustomFieldDataType fieldType, IList<GGIssueCustomFieldListOptionModel> metadata, Boolean isRequiredDefault, DateTime createdAt, OxygenUid createdByUid, DateTime? updatedAt, OxygenUid updatedByUid, DateTime? deletedAt, OxygenUid deletedByUid)
        {
            using (var fieldTypeKotlinRef = fieldType.ToNative())
            using (var metadataKotlinRef = metadata.ToKotlin(genericParam => (genericParam.pointer, false)))
            using (var createdAtKotlinRef = createdAt.ToNative())
            using (var updatedAtKotlinRef = updatedAt.ToNative())
            using (var deletedAtKotlinRef = deletedAt.ToNative())

            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldDefinitionModel.GGIssueCustomFieldDefinitionModel(uid.pointer.Ref, title, description, fieldTypeKotlinRef.Ref, metadataKotlinRef.Ref, isRequiredDefault, createdAtKotlinRef.Ref, createdByUid.pointer.Ref, updatedAtKotlinRef.Ref, (updatedByUid?.pointer ?? new KotlinRef<OxygenUid__Internal>()).Ref, deletedAtKotlinRef.Ref, (deletedByUid?.pointer ?? new KotlinRef<OxygenUid__Internal>()).Ref);
        }
        /// <summary>
        /// Builds a new Kotlin object from the arguments, then chains to the internal constructor,
        /// which takes ownership of the reference BuildNative returns.
        /// </summary>
        public GGIssueCustomFieldDefinitionModel(GGIssueCustomFieldDefinitionUid uid, String title, String description, GGIssueCustomFieldDataType fieldType, IList<GGIssueCustomFieldListOptionModel> metadata, Boolean isRequiredDefault, DateTime createdAt, OxygenUid createdByUid, DateTime? updatedAt, OxygenUid updatedByUid, DateTime? deletedAt, OxygenUid deletedByUid) : this(BuildNative(uid, title, description, fieldType, metadata, isRequiredDefault, createdAt, createdByUid, updatedAt, updatedByUid, deletedAt, deletedByUid))
        {
        }

        /// <summary>
        /// Uses the same marshaling as BuildNative, but passes this object's reference to the
        /// Kotlin Copy call. The result is wrapped in a new instance that owns it, and this
        /// instance must still be undisposed when the call is made.
        /// </summary>
        public GGIssueCustomFieldDefinitionModel Copy(GGIssueCustomFieldDefinitionUid uid, String title, String description, GGIssueCustomFieldDataType fieldType, IList<GGIssueCustomFieldListOptionModel> metadata, Boolean isRequiredDefault, DateTime createdAt, OxygenUid createdByUid, DateTime? updatedAt, OxygenUid updatedByUid, DateTime? deletedAt, OxygenUid deletedByUid)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(GGIssueCustomFieldDefinitionModel), "Accessing disposed object");
            using (var fieldTypeKotlinRef = fieldType.ToNative())
            using (var metadataKotlinRef = metadata.ToKotlin(genericParam => (genericParam.pointer, false)))
            using (var createdAtKotlinRef = createdAt.ToNative())
            using (var updatedAtKotlinRef = updatedAt.ToNative())
            using (var deletedAtKotlinRef = deletedAt.ToNative())

            return new GGIssueCustomFieldDefinitionModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldDefinitionModel.Copy(pointer.Ref, uid.pointer.Ref, title, description, fieldTypeKotlinRef.Ref, metadataKotlinRef.Ref, isRequiredDefault, createdAtKotlinRef.Ref, createdByUid.pointer.Ref, updatedAtKotlinRef.Ref, (updatedByUid?.pointer ?? new KotlinRef<OxygenUid__Internal>()).Ref, deletedAtKotlinRef.Ref, (deletedByUid?.pointer ?? new KotlinRef<OxygenUid__Internal>()).Ref));
        }
        #endregion Constructors
        #region KotlinAny
        /// <summary>
        /// Equality, hashing and text all come from the Kotlin object through pointer, so they
        /// reflect its state rather than this wrapper's identity.
        /// </summary>
        internal Boolean KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(GGIssueCustomFieldDefinitionModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldDefinitionModel.KotlinEquals(pointer.Ref, other);
        }
        public Int32 KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(GGIssueCustomFieldDefinitionModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldDefinitionModel.KotlinHashCode(pointer.Ref);
        }
        public String KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(GGIssueCustomFieldDefinitionModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldDefinitionModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
        #endregion KotlinAny
    }
}
