/*
 * Wraps a native Kotlin issue custom field, with definition uid, title, nullable data type and
 * string value, as a disposable C# class. A nested companion wrapper hands out the field's
 * serializer. Instances come from the public four-argument constructor, the internal serialization
 * constructor, Copy, or the stable-ref and pinned helpers. Each path ends in the internal
 * constructor, which stores an owning reference and sets up four lazy getters over the captured
 * item. The data type crosses the boundary through EnumConverters. Each native enum or string
 * handle is released as soon as it is converted. OnDispose frees the pointer, plus the definition
 * uid wrapper if it was created.
 */
using System;
using System.Linq;
using System.Reactive.Threading.Tasks;
using CodeGen;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields {
    public partial class GGIssueCustomFieldModel : CodeGen.KotlinWrapper {
        /// <summary>
        /// Owning reference to the native field; Copy, equality, hash and string calls pass its
        /// Ref, and OnDispose releases it.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldModel__Internal> pointer;

        internal override nint GetPinned() => this.pointer.Pinned;

        /// <summary>
        /// Holds a GGIssueCustomFieldDefinitionUid wrapper with its own native handle, created on
        /// first read and freed by OnDispose only if created.
        /// </summary>
        private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGIssueCustomFieldDefinitionUid> lazyFieldDefinitionUid;

        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGIssueCustomFieldDefinitionUid FieldDefinitionUid => this.lazyFieldDefinitionUid.Value;

        private readonly System.Lazy<string> lazyTitle;

        public string Title => this.lazyTitle.Value;

        /// <summary>
        /// Nullable because the native getter can report no data type; ToManagedNullableAndDispose
        /// maps that case to null.
        /// </summary>
        private readonly System.Lazy<DordeTor.Foundation.Models.GGIssueCustomFieldDataType?> lazyType;

        public DordeTor.Foundation.Models.GGIssueCustomFieldDataType? Type => this.lazyType.Value;

        /// <summary>
        /// Cached after the first read; its text format depends on the field's data type, as the
        /// public constructor's documentation describes.
        /// </summary>
        private readonly System.Lazy<string> lazyValue;

        public string Value => this.lazyValue.Value;

        internal GGIssueCustomFieldModel(CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldModel__Internal item) {
            // Wrap produces the reference that OnDispose later releases.
            this.pointer = CodeGen.PinnedExtensions.Wrap<CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldModel__Internal>(item);
            // Accessor table captured once and shared by all four lazy getters.
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldModel;
            this.lazyFieldDefinitionUid = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGIssueCustomFieldDefinitionUid>(() => {
                // Each getter checks disposal only on its first run; after that, Lazy returns the
                // cached value without the check.
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("GGIssueCustomFieldModel", "Accessing disposed object");
                }
                // Wraps the native uid once per instance; the wrapper belongs to this object and
                // is disposed with it.
                return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGIssueCustomFieldDefinitionUid(model.Get_FieldDefinitionUid(item));
            });
            this.lazyTitle = new System.Lazy<string>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("GGIssueCustomFieldModel", "Accessing disposed object");
                }
                // The native string is converted and its handle released before caching, so only
                // the managed text is kept.
                return model.Get_Title(item).UnwrapStringAndDispose();
            });
            this.lazyType = new System.Lazy<DordeTor.Foundation.Models.GGIssueCustomFieldDataType?>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("GGIssueCustomFieldModel", "Accessing disposed object");
                }
                // Converts the native enum handle to the managed nullable enum and disposes that
                // handle in the same step.
                return model.Get_Type(item).ToManagedNullableAndDispose();
            });
            this.lazyValue = new System.Lazy<string>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("GGIssueCustomFieldModel", "Accessing disposed object");
                }
                return model.Get_Value(item).UnwrapStringAndDispose();
            });
        }

        protected override void OnDispose() {
            // Title, Value and Type are managed values once read, so only the pointer and any
            // created uid wrapper need releasing.
            this.pointer?.Dispose();
            // IsValueCreated avoids running the uid getter during disposal just to create a
            // wrapper and free it.
            if (this.lazyFieldDefinitionUid.IsValueCreated) {
                this.lazyFieldDefinitionUid.Value?.Dispose();
            }
        }

        /// <summary>
        /// After disposal the managed base string is used, because KotlinToString would throw.
        /// </summary>
        public override string ToString() => (this.isDisposed) ? "[Disposed!] " + base.ToString() : KotlinToString();

        /// <summary>
        /// A null argument is reported castable, so TryCastFrom(null) returns null; other wrappers
        /// are checked against the native type.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper? other) => other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldModel.Type());

        public static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldModel? TryCastFrom(CodeGen.KotlinWrapper? other) => IsCastableFrom(other) ? FromPinned(other) : null;

        public static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldModel? CastFrom(CodeGen.KotlinWrapper? other) {
            // Null returns null, while a non-null wrapper of another type throws
            // InvalidCastException.
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null) {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to GGIssueCustomFieldModel");
            }
            return result;
        }

        /// <summary>
        /// Builds a wrapper from the pinned handle of the object behind the stable ref.
        /// </summary>
        internal static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldModel FromStableRef(nint stableRef) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldModel(new CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldModel__Internal {
            pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
        });

        /// <summary>
        /// Null or a zero handle gives null; otherwise CreateNewRef takes a separate reference, so
        /// the new wrapper can be disposed independently.
        /// </summary>
        internal static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldModel? FromPinned(CodeGen.IKotlinPinned? kotlinPinned) => (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) ? null : new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldModel(new CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldModel__Internal {
            pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned)
        });

        /// <summary>
        /// Create a new disposable pointer to the same object pointed to by this pointer
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldModel CreateNewRef() => FromPinned(this)!;

        /// <summary>
        /// Serialization-path builder that passes seen1 and the marker straight through to the
        /// native constructor.
        /// </summary>
        private static CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldModel__Internal BuildNative(int seen1, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGIssueCustomFieldDefinitionUid? fieldDefinitionUid, string? value, DordeTor.Foundation.Models.GGIssueCustomFieldDataType? type, string title, CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal? serializationConstructorMarker) {
            // The native enum handle must stay alive during the native call; the using declaration
            // frees it when the method returns.
            using var typeRef = DordeTor.Foundation.Models.EnumConverters.ToNative(type);
            // A null fieldDefinitionUid becomes the Ref of an empty KotlinRef instead of throwing,
            // and a null marker becomes its struct default.
            var result = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldModel.GGIssueCustomFieldModel(seen1, (fieldDefinitionUid?.pointer ?? new CodeGen.KotlinRef<CodeGen.GGIssueCustomFieldDefinitionUid__Internal>()).Ref, value, typeRef.Ref, title, serializationConstructorMarker.GetValueOrDefault());
            return result;
        }

        /// <summary>
        /// Internal constructor for the serialization path; unlike the public one, it accepts a
        /// null definition uid.
        /// </summary>
        internal GGIssueCustomFieldModel(int seen1, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGIssueCustomFieldDefinitionUid? fieldDefinitionUid, string? value, DordeTor.Foundation.Models.GGIssueCustomFieldDataType? type, string title, CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal? serializationConstructorMarker) : this(BuildNative(seen1, fieldDefinitionUid, value, type, title, serializationConstructorMarker)) { }

        /// <summary>
        /// Builder behind the public constructor; it calls the native constructor that takes only
        /// the four field values.
        /// </summary>
        private static CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldModel__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGIssueCustomFieldDefinitionUid? fieldDefinitionUid, string? value, DordeTor.Foundation.Models.GGIssueCustomFieldDataType? type, string title) {
            using var typeRef = DordeTor.Foundation.Models.EnumConverters.ToNative(type);
            // The null-forgiving operator does not stop a null fieldDefinitionUid from throwing
            // NullReferenceException when its pointer is read.
            var result = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldModel.GGIssueCustomFieldModel_(fieldDefinitionUid!.pointer.Ref, value, typeRef.Ref, title);
            return result;
        }

        /// <param name="title">Label of custom field data set by aggregator user</param>
        /// <param name="value"><para>Represents issue property value (For DATE fields .Value string representing ISO 8601 datetime), For USER field Value is string of Long)</para><para>String to represent different values for each type:
        ///  USER: User uid
        ///  TEXT: generic text
        ///  BOOLEAN: "TRUE" or "FALSE" string values
        ///  LOCATION: "LAT_LON_MAP_CUSTOM_FIELD__REGEX"
        ///  DATE: ISO 8601
        ///</para></param>
        /// <param name="type">Defines type of data to which GGIssueCustomFieldModel.</param>
        public GGIssueCustomFieldModel(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGIssueCustomFieldDefinitionUid? fieldDefinitionUid, string? value, DordeTor.Foundation.Models.GGIssueCustomFieldDataType? type, string title) : this(BuildNative(fieldDefinitionUid, value, type, title)) { }

        /// <summary>
        /// Copy this kotlin instance into a new kotlin instance
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldModel Copy(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGIssueCustomFieldDefinitionUid? fieldDefinitionUid, string? value, DordeTor.Foundation.Models.GGIssueCustomFieldDataType? type, string title) {
            // Copy needs this.pointer, so disposal is checked before any native work.
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("GGIssueCustomFieldModel", "Accessing disposed object");
            }
            // The converted type handle lives until the method returns, which covers the native
            // copy call.
            using var typeRef = DordeTor.Foundation.Models.EnumConverters.ToNative(type);
            // The native copy starts from this field and applies all four given values;
            // fieldDefinitionUid must be non-null, and the caller owns the new wrapper.
            var resultUnwrapped = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldModel.Copy(this.pointer.Ref, fieldDefinitionUid!.pointer.Ref, value, typeRef.Ref, title);
            var result = new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldModel(resultUnwrapped);
            return result;
        }

        internal bool KotlinEquals(CodeGen.KotlinAny__Internal? other) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("GGIssueCustomFieldModel", "Accessing disposed object");
            }
            // A null other is passed as the internal struct's default value.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldModel.KotlinEquals(this.pointer.Ref, other.GetValueOrDefault());
        }

        public int KotlinHashCode() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("GGIssueCustomFieldModel", "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldModel.KotlinHashCode(this.pointer.Ref);
        }

        public string KotlinToString() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("GGIssueCustomFieldModel", "Accessing disposed object");
            }
            // The native string is unwrapped and its handle disposed in the same call.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }

        public partial class GGIssueCustomFieldModelCompanion : CodeGen.KotlinWrapper {
            /// <summary>
            /// Owning reference to the native companion object, released by OnDispose.
            /// </summary>
            internal readonly CodeGen.KotlinRef<CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldModelCompanion__Internal> pointer;

            internal GGIssueCustomFieldModelCompanion(CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldModelCompanion__Internal item)
            {
                // Stores the incoming struct directly in a new KotlinRef.
                pointer = new CodeGen.KotlinRef<CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldModelCompanion__Internal>(item);
            }

            internal override nint GetPinned() => this.pointer.Pinned;

            /// <summary>
            /// The parameterless constructor wraps the companion instance returned by the native
            /// Instance call.
            /// </summary>
            public GGIssueCustomFieldModelCompanion() : this(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldModel.companion.Instance()) { }

            protected override void OnDispose() {
                this.pointer?.Dispose();
            }

            /// <summary>
            /// Both branches use the managed base string, because the companion has no Kotlin
            /// string conversion here.
            /// </summary>
            public override string ToString() => (this.isDisposed) ? "[Disposed!] " + base.ToString() : base.ToString();

            /// <summary>
            /// Null is treated as castable, so TryCastFrom(null) returns null; other wrappers are
            /// checked against the native companion type.
            /// </summary>
            public static bool IsCastableFrom(CodeGen.KotlinWrapper? other) => other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldModel.companion.Type());

            public static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldModel.GGIssueCustomFieldModelCompanion? TryCastFrom(CodeGen.KotlinWrapper? other) => IsCastableFrom(other) ? FromPinned(other) : null;

            public static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldModel.GGIssueCustomFieldModelCompanion? CastFrom(CodeGen.KotlinWrapper? other) {
                // Null yields null, and a non-companion wrapper throws InvalidCastException.
                if (other == null) return null;
                var result = TryCastFrom(other);
                if (result == null) {
                    throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to GGIssueCustomFieldModelCompanion");
                }
                return result;
            }

            internal static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldModel.GGIssueCustomFieldModelCompanion FromStableRef(nint stableRef) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldModel.GGIssueCustomFieldModelCompanion(new CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldModelCompanion__Internal {
                pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });

            /// <summary>
            /// A null or zero handle gives null; otherwise a new reference is taken, so each
            /// companion wrapper is disposed on its own.
            /// </summary>
            internal static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldModel.GGIssueCustomFieldModelCompanion? FromPinned(CodeGen.IKotlinPinned? kotlinPinned) => (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) ? null : new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldModel.GGIssueCustomFieldModelCompanion(new CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldModelCompanion__Internal {
                pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned)
            });

            /// <summary>
            /// Create a new disposable pointer to the same object pointed to by this pointer
            /// </summary>
            public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldModel.GGIssueCustomFieldModelCompanion CreateNewRef() => FromPinned(this)!;

            internal CodeGen.KotlinRef<CodeGen.KotlinxSerializationKSerializer__Internal> Serializer() {
                // The serializer is requested through this companion's pointer, so a disposed
                // companion throws before the native call.
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("GGIssueCustomFieldModel", "Accessing disposed object");
                }
                // The native serializer is wrapped in a KotlinRef that the caller owns and must
                // dispose.
                return CodeGen.PinnedExtensions.Wrap<CodeGen.KotlinxSerializationKSerializer__Internal>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldModel.companion.Serializer(this.pointer.Ref));
            }
        }
    }
}
