/*
 * Managed wrappers give C# access to three native RFI model objects reached through
 * Lib.instance.kotlin: an attachment, an attribute value with its companion, and a category link.
 * Each wrapper holds one native reference in its pointer field and reads fields through the shared
 * native model accessor, caching each first result in a Lazy. Existing native objects are wrapped
 * through the internal constructors, FromPinned or FromStableRef, while the public constructors
 * and Copy first build a native object and then wrap it. Casting runs IsCastableFrom, then
 * TryCastFrom, then FromPinned. After disposal, native-backed calls throw ObjectDisposedException,
 * and ToString instead returns a "[Disposed!]" text.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi {
    /// <summary>
    /// Exposes twelve read-only properties, one per Lazy field below, each read from the native
    /// object on first access only.
    /// </summary>
    public class RfiAttachmentModel : KotlinWrapper {
        /// <summary>
        /// Native reference owned by this wrapper; GetPinned exposes its Pinned handle for type
        /// checks, its Ref is passed to the Copy, equality, hash and string calls, and OnDispose
        /// releases it.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsRfiRfiAttachmentModel__Internal> pointer;
        /// <summary>
        /// Each Lazy&lt;T&gt; runs its factory once and caches the result, or the exception if the
        /// factory throws. A property read before disposal therefore keeps returning its cached
        /// value afterwards, and a first read after disposal throws on every later read as well.
        /// </summary>
        private readonly Lazy < DordeTor.Foundation.Models.RfiAttachmentType > lazyAttachmentType;
        private readonly Lazy < DateTime > lazyCreatedAt;
        private readonly Lazy < string > lazyCreatedBy;
        /// <summary>
        /// Nullable because the factory uses the nullable converter, so this property can yield
        /// null where the others return an enum value.
        /// </summary>
        private readonly Lazy < DordeTor.Foundation.Models.BinaryDownloadStatus? > lazyDownloadStatus;
        private readonly Lazy < string > lazyFilePath;
        private readonly Lazy < string > lazyName;
        private readonly Lazy < bool > lazyRemoveAttachment;
        private readonly Lazy < RfiUid > lazyRfiId;
        private readonly Lazy < RfiAttachmentUid > lazyUid;
        private readonly Lazy < string > lazyUrl;
        private readonly Lazy < string > lazyUrn;
        private readonly Lazy < DordeTor.Foundation.Models.RfiUrnType > lazyUrnType;
        /// <summary>
        /// The handle returned here feeds Lib.instance.IsInstance in IsCastableFrom, so another
        /// wrapper type can be tested against this model's native type.
        /// </summary>
        internal override IntPtr GetPinned() {
            return pointer.Pinned;
        }
        public DordeTor.Foundation.Models.RfiAttachmentType AttachmentType {
            get => lazyAttachmentType.Value;
        }
        public DateTime CreatedAt {
            get => lazyCreatedAt.Value;
        }
        public string CreatedBy {
            get => lazyCreatedBy.Value;
        }
        public DordeTor.Foundation.Models.BinaryDownloadStatus? DownloadStatus {
            get => lazyDownloadStatus.Value;
        }
        public string FilePath {
            get => lazyFilePath.Value;
        }
        public string Name {
            get => lazyName.Value;
        }
        public bool RemoveAttachment {
            get => lazyRemoveAttachment.Value;
        }
        /// <summary>
        /// The RfiUid returned here is created once and is disposed by this model's OnDispose, so
        /// it stays valid only while the model is alive.
        /// </summary>
        public RfiUid RfiId {
            get => lazyRfiId.Value;
        }
        /// <summary>
        /// Like RfiId, the RfiAttachmentUid returned here belongs to this model and is released
        /// when the model is disposed.
        /// </summary>
        public RfiAttachmentUid Uid {
            get => lazyUid.Value;
        }
        public string Url {
            get => lazyUrl.Value;
        }
        public string Urn {
            get => lazyUrn.Value;
        }
        public DordeTor.Foundation.Models.RfiUrnType UrnType {
            get => lazyUrnType.Value;
        }
        /// <summary>
        /// Wraps an existing native handle without reading any field; the factories capture item
        /// and the accessor, so native getters run only when a property is first read.
        /// </summary>
        internal RfiAttachmentModel(CodeGen.ModelsRfiRfiAttachmentModel__Internal item) {
            pointer = item.Wrap();
            // The accessor is fetched once and shared by all twelve factory closures.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiAttachmentModel;
            lazyAttachmentType = new Lazy < DordeTor.Foundation.Models.RfiAttachmentType > (() => {
                // Checking inside the factory makes a first read after disposal throw rather than
                // call a native getter with a released object.
                if (isDisposed) throw new ObjectDisposedException(nameof (RfiAttachmentModel), "Accessing disposed object");
                return DordeTor.Foundation.Models.EnumConverters.ToManagedAndDispose(model.Get_AttachmentType(item));
            });
            lazyCreatedAt = new Lazy < DateTime > (() => {
                if (isDisposed) throw new ObjectDisposedException(nameof (RfiAttachmentModel), "Accessing disposed object");
                return InteropExtensions.ToDateTimeAndDispose(model.Get_CreatedAt(item));
            });
            lazyCreatedBy = new Lazy < string > (() => {
                if (isDisposed) throw new ObjectDisposedException(nameof (RfiAttachmentModel), "Accessing disposed object");
                return StringExtensions.UnwrapStringAndDispose(model.Get_CreatedBy(item));
            });
            lazyDownloadStatus = new Lazy < DordeTor.Foundation.Models.BinaryDownloadStatus? > (() => {
                if (isDisposed) throw new ObjectDisposedException(nameof (RfiAttachmentModel), "Accessing disposed object");
                return DordeTor.Foundation.Models.EnumConverters.ToManagedNullableAndDispose(model.Get_DownloadStatus(item));
            });
            lazyFilePath = new Lazy < string > (() => {
                if (isDisposed) throw new ObjectDisposedException(nameof (RfiAttachmentModel), "Accessing disposed object");
                return StringExtensions.UnwrapStringAndDispose(model.Get_FilePath(item));
            });
            lazyName = new Lazy < string > (() => {
                if (isDisposed) throw new ObjectDisposedException(nameof (RfiAttachmentModel), "Accessing disposed object");
                return StringExtensions.UnwrapStringAndDispose(model.Get_Name(item));
            });
            lazyRemoveAttachment = new Lazy < bool > (() => {
                if (isDisposed) throw new ObjectDisposedException(nameof (RfiAttachmentModel), "Accessing disposed object");
                // The native getter already returns a bool, so no conversion step is needed here.
                return model.Get_RemoveAttachment(item);
            });
            lazyRfiId = new Lazy < RfiUid > (() => {
                if (isDisposed) throw new ObjectDisposedException(nameof (RfiAttachmentModel), "Accessing disposed object");
                // A new RfiUid is wrapped around the returned native id; since Lazy runs this
                // factory once, only one such wrapper exists per model.
                return new RfiUid(model.Get_RfiId(item));
            });
            lazyUid = new Lazy < RfiAttachmentUid > (() => {
                if (isDisposed) throw new ObjectDisposedException(nameof (RfiAttachmentModel), "Accessing disposed object");
                return new RfiAttachmentUid(model.Get_Uid(item));
            });
            lazyUrl = new Lazy < string > (() => {
                if (isDisposed) throw new ObjectDisposedException(nameof (RfiAttachmentModel), "Accessing disposed object");
                return StringExtensions.UnwrapStringAndDispose(model.Get_Url(item));
            });
            lazyUrn = new Lazy < string > (() => {
                if (isDisposed) throw new ObjectDisposedException(nameof (RfiAttachmentModel), "Accessing disposed object");
                return StringExtensions.UnwrapStringAndDispose(model.Get_Urn(item));
            });
            lazyUrnType = new Lazy < DordeTor.Foundation.Models.RfiUrnType > (() => {
                if (isDisposed) throw new ObjectDisposedException(nameof (RfiAttachmentModel), "Accessing disposed object");
                return DordeTor.Foundation.Models.EnumConverters.ToManagedAndDispose(model.Get_UrnType(item));
            });
        }
        /// <summary>
        /// Releases the model's own reference and then any id wrappers that were actually created.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
            // IsValueCreated is checked first so that disposal never runs a factory, and with it a
            // native getter, just to dispose the result; ids never read need no release.
            if (lazyRfiId.IsValueCreated) lazyRfiId.Value?.Dispose();
            if (lazyUid.IsValueCreated) lazyUid.Value?.Dispose();
        }
        /// <summary>
        /// Once disposed, the base class text with a marker is returned instead of the native
        /// string, so logging a disposed model does not throw.
        /// </summary>
        public override string ToString() {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }
        /// <summary>
        /// A null argument counts as castable, so TryCastFrom(null) reaches FromPinned(null), which
        /// returns null instead of throwing.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiAttachmentModel.Type());
        }
        /// <summary>
        /// Returns null both for a null argument and for a native object of another type, so
        /// callers cannot tell these two cases apart here.
        /// </summary>
        public static RfiAttachmentModel TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) return FromPinned(other);
            else return null;
        }
        /// <summary>
        /// Null in gives null out; only a non-null object of the wrong native type throws
        /// InvalidCastException, with its managed type in the message.
        /// </summary>
        public static RfiAttachmentModel CastFrom(KotlinWrapper other) {
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to RfiAttachmentModel");
            return result;
        }
        /// <summary>
        /// Looks up the object behind a stable reference and wraps its pinned handle directly,
        /// without taking a new reference as FromPinned does.
        /// </summary>
        internal static RfiAttachmentModel FromStableRef(IntPtr stableRef) {
            var arg = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
            var pinned = new CodeGen.ModelsRfiRfiAttachmentModel__Internal();
            pinned.pinned = arg.pinned;
            return new RfiAttachmentModel(pinned);
        }
        /// <summary>
        /// Returns null for a null source or a zero handle; otherwise the new wrapper holds the
        /// reference from the source's CreateNewRef, not the source's own handle, and must be
        /// disposed on its own.
        /// </summary>
        internal static RfiAttachmentModel FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            var pinned = new CodeGen.ModelsRfiRfiAttachmentModel__Internal();
            pinned.pinned = kotlinPinned.CreateNewRef();
            return new RfiAttachmentModel(pinned);
        }
        /// <summary>
        /// Gives a second wrapper over the same native object, with separate lazy caches and
        /// separate disposal.
        /// </summary>
        public RfiAttachmentModel CreateNewRef() {
            return FromPinned(this);
        }
        /// <summary>
        /// Converts the DateTime and the three enums to native holders, passes their Ref values
        /// with the strings, bool and the two id references to the native constructor, and returns
        /// the new native handle.
        /// </summary>
        private static CodeGen.ModelsRfiRfiAttachmentModel__Internal BuildNative(RfiAttachmentUid uid, string url, DateTime createdAt, string createdBy, string filePath, DordeTor.Foundation.Models.RfiAttachmentType attachmentType, string name, string urn, DordeTor.Foundation.Models.RfiUrnType urnType, RfiUid rfiId, DordeTor.Foundation.Models.BinaryDownloadStatus? downloadStatus, bool removeAttachment) {
            // The using blocks dispose the converted holders once the native constructor returns;
            // a null uid or rfiId throws NullReferenceException when its pointer is read.
            using(var createdAtConverted = InteropExtensions.ToNative(createdAt)) using(var attachmentTypeConverted = DordeTor.Foundation.Models.EnumConverters.ToNative(attachmentType)) using(var urnTypeConverted = DordeTor.Foundation.Models.EnumConverters.ToNative(urnType)) using(var downloadStatusConverted = DordeTor.Foundation.Models.EnumConverters.ToNative(downloadStatus)) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiAttachmentModel.RfiAttachmentModel(uid.pointer.Ref, url, createdAtConverted.Ref, createdBy, filePath, attachmentTypeConverted.Ref, name, urn, urnTypeConverted.Ref, rfiId.pointer.Ref, downloadStatusConverted.Ref, removeAttachment);
        }
        /// <summary>
        /// Builds the native object first, then runs the internal wrapping constructor on the
        /// returned handle.
        /// </summary>
        public RfiAttachmentModel(RfiAttachmentUid uid, string url, DateTime createdAt, string createdBy, string filePath, DordeTor.Foundation.Models.RfiAttachmentType attachmentType, string name, string urn, DordeTor.Foundation.Models.RfiUrnType urnType, RfiUid rfiId, DordeTor.Foundation.Models.BinaryDownloadStatus? downloadStatus, bool removeAttachment) : this(BuildNative(uid, url, createdAt, createdBy, filePath, attachmentType, name, urn, urnType, rfiId, downloadStatus, removeAttachment)) {}
        /// <summary>
        /// Passes this object's reference together with every field value to the native Copy and
        /// wraps the result as a new model that the caller must dispose.
        /// </summary>
        public RfiAttachmentModel Copy(RfiAttachmentUid uid, string url, DateTime createdAt, string createdBy, string filePath, DordeTor.Foundation.Models.RfiAttachmentType attachmentType, string name, string urn, DordeTor.Foundation.Models.RfiUrnType urnType, RfiUid rfiId, DordeTor.Foundation.Models.BinaryDownloadStatus? downloadStatus, bool removeAttachment) {
            if (isDisposed) throw new ObjectDisposedException(nameof (RfiAttachmentModel), "Accessing disposed object");
            // The holder conversions and their disposal follow the same pattern as BuildNative.
            using(var createdAtConverted = InteropExtensions.ToNative(createdAt)) using(var attachmentTypeConverted = DordeTor.Foundation.Models.EnumConverters.ToNative(attachmentType)) using(var urnTypeConverted = DordeTor.Foundation.Models.EnumConverters.ToNative(urnType)) using(var downloadStatusConverted = DordeTor.Foundation.Models.EnumConverters.ToNative(downloadStatus)) return new RfiAttachmentModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiAttachmentModel.Copy(pointer.Ref, uid.pointer.Ref, url, createdAtConverted.Ref, createdBy, filePath, attachmentTypeConverted.Ref, name, urn, urnTypeConverted.Ref, rfiId.pointer.Ref, downloadStatusConverted.Ref, removeAttachment));
        }
        /// <summary>
        /// Compares natively against another object given as a raw internal handle, so the caller
        /// passes a native handle and not a wrapper.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
            if (isDisposed) throw new ObjectDisposedException(nameof (RfiAttachmentModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiAttachmentModel.KotlinEquals(pointer.Ref, other);
        }
        /// <summary>
        /// The hash comes from the native object, so it agrees with KotlinEquals rather than with
        /// reference identity.
        /// </summary>
        public int KotlinHashCode() {
            if (isDisposed) throw new ObjectDisposedException(nameof (RfiAttachmentModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiAttachmentModel.KotlinHashCode(pointer.Ref);
        }
        /// <summary>
        /// The native string result is unwrapped into a managed string before it is returned.
        /// </summary>
        public string KotlinToString() {
            if (isDisposed) throw new ObjectDisposedException(nameof (RfiAttachmentModel), "Accessing disposed object");
            return StringExtensions.UnwrapStringAndDispose(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiAttachmentModel.KotlinToString(pointer.Ref));
        }
    }
    public partial class RfiAttributeValue : KotlinWrapper {
        /// <summary>
        /// Reference owned by this wrapper; both properties are strings, so OnDispose has no child
        /// wrappers to release.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsRfiRfiAttributeValue__Internal> pointer;
        private readonly Lazy < string > lazyType;
        private readonly Lazy < string > lazyValue;
        internal override IntPtr GetPinned() {
            return pointer.Pinned;
        }
        public string Type {
            get => lazyType.Value;
        }
        public string Value {
            get => lazyValue.Value;
        }
        /// <summary>
        /// As in the other models, both fields are read lazily through the shared accessor, and
        /// each factory checks disposal first.
        /// </summary>
        internal RfiAttributeValue(CodeGen.ModelsRfiRfiAttributeValue__Internal item) {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiAttributeValue;
            lazyType = new Lazy < string > (() => {
                if (isDisposed) throw new ObjectDisposedException(nameof (RfiAttributeValue), "Accessing disposed object");
                return StringExtensions.UnwrapStringAndDispose(model.Get_Type(item));
            });
            lazyValue = new Lazy < string > (() => {
                if (isDisposed) throw new ObjectDisposedException(nameof (RfiAttributeValue), "Accessing disposed object");
                return StringExtensions.UnwrapStringAndDispose(model.Get_Value(item));
            });
        }
        /// <summary>
        /// Only the own reference is released, since string values hold no native resources in this
        /// wrapper.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
        }
        public override string ToString() {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }
        /// <summary>
        /// Same null-is-castable rule as the attachment model; TryCastFrom(null) returns null.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiAttributeValue.Type());
        }
        public static RfiAttributeValue TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) return FromPinned(other);
            else return null;
        }
        /// <summary>
        /// Null in gives null out; a non-null object of another native type throws
        /// InvalidCastException.
        /// </summary>
        public static RfiAttributeValue CastFrom(KotlinWrapper other) {
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to RfiAttributeValue");
            return result;
        }
        /// <summary>
        /// Wraps the pinned handle of the stable-reference object directly instead of taking a new
        /// reference.
        /// </summary>
        internal static RfiAttributeValue FromStableRef(IntPtr stableRef) {
            var arg = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
            var pinned = new CodeGen.ModelsRfiRfiAttributeValue__Internal();
            pinned.pinned = arg.pinned;
            return new RfiAttributeValue(pinned);
        }
        /// <summary>
        /// Returns null for a null source or a zero handle; otherwise wraps a newly created
        /// reference.
        /// </summary>
        internal static RfiAttributeValue FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            var pinned = new CodeGen.ModelsRfiRfiAttributeValue__Internal();
            pinned.pinned = kotlinPinned.CreateNewRef();
            return new RfiAttributeValue(pinned);
        }
        public RfiAttributeValue CreateNewRef() {
            return FromPinned(this);
        }
        /// <summary>
        /// Forwards seen1, value, type and the serialization constructor marker unchanged to the
        /// native constructor of that signature.
        /// </summary>
        private static CodeGen.ModelsRfiRfiAttributeValue__Internal BuildNative(int seen1, string value, string type, CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) {
            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiAttributeValue.RfiAttributeValue(seen1, value, type, serializationConstructorMarker);
            return result;
        }
        /// <summary>
        /// Internal only; public callers use the two-string constructor below.
        /// </summary>
        internal RfiAttributeValue(int seen1, string value, string type, CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, value, type, serializationConstructorMarker)) {}
        /// <summary>
        /// Note the argument order is value then type, matching the native RfiAttributeValue_ call.
        /// </summary>
        private static CodeGen.ModelsRfiRfiAttributeValue__Internal BuildNative(string value, string type) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiAttributeValue.RfiAttributeValue_(value, type);
        }
        public RfiAttributeValue(string value, string type) : this(BuildNative(value, type)) {}
        /// <summary>
        /// Builds a new native value from this object's reference with the given value and type,
        /// and wraps it in a new wrapper.
        /// </summary>
        public RfiAttributeValue Copy(string value, string type) {
            if (isDisposed) throw new ObjectDisposedException(nameof (RfiAttributeValue), "Accessing disposed object");
            return new RfiAttributeValue(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiAttributeValue.Copy(pointer.Ref, value, type));
        }
        /// <summary>
        /// Takes a raw internal handle for the other object, like the other models' equality calls.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
            if (isDisposed) throw new ObjectDisposedException(nameof (RfiAttributeValue), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiAttributeValue.KotlinEquals(pointer.Ref, other);
        }
        public int KotlinHashCode() {
            if (isDisposed) throw new ObjectDisposedException(nameof (RfiAttributeValue), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiAttributeValue.KotlinHashCode(pointer.Ref);
        }
        public string KotlinToString() {
            if (isDisposed) throw new ObjectDisposedException(nameof (RfiAttributeValue), "Accessing disposed object");
            return StringExtensions.UnwrapStringAndDispose(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiAttributeValue.KotlinToString(pointer.Ref));
        }
        public partial class RfiAttributeValueCompanion : KotlinWrapper {
            /// <summary>
            /// Reference to the native companion object, released in OnDispose.
            /// </summary>
            internal readonly CodeGen.KotlinRef<CodeGen.ModelsRfiRfiAttributeValueCompanion__Internal> pointer;

            /// <summary>
            /// Unlike the model constructors, this wraps the handle by building a KotlinRef
            /// directly rather than calling Wrap on it.
            /// </summary>
            internal RfiAttributeValueCompanion(CodeGen.ModelsRfiRfiAttributeValueCompanion__Internal item)
            {
                pointer = new CodeGen.KotlinRef<CodeGen.ModelsRfiRfiAttributeValueCompanion__Internal>(item);
            }
            internal override IntPtr GetPinned() {
                return pointer.Pinned;
            }
            /// <summary>
            /// The parameterless form asks the native side for the companion instance and wraps
            /// that handle.
            /// </summary>
            public RfiAttributeValueCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiAttributeValue.companion.Instance()) {}
            protected override void OnDispose() {
                pointer?.Dispose();
            }
            /// <summary>
            /// Both branches use the base text, so no native call happens here even before
            /// disposal.
            /// </summary>
            public override string ToString() {
                if (isDisposed) return "[Disposed!] " + base.ToString();
                return base.ToString();
            }
            /// <summary>
            /// Tests against the companion's native type, not the value's, and a null argument
            /// counts as castable.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other) {
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiAttributeValue.companion.Type());
            }
            public static RfiAttributeValue.RfiAttributeValueCompanion TryCastFrom(KotlinWrapper other) {
                if (IsCastableFrom(other)) return FromPinned(other);
                else return null;
            }
            public static RfiAttributeValue.RfiAttributeValueCompanion CastFrom(KotlinWrapper other) {
                if (other == null) return null;
                var result = TryCastFrom(other);
                if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to RfiAttributeValueCompanion");
                return result;
            }
            /// <summary>
            /// Wraps the pinned handle of the stable-reference object directly, as in the outer
            /// classes.
            /// </summary>
            internal static RfiAttributeValue.RfiAttributeValueCompanion FromStableRef(IntPtr stableRef) {
                var arg = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
                var pinned = new CodeGen.ModelsRfiRfiAttributeValueCompanion__Internal();
                pinned.pinned = arg.pinned;
                return new RfiAttributeValue.RfiAttributeValueCompanion(pinned);
            }
            /// <summary>
            /// Returns null for a null source or a zero handle; otherwise wraps a new reference.
            /// </summary>
            internal static RfiAttributeValue.RfiAttributeValueCompanion FromPinned(IKotlinPinned kotlinPinned) {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
                var pinned = new CodeGen.ModelsRfiRfiAttributeValueCompanion__Internal();
                pinned.pinned = kotlinPinned.CreateNewRef();
                return new RfiAttributeValue.RfiAttributeValueCompanion(pinned);
            }
            public RfiAttributeValue.RfiAttributeValueCompanion CreateNewRef() {
                return FromPinned(this);
            }
            /// <summary>
            /// Fetches the native serializer through the companion reference and returns it wrapped
            /// in a KotlinRef that the caller then holds.
            /// </summary>
            internal CodeGen.KotlinRef<CodeGen.KotlinxSerializationKSerializer__Internal> Serializer() {
                if (isDisposed) throw new ObjectDisposedException(nameof (RfiAttributeValue), "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiAttributeValue.companion.Serializer(pointer.Ref).Wrap();
            }
        }
    }
    /// <summary>
    /// Links an RfiUid to a category enum; both are read lazily, and only the id wrapper needs
    /// release on disposal.
    /// </summary>
    public class RfiCategoryModel : KotlinWrapper {
        /// <summary>
        /// Native reference owned by this wrapper and released in OnDispose.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsRfiRfiCategoryModel__Internal> pointer;
        private readonly Lazy < DordeTor.Foundation.Models.RfiCategory > lazyCategory;
        private readonly Lazy < RfiUid > lazyRfiUid;
        internal override IntPtr GetPinned() {
            return pointer.Pinned;
        }
        public DordeTor.Foundation.Models.RfiCategory Category {
            get => lazyCategory.Value;
        }
        public RfiUid RfiUid {
            get => lazyRfiUid.Value;
        }
        /// <summary>
        /// No native read happens here; the two factories run on first property access, each after
        /// a disposal check.
        /// </summary>
        internal RfiCategoryModel(CodeGen.ModelsRfiRfiCategoryModel__Internal item) {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCategoryModel;
            lazyCategory = new Lazy < DordeTor.Foundation.Models.RfiCategory > (() => {
                if (isDisposed) throw new ObjectDisposedException(nameof (RfiCategoryModel), "Accessing disposed object");
                return DordeTor.Foundation.Models.EnumConverters.ToManagedAndDispose(model.Get_Category(item));
            });
            // The RfiUid created here belongs to this model and is disposed with it.
            lazyRfiUid = new Lazy < RfiUid > (() => {
                if (isDisposed) throw new ObjectDisposedException(nameof (RfiCategoryModel), "Accessing disposed object");
                return new RfiUid(model.Get_RfiUid(item));
            });
        }
        /// <summary>
        /// As in the attachment model, the id wrapper is released only if it was created, so
        /// disposal does not run a native getter.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
            if (lazyRfiUid.IsValueCreated) lazyRfiUid.Value?.Dispose();
        }
        public override string ToString() {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }
        /// <summary>
        /// A null argument counts as castable, so TryCastFrom(null) returns null through
        /// FromPinned.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCategoryModel.Type());
        }
        public static RfiCategoryModel TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) return FromPinned(other);
            else return null;
        }
        /// <summary>
        /// Null in gives null out; any other mismatched object throws InvalidCastException.
        /// </summary>
        public static RfiCategoryModel CastFrom(KotlinWrapper other) {
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to RfiCategoryModel");
            return result;
        }
        /// <summary>
        /// Wraps the stable-reference object's pinned handle directly, with no new reference taken.
        /// </summary>
        internal static RfiCategoryModel FromStableRef(IntPtr stableRef) {
            var arg = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
            var pinned = new CodeGen.ModelsRfiRfiCategoryModel__Internal();
            pinned.pinned = arg.pinned;
            return new RfiCategoryModel(pinned);
        }
        /// <summary>
        /// Returns null for a null source or a zero handle; otherwise the new wrapper holds its own
        /// new reference.
        /// </summary>
        internal static RfiCategoryModel FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            var pinned = new CodeGen.ModelsRfiRfiCategoryModel__Internal();
            pinned.pinned = kotlinPinned.CreateNewRef();
            return new RfiCategoryModel(pinned);
        }
        public RfiCategoryModel CreateNewRef() {
            return FromPinned(this);
        }
        /// <summary>
        /// The converted category holder is disposed after the native constructor returns; a null
        /// rfiUid throws NullReferenceException when its pointer is read.
        /// </summary>
        private static CodeGen.ModelsRfiRfiCategoryModel__Internal BuildNative(RfiUid rfiUid, DordeTor.Foundation.Models.RfiCategory category) {
            using(var categoryConverted = DordeTor.Foundation.Models.EnumConverters.ToNative(category)) return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCategoryModel.RfiCategoryModel(rfiUid.pointer.Ref, categoryConverted.Ref);
        }
        public RfiCategoryModel(RfiUid rfiUid, DordeTor.Foundation.Models.RfiCategory category) : this(BuildNative(rfiUid, category)) {}
        /// <summary>
        /// Passes this reference, the id reference and the converted category to the native Copy
        /// and returns a new wrapper over the result.
        /// </summary>
        public RfiCategoryModel Copy(RfiUid rfiUid, DordeTor.Foundation.Models.RfiCategory category) {
            if (isDisposed) throw new ObjectDisposedException(nameof (RfiCategoryModel), "Accessing disposed object");
            using(var categoryConverted = DordeTor.Foundation.Models.EnumConverters.ToNative(category)) return new RfiCategoryModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCategoryModel.Copy(pointer.Ref, rfiUid.pointer.Ref, categoryConverted.Ref));
        }
        /// <summary>
        /// Native equality against a raw internal handle, consistent with KotlinHashCode below.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
            if (isDisposed) throw new ObjectDisposedException(nameof (RfiCategoryModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCategoryModel.KotlinEquals(pointer.Ref, other);
        }
        public int KotlinHashCode() {
            if (isDisposed) throw new ObjectDisposedException(nameof (RfiCategoryModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCategoryModel.KotlinHashCode(pointer.Ref);
        }
        /// <summary>
        /// The native string is unwrapped into a managed string, and ToString uses this result
        /// while the model is not disposed.
        /// </summary>
        public string KotlinToString() {
            if (isDisposed) throw new ObjectDisposedException(nameof (RfiCategoryModel), "Accessing disposed object");
            return StringExtensions.UnwrapStringAndDispose(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCategoryModel.KotlinToString(pointer.Ref));
        }
    }
}
