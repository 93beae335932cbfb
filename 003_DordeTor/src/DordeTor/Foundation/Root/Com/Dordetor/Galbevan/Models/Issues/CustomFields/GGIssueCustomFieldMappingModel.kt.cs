/*
 * Wraps a native model object that maps a custom field definition to an item, and exposes its
 * fields as read-only properties. Each property is read from the native side on first access and
 * cached in a Lazy, so a value is fetched at most once per wrapper. Disposal releases the native
 * reference and any wrapper-typed values already read. New instances come from the public
 * constructor, from Copy, or from the static cast and FromPinned/FromStableRef helpers. Each of
 * these returns a wrapper that holds its own reference and should be disposed by the caller.
 */
using System;
using System.Collections.Immutable;
using CodeGen;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields {
    public class GGIssueCustomFieldMappingModel : global::CodeGen.KotlinWrapper {
        /// <summary>
        /// Handle to the native object. Every native getter and call below goes through it or
        /// through the raw item captured by the constructor's lambdas.
        /// </summary>
        internal readonly global::CodeGen.KotlinRef<global::CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldMappingModel__Internal> pointer;




        /// <summary>
        /// One Lazy per property. Each Lazy's factory checks isDisposed before calling into native
        /// code. Lazy&lt;T&gt; built from a factory caches an exception it throws, so once a field
        /// is first read after disposal it keeps throwing ObjectDisposedException. A field read
        /// before disposal keeps returning its cached value.
        /// </summary>
        private readonly Lazy<global::System.DateTime> lazyCreatedAt;
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid> lazyCreatedByUid;
        private readonly Lazy<global::System.Nullable<global::System.DateTime>> lazyDeletedAt;
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid> lazyDeletedByUid;
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGIssueCustomFieldDefinitionUid> lazyFieldDefinitionUid;
        private readonly Lazy<bool> lazyIsRequired;
        private readonly Lazy<global::DordeTor.Foundation.Models.GGIssueCustomFieldMappingType> lazyMappedItemType;
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.UIDStringConvertible> lazyMappedItemUid;
        private readonly Lazy<int> lazyMappedOrder;
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGIssueCustomFieldMappingUid> lazyUid;
        private readonly Lazy<global::System.Nullable<global::System.DateTime>> lazyUpdatedAt;
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid> lazyUpdatedByUid;

        /// <summary>
        /// Gives the base class and the cast helpers the raw pinned handle, for example for the
        /// native type check in IsCastableFrom.
        /// </summary>
        internal override nint GetPinned() {
            return this.pointer.Pinned;
        }

        /// <summary>
        /// The getters only unwrap the Lazy fields. The first read of each one crosses into native
        /// code, and later reads return the cached result.
        /// </summary>
        public global::System.DateTime CreatedAt { get => this.lazyCreatedAt.Value; }
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid CreatedByUid { get => this.lazyCreatedByUid.Value; }
        public global::System.Nullable<global::System.DateTime> DeletedAt { get => this.lazyDeletedAt.Value; }
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid DeletedByUid { get => this.lazyDeletedByUid.Value; }
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGIssueCustomFieldDefinitionUid FieldDefinitionUid { get => this.lazyFieldDefinitionUid.Value; }
        public bool IsRequired { get => this.lazyIsRequired.Value; }
        public global::DordeTor.Foundation.Models.GGIssueCustomFieldMappingType MappedItemType { get => this.lazyMappedItemType.Value; }
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.UIDStringConvertible MappedItemUid { get => this.lazyMappedItemUid.Value; }
        public int MappedOrder { get => this.lazyMappedOrder.Value; }
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGIssueCustomFieldMappingUid Uid { get => this.lazyUid.Value; }
        public global::System.Nullable<global::System.DateTime> UpdatedAt { get => this.lazyUpdatedAt.Value; }
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid UpdatedByUid { get => this.lazyUpdatedByUid.Value; }


        /// <summary>
        /// Takes ownership of item by wrapping it in pointer. It builds only the Lazy factories and
        /// does no native reads yet, so construction is cheap however many fields are later used.
        /// </summary>
        internal GGIssueCustomFieldMappingModel(global::CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldMappingModel__Internal item) {
            pointer = item.Wrap();

            // Native accessor table, captured once and shared by all the factories below.
            var model = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldMappingModel;
            // Date fields are turned into DateTime by an extension that also disposes the
            // temporary native value. DeletedAt and UpdatedAt use the nullable variant.
            lazyCreatedAt = new Lazy<global::System.DateTime>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGIssueCustomFieldMappingModel), "Accessing disposed object") : model.Get_CreatedAt(item).ToDateTimeAndDispose());
            lazyCreatedByUid = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGIssueCustomFieldMappingModel), "Accessing disposed object") : new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid(model.Get_CreatedByUid(item)));
            lazyDeletedAt = new Lazy<global::System.Nullable<global::System.DateTime>>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGIssueCustomFieldMappingModel), "Accessing disposed object") : model.Get_DeletedAt(item).ToNullableDateTimeAndDispose());
            // DeletedByUid and UpdatedByUid become null when the native getter returns a zero
            // handle. CreatedByUid has no such check and is always wrapped.
            lazyDeletedByUid = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGIssueCustomFieldMappingModel), "Accessing disposed object") : model.Get_DeletedByUid(item) is var gDeletedByUid && gDeletedByUid.pinned != IntPtr.Zero ? new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid(gDeletedByUid) : null);
            lazyFieldDefinitionUid = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGIssueCustomFieldDefinitionUid>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGIssueCustomFieldMappingModel), "Accessing disposed object") : new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGIssueCustomFieldDefinitionUid(model.Get_FieldDefinitionUid(item)));
            lazyIsRequired = new Lazy<bool>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGIssueCustomFieldMappingModel), "Accessing disposed object") : model.Get_IsRequired(item));
            // The enum arrives as a native value and is converted into the managed
            // GGIssueCustomFieldMappingType, and the native temporary is disposed in the same
            // call.
            lazyMappedItemType = new Lazy<global::DordeTor.Foundation.Models.GGIssueCustomFieldMappingType>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGIssueCustomFieldMappingModel), "Accessing disposed object") : global::DordeTor.Foundation.Models.EnumConverters.ToManagedAndDispose(model.Get_MappedItemType(item)));
            lazyMappedItemUid = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.UIDStringConvertible>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGIssueCustomFieldMappingModel), "Accessing disposed object") : new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.UIDStringConvertible(model.Get_MappedItemUid(item)));
            lazyMappedOrder = new Lazy<int>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGIssueCustomFieldMappingModel), "Accessing disposed object") : model.Get_MappedOrder(item));
            lazyUid = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGIssueCustomFieldMappingUid>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGIssueCustomFieldMappingModel), "Accessing disposed object") : new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGIssueCustomFieldMappingUid(model.Get_Uid(item)));
            lazyUpdatedAt = new Lazy<global::System.Nullable<global::System.DateTime>>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGIssueCustomFieldMappingModel), "Accessing disposed object") : model.Get_UpdatedAt(item).ToNullableDateTimeAndDispose());
            lazyUpdatedByUid = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGIssueCustomFieldMappingModel), "Accessing disposed object") : model.Get_UpdatedByUid(item) is var gUpdatedByUid && gUpdatedByUid.pinned != IntPtr.Zero ? new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid(gUpdatedByUid) : null);
        }

        /// <summary>
        /// Releases the native reference first, then disposes only the wrapper-valued properties
        /// (the five UID types and OxygenUid). Dates, bool, int and the enum hold nothing native.
        /// IsValueCreated is checked so that a field never read is not materialised, since reading
        /// .Value would run its factory and call into native code during disposal.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
            if (lazyCreatedByUid.IsValueCreated)
                lazyCreatedByUid.Value?.Dispose();
            if (lazyDeletedByUid.IsValueCreated)
                lazyDeletedByUid.Value?.Dispose();
            if (lazyFieldDefinitionUid.IsValueCreated)
                lazyFieldDefinitionUid.Value?.Dispose();
            if (lazyMappedItemUid.IsValueCreated)
                lazyMappedItemUid.Value?.Dispose();
            if (lazyUid.IsValueCreated)
                lazyUid.Value?.Dispose();
            if (lazyUpdatedByUid.IsValueCreated)
                lazyUpdatedByUid.Value?.Dispose();
        }

        /// <summary>
        /// Never throws. A disposed wrapper reports "[Disposed!] " followed by the base text
        /// instead of calling into native code.
        /// </summary>
        public override string ToString() {
            if (this.isDisposed)
                return "[Disposed!] " + base.ToString();

            return KotlinToString();
        }

        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) goes on to FromPinned(null) and returns
        /// null. Otherwise the native runtime checks whether the pinned object is an instance of
        /// this model's native type.
        /// </summary>
        public static bool IsCastableFrom(global::CodeGen.KotlinWrapper other) {
            return other == null || global::CodeGen.Lib.instance.IsInstance(other.GetPinned(), global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldMappingModel.Type());
        }

        /// <summary>
        /// Returns a new wrapper with its own reference when the native type matches, and null
        /// otherwise. The source wrapper stays usable and still needs its own disposal.
        /// </summary>
        public static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldMappingModel TryCastFrom(global::CodeGen.KotlinWrapper other) {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        /// <summary>
        /// Differs from TryCastFrom only in failure handling. A null input yields null, and a
        /// non-null input of another native type throws InvalidCastException naming the source's
        /// managed type.
        /// </summary>
        public static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldMappingModel CastFrom(global::CodeGen.KotlinWrapper other) {
            if (other == null)
                return null;
            var result = TryCastFrom(other);
            if (result == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(GGIssueCustomFieldMappingModel)}");
            return result;
        }


        /// <summary>
        /// Resolves a stable reference through the native root and wraps the object it returns.
        /// Unlike FromPinned, it does not check for a zero handle.
        /// </summary>
        internal static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldMappingModel FromStableRef(nint stableRef) {
            return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldMappingModel(
                new ModelsIssuesCustomFieldsGGIssueCustomFieldMappingModel__Internal {
                    pinned = global::CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                }
            );
        }

        /// <summary>
        /// Returns null for a null source or a zero handle. Otherwise it asks the source for a
        /// fresh reference via CreateNewRef instead of sharing the source's pinned handle, so
        /// disposing either wrapper leaves the other valid.
        /// </summary>
        internal static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldMappingModel FromPinned(global::CodeGen.IKotlinPinned kotlinPinned) {
            return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldMappingModel(
                new global::CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldMappingModel__Internal {
                    pinned = kotlinPinned.CreateNewRef()
                }
            );
        }

        /// <summary>
        /// Returns a second wrapper over the same native object, with its own reference and its own
        /// empty Lazy caches.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldMappingModel CreateNewRef() {
            return FromPinned(this);
        }



        /// <summary>
        /// Builds the native object from managed arguments. The enum and the three dates are
        /// converted into native temporaries whose using declarations dispose them when the method
        /// returns, after Invoke has consumed them. The UID arguments pass their existing refs.
        /// Only updatedByUid and deletedByUid may be null; they are replaced by an empty KotlinRef.
        /// A null uid, fieldDefinitionUid, mappedItemUid or createdByUid throws
        /// NullReferenceException on .pointer.
        /// </summary>
        private static global::CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldMappingModel__Internal BuildNative(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGIssueCustomFieldMappingUid uid, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGIssueCustomFieldDefinitionUid fieldDefinitionUid, global::DordeTor.Foundation.Models.GGIssueCustomFieldMappingType mappedItemType, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.UIDStringConvertible mappedItemUid, int mappedOrder, bool isRequired, global::System.DateTime createdAt, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid createdByUid, global::System.Nullable<global::System.DateTime> updatedAt, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid updatedByUid, global::System.Nullable<global::System.DateTime> deletedAt, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid deletedByUid) {
            using var my_mappedItemType = global::DordeTor.Foundation.Models.EnumConverters.ToNative(mappedItemType);
            using var my_createdAt = global::CodeGen.InteropExtensions.ToNative(createdAt);
            using var my_updatedAt = global::CodeGen.InteropExtensions.ToNative(updatedAt);
            using var my_deletedAt = global::CodeGen.InteropExtensions.ToNative(deletedAt);
            // Argument order here follows the native constructor, not the C# parameter order. For
            // example, isRequired comes after mappedOrder, and updatedAt/updatedByUid come before
            // deletedAt/deletedByUid.
            return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldMappingModel.GGIssueCustomFieldMappingModel.Invoke(uid.pointer.Ref, fieldDefinitionUid.pointer.Ref, my_mappedItemType.Ref, mappedItemUid.pointer.Ref, mappedOrder, isRequired, my_createdAt.Ref, createdByUid.pointer.Ref, my_updatedAt.Ref, (updatedByUid?.pointer ?? new global::CodeGen.KotlinRef<CodeGen.OxygenUid__Internal>()).Ref, my_deletedAt.Ref, (deletedByUid?.pointer ?? new global::CodeGen.KotlinRef<CodeGen.OxygenUid__Internal>()).Ref);
        }

        /// <summary>
        /// Runs BuildNative before chaining to the internal constructor, so the new wrapper owns
        /// the native object just created. The caller keeps ownership of the UID arguments passed
        /// in.
        /// </summary>
        public GGIssueCustomFieldMappingModel(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGIssueCustomFieldMappingUid uid, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGIssueCustomFieldDefinitionUid fieldDefinitionUid, global::DordeTor.Foundation.Models.GGIssueCustomFieldMappingType mappedItemType, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.UIDStringConvertible mappedItemUid, int mappedOrder, bool isRequired, global::System.DateTime createdAt, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid createdByUid, global::System.Nullable<global::System.DateTime> updatedAt, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid updatedByUid, global::System.Nullable<global::System.DateTime> deletedAt, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid deletedByUid) : this (BuildNative(uid, fieldDefinitionUid, mappedItemType, mappedItemUid, mappedOrder, isRequired, createdAt, createdByUid, updatedAt, updatedByUid, deletedAt, deletedByUid)) {
        }

        /// <summary>
        /// Every field must be supplied again, and the native Copy receives this object's ref plus
        /// all twelve values. The enum and date conversions are disposed as in BuildNative. The
        /// result is a separate wrapper that the caller must dispose; the UID arguments are not
        /// taken over.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldMappingModel Copy(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGIssueCustomFieldMappingUid uid, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGIssueCustomFieldDefinitionUid fieldDefinitionUid, global::DordeTor.Foundation.Models.GGIssueCustomFieldMappingType mappedItemType, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.UIDStringConvertible mappedItemUid, int mappedOrder, bool isRequired, global::System.DateTime createdAt, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid createdByUid, global::System.Nullable<global::System.DateTime> updatedAt, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid updatedByUid, global::System.Nullable<global::System.DateTime> deletedAt, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid deletedByUid) {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(GGIssueCustomFieldMappingModel), "Accessing disposed object");
            using var my_mappedItemType = global::DordeTor.Foundation.Models.EnumConverters.ToNative(mappedItemType);
            using var my_createdAt = global::CodeGen.InteropExtensions.ToNative(createdAt);
            using var my_updatedAt = global::CodeGen.InteropExtensions.ToNative(updatedAt);
            using var my_deletedAt = global::CodeGen.InteropExtensions.ToNative(deletedAt);
            return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldMappingModel(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldMappingModel.Copy(this.pointer.Ref, uid.pointer.Ref, fieldDefinitionUid.pointer.Ref, my_mappedItemType.Ref, mappedItemUid.pointer.Ref, mappedOrder, isRequired, my_createdAt.Ref, createdByUid.pointer.Ref, my_updatedAt.Ref, (updatedByUid?.pointer ?? new global::CodeGen.KotlinRef<CodeGen.OxygenUid__Internal>()).Ref, my_deletedAt.Ref, (deletedByUid?.pointer ?? new global::CodeGen.KotlinRef<CodeGen.OxygenUid__Internal>()).Ref));

        }
        /// <summary>
        /// Equality is decided on the native side against a raw native value rather than a wrapper.
        /// The method throws once disposed instead of comparing.
        /// </summary>
        internal bool KotlinEquals(global::CodeGen.KotlinAny__Internal other) {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(GGIssueCustomFieldMappingModel), "Accessing disposed object");
            return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldMappingModel.KotlinEquals(this.pointer.Ref, other);
        }

        /// <summary>
        /// The hash comes from the native object, so it matches KotlinEquals rather than managed
        /// reference identity. It throws after disposal.
        /// </summary>
        public int KotlinHashCode() {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(GGIssueCustomFieldMappingModel), "Accessing disposed object");
            return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldMappingModel.KotlinHashCode(this.pointer.Ref);
        }

        /// <summary>
        /// The native string is unwrapped into a managed string and its native buffer disposed.
        /// Unlike ToString, this throws after disposal.
        /// </summary>
        public string KotlinToString() {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(GGIssueCustomFieldMappingModel), "Accessing disposed object");
            return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldMappingModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }

}
