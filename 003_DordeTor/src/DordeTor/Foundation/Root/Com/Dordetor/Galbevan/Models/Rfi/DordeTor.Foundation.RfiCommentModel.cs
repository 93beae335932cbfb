/*
 * Wraps two record types that live in a Kotlin runtime, an RFI comment and an RFI custom
 * attribute, as disposable C# objects. Each wrapper holds a native reference in pointer and reads
 * each field through the shared CodeGen.Lib accessor table only when its property is first read,
 * then caches the result in a Lazy. Instances come from existing native handles through FromPinned
 * or FromStableRef, or from managed values through a public constructor that first builds the
 * native object in BuildNative. Casts check the native runtime type before wrapping, and disposal
 * releases the pointer plus any wrapper-typed field values already produced.
 */
using CodeGen;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi {
    /// <summary>
    /// Read-only view of a native RFI comment; equality, hashing and text come from the native
    /// object through the Kotlin* methods rather than from the cached properties.
    /// </summary>
    public class RfiCommentModel : CodeGen.KotlinWrapper {
        /// <summary>
        /// Owns this wrapper's native reference; OnDispose releases it, and GetPinned, Copy and the
        /// Kotlin* methods all pass it to the native side.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsRfiRfiCommentModel__Internal> pointer;
        /// <summary>
        /// Each Lazy runs its native getter at most once, so later reads return the cached value
        /// without crossing into the runtime again.
        /// </summary>
        private readonly System.Lazy<string> lazyBody;
        private readonly System.Lazy<string> lazyContainerId;
        private readonly System.Lazy<System.DateTime> lazyCreatedAt;
        private readonly System.Lazy<string> lazyCreatedBy;
        private readonly System.Lazy<RfiUid> lazyRfiId;
        private readonly System.Lazy<System.Nullable<System.DateTime>> lazySyncedAt;
        private readonly System.Lazy<RfiCommentUid> lazyUid;
        private readonly System.Lazy<System.Nullable<System.DateTime>> lazyUpdatedAt;
        /// <summary>
        /// Supplies the raw handle that IsCastableFrom and FromPinned use when this object is the
        /// source of a cast or a new reference.
        /// </summary>
        internal override nint GetPinned() {
            return pointer.Pinned;
        }
        public string Body {
             get {
                return lazyBody.Value;
            }
        }
        public string ContainerId {
             get {
                return lazyContainerId.Value;
            }
        }
        public System.DateTime CreatedAt {
             get {
                return lazyCreatedAt.Value;
            }
        }
        public string CreatedBy {
             get {
                return lazyCreatedBy.Value;
            }
        }
        public RfiUid RfiId {
             get {
                return lazyRfiId.Value;
            }
        }
        /// <summary>
        /// Null when the native field is null, because ToNullableDateTimeAndDispose maps a missing
        /// value to an empty Nullable.
        /// </summary>
        public System.Nullable<System.DateTime> SyncedAt {
             get {
                return lazySyncedAt.Value;
            }
        }
        public RfiCommentUid Uid {
             get {
                return lazyUid.Value;
            }
        }
        public System.Nullable<System.DateTime> UpdatedAt {
             get {
                return lazyUpdatedAt.Value;
            }
        }
        /// <summary>
        /// Takes ownership of item by wrapping it, then only sets up the field factories; no field
        /// is read from the runtime until its property is first accessed.
        /// </summary>
        internal RfiCommentModel(CodeGen.ModelsRfiRfiCommentModel__Internal item) {
            pointer = item.Wrap();
            // Fetched once here and captured by every factory below, so each getter call goes
            // through the same accessor table.
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCommentModel;
            lazyBody = new System.Lazy<string>((() => {
                // isDisposed is inherited from KotlinWrapper. Lazy caches an exception thrown by
                // its factory, so a first read after disposal fails on every later read too. A
                // value read before disposal stays cached and can still be returned afterwards.
                if (isDisposed) {
                    throw new System.ObjectDisposedException("RfiCommentModel", "Accessing disposed object");
                }
                // The native string handle is converted to a managed string and released in the
                // same call, so only the managed copy is kept.
                return model.Get_Body(item).UnwrapStringAndDispose();
            }));
            lazyContainerId = new System.Lazy<string>((() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("RfiCommentModel", "Accessing disposed object");
                }
                return model.Get_ContainerId(item).UnwrapStringAndDispose();
            }));
            lazyCreatedAt = new System.Lazy<System.DateTime>((() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("RfiCommentModel", "Accessing disposed object");
                }
                return model.Get_CreatedAt(item).ToDateTimeAndDispose();
            }));
            lazyCreatedBy = new System.Lazy<string>((() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("RfiCommentModel", "Accessing disposed object");
                }
                return model.Get_CreatedBy(item).UnwrapStringAndDispose();
            }));
            lazyRfiId = new System.Lazy<RfiUid>((() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("RfiCommentModel", "Accessing disposed object");
                }
                // The getter's handle is wrapped in a new RfiUid that this object owns; OnDispose
                // disposes it, but only if it was ever created.
                return new RfiUid(model.Get_RfiId(item));
            }));
            lazySyncedAt = new System.Lazy<System.Nullable<System.DateTime>>((() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("RfiCommentModel", "Accessing disposed object");
                }
                return model.Get_SyncedAt(item).ToNullableDateTimeAndDispose();
            }));
            // Same ownership as RfiId: the RfiCommentUid wrapper is disposed by OnDispose.
            lazyUid = new System.Lazy<RfiCommentUid>((() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("RfiCommentModel", "Accessing disposed object");
                }
                return new RfiCommentUid(model.Get_Uid(item));
            }));
            lazyUpdatedAt = new System.Lazy<System.Nullable<System.DateTime>>((() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("RfiCommentModel", "Accessing disposed object");
                }
                return model.Get_UpdatedAt(item).ToNullableDateTimeAndDispose();
            }));
        }

        /// <summary>
        /// Releases the native reference, then disposes only the Lazy values that hold wrappers.
        /// Checking IsValueCreated avoids running a factory during disposal, which would call the
        /// native getter and then throw ObjectDisposedException.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
            if (lazyRfiId.IsValueCreated) {
                lazyRfiId.Value?.Dispose();
            }
            if (lazyUid.IsValueCreated) {
                lazyUid.Value?.Dispose();
            }
        }

        /// <summary>
        /// Never throws: a disposed object falls back to the base text prefixed with a marker,
        /// while a live one returns the native object's own string.
        /// </summary>
        public override string ToString() {
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return KotlinToString();
        }

        /// <summary>
        /// Returns true for null, so TryCastFrom(null) reaches FromPinned, which returns null. Any
        /// other input is checked against the native RfiCommentModel type.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCommentModel.Type());
        }
        /// <summary>
        /// Returns null rather than throwing when the native object is of another type.
        /// </summary>
        public static RfiCommentModel TryCastFrom(CodeGen.KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return FromPinned(other);
            }
            return null;
        }
        /// <summary>
        /// Null in gives null out. A non-null object of the wrong native type throws
        /// InvalidCastException naming its C# type.
        /// </summary>
        public static RfiCommentModel CastFrom(CodeGen.KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null) {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to RfiCommentModel");
            }
            return result;
        }
        /// <summary>
        /// Resolves a stable reference through the runtime root and wraps the resulting pinned
        /// handle directly.
        /// </summary>
        internal static RfiCommentModel FromStableRef(nint stableRef) {
            return new RfiCommentModel((new CodeGen.ModelsRfiRfiCommentModel__Internal {pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned}));
        }
        /// <summary>
        /// Returns null for a null source or a zero handle. Otherwise the new wrapper is given the
        /// result of CreateNewRef rather than the source's handle, so it has its own reference to
        /// dispose.
        /// </summary>
        internal static RfiCommentModel FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }
            return new RfiCommentModel((new CodeGen.ModelsRfiRfiCommentModel__Internal {pinned = kotlinPinned.CreateNewRef()}));
        }

        /// <summary>
        /// Gives a second wrapper over the same native object, with its own reference, for callers
        /// that need a separate lifetime.
        /// </summary>
        public RfiCommentModel CreateNewRef() {
            return FromPinned(this);
        }
        /// <summary>
        /// The three date values are converted to temporary native objects that the using
        /// declarations release once the constructor call returns. uid and rfiId are passed by
        /// their existing references and stay owned by the caller.
        /// </summary>
        private static CodeGen.ModelsRfiRfiCommentModel__Internal BuildNative(RfiCommentUid uid, RfiUid rfiId, string body, string createdBy, System.DateTime createdAt, System.Nullable<System.DateTime> updatedAt, string containerId, System.Nullable<System.DateTime> syncedAt) {
            using var createdAtNative = createdAt.ToNative();
            using var updatedAtNative = updatedAt.ToNative();
            using var syncedAtNative = syncedAt.ToNative();
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCommentModel.RfiCommentModel(uid.pointer.Ref, rfiId.pointer.Ref, body, createdBy, createdAtNative.Ref, updatedAtNative.Ref, containerId, syncedAtNative.Ref);
        }

        /// <summary>
        /// Builds the native object first and then runs the wrapping constructor on it, so the
        /// result behaves exactly like a wrapper obtained from FromPinned.
        /// </summary>
        public RfiCommentModel(RfiCommentUid uid, RfiUid rfiId, string body, string createdBy, System.DateTime createdAt, System.Nullable<System.DateTime> updatedAt, string containerId, System.Nullable<System.DateTime> syncedAt) : this(BuildNative(uid, rfiId, body, createdBy, createdAt, updatedAt, containerId, syncedAt)) {
        }
        /// <summary>
        /// Replaces every field at once; there are no optional parameters, so unchanged values must
        /// be passed back explicitly. The source object is left as it is.
        /// </summary>
        public RfiCommentModel Copy(RfiCommentUid uid, RfiUid rfiId, string body, string createdBy, System.DateTime createdAt, System.Nullable<System.DateTime> updatedAt, string containerId, System.Nullable<System.DateTime> syncedAt) {
            if (isDisposed) {
                throw new System.ObjectDisposedException("RfiCommentModel", "Accessing disposed object");
            }
            using var createdAtNative = createdAt.ToNative();
            using var updatedAtNative = updatedAt.ToNative();
            using var syncedAtNative = syncedAt.ToNative();
            // The native copy starts from this object's reference and returns a new native object,
            // which gets its own wrapper.
            return new RfiCommentModel(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCommentModel.Copy(pointer.Ref, uid.pointer.Ref, rfiId.pointer.Ref, body, createdBy, createdAtNative.Ref, updatedAtNative.Ref, containerId, syncedAtNative.Ref));
        }
        /// <summary>
        /// Compares natively against a raw handle, so the result follows the native object's
        /// equality rather than reference identity of the wrappers.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
            if (isDisposed) {
                throw new System.ObjectDisposedException("RfiCommentModel", "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCommentModel.KotlinEquals(pointer.Ref, other);
        }
        /// <summary>
        /// Computed by the native object and not cached; each call crosses into the runtime.
        /// </summary>
        public int KotlinHashCode() {
            if (isDisposed) {
                throw new System.ObjectDisposedException("RfiCommentModel", "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCommentModel.KotlinHashCode(pointer.Ref);
        }
        /// <summary>
        /// Used by ToString, which checks isDisposed first so that ToString does not throw after
        /// disposal.
        /// </summary>
        public string KotlinToString() {
            if (isDisposed) {
                throw new System.ObjectDisposedException("RfiCommentModel", "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCommentModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi {
    /// <summary>
    /// Read-only view of a native custom attribute definition: its name, type, status, choice mode
    /// and list of allowed values.
    /// </summary>
    public class RfiCustomAttributeDBModel : CodeGen.KotlinWrapper {
        /// <summary>
        /// Native reference owned by this wrapper, with the same lifetime rules as
        /// RfiCommentModel.pointer.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsRfiRfiCustomAttributeDBModel__Internal> pointer;
        private readonly System.Lazy<string> lazyDescription;
        private readonly System.Lazy<bool> lazyMultipleChoice;
        private readonly System.Lazy<string> lazyName;
        /// <summary>
        /// Holds wrapper elements, each owning its own native reference; OnDispose disposes them
        /// once the list has been built.
        /// </summary>
        private readonly System.Lazy<System.Collections.Immutable.ImmutableList<RfiCustomAttributeValue>> lazyPossibleValues;
        private readonly System.Lazy<DordeTor.Foundation.Models.RfiCustomAttributeStatus> lazyStatus;
        private readonly System.Lazy<DordeTor.Foundation.Models.RfiCustomAttributeTypeInternal> lazyType;
        private readonly System.Lazy<RfiCustomAttributeUid> lazyUid;
        internal override nint GetPinned() {
            return pointer.Pinned;
        }
        public string Description {
             get {
                return lazyDescription.Value;
            }
        }
        public bool MultipleChoice {
             get {
                return lazyMultipleChoice.Value;
            }
        }
        public string Name {
             get {
                return lazyName.Value;
            }
        }
        public System.Collections.Immutable.ImmutableList<RfiCustomAttributeValue> PossibleValues {
             get {
                return lazyPossibleValues.Value;
            }
        }
        public DordeTor.Foundation.Models.RfiCustomAttributeStatus Status {
             get {
                return lazyStatus.Value;
            }
        }
        public DordeTor.Foundation.Models.RfiCustomAttributeTypeInternal Type {
             get {
                return lazyType.Value;
            }
        }
        public RfiCustomAttributeUid Uid {
             get {
                return lazyUid.Value;
            }
        }
        /// <summary>
        /// As in RfiCommentModel, only the factories are created here; native getters run on first
        /// property access.
        /// </summary>
        internal RfiCustomAttributeDBModel(CodeGen.ModelsRfiRfiCustomAttributeDBModel__Internal item) {
            pointer = item.Wrap();
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCustomAttributeDBModel;
            lazyDescription = new System.Lazy<string>((() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("RfiCustomAttributeDBModel", "Accessing disposed object");
                }
                return model.Get_Description(item).UnwrapStringAndDispose();
            }));
            lazyMultipleChoice = new System.Lazy<bool>((() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("RfiCustomAttributeDBModel", "Accessing disposed object");
                }
                // A bool crosses the boundary as a plain value, so there is no handle to release
                // here.
                return model.Get_MultipleChoice(item);
            }));
            lazyName = new System.Lazy<string>((() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("RfiCustomAttributeDBModel", "Accessing disposed object");
                }
                return model.Get_Name(item).UnwrapStringAndDispose();
            }));
            lazyPossibleValues = new System.Lazy<System.Collections.Immutable.ImmutableList<RfiCustomAttributeValue>>((() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("RfiCustomAttributeDBModel", "Accessing disposed object");
                }
                // The list handle is released by the using declaration when the factory returns.
                // Each element is first wrapped with a new reference of its own, so the elements
                // outlive the list handle.
                using var possibleValuesKotlinCollectionsList = model.Get_PossibleValues(item).Wrap<CodeGen.KotlinCollectionsList__Internal>();
                // The example below shows how the element count carries over: a native list of
                // three values gives an ImmutableList of three RfiCustomAttributeValue wrappers,
                // each with its own reference.
                return possibleValuesKotlinCollectionsList.ToList((x) => new RfiCustomAttributeValue((new CodeGen.ModelsRfiRfiCustomAttributeValue__Internal {pinned = ((CodeGen.IKotlinPinned)x).CreateNewRef()})));
            }));
            lazyStatus = new System.Lazy<DordeTor.Foundation.Models.RfiCustomAttributeStatus>((() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("RfiCustomAttributeDBModel", "Accessing disposed object");
                }
                // Status and Type are converted to managed enum values and their native handles
                // are released right away, so OnDispose has nothing to release for them.
                return model.Get_Status(item).ToManagedAndDispose();
            }));
            lazyType = new System.Lazy<DordeTor.Foundation.Models.RfiCustomAttributeTypeInternal>((() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("RfiCustomAttributeDBModel", "Accessing disposed object");
                }
                return model.Get_Type(item).ToManagedAndDispose();
            }));
            lazyUid = new System.Lazy<RfiCustomAttributeUid>((() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("RfiCustomAttributeDBModel", "Accessing disposed object");
                }
                return new RfiCustomAttributeUid(model.Get_Uid(item));
            }));
        }

        /// <summary>
        /// Releases the native reference, then disposes the element wrappers and the Uid wrapper,
        /// but only those already created, so no native getter runs during disposal.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
            if (lazyPossibleValues.IsValueCreated) {
                var list = lazyPossibleValues.Value;
                // An empty list skips the loop, since there are no elements to release.
                if (list != null && System.Linq.Enumerable.Any(list)) {
                    foreach (var item in list) {
                        item.Dispose();
                    }
                }
            }
            // The Uid wrapper is disposed like RfiCommentModel's, only if it has been read.
            if (lazyUid.IsValueCreated) {
                lazyUid.Value?.Dispose();
            }
        }

        public override string ToString() {
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return KotlinToString();
        }

        /// <summary>
        /// Null counts as castable and comes back from TryCastFrom as null; other inputs are
        /// checked against the native RfiCustomAttributeDBModel type.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCustomAttributeDBModel.Type());
        }
        public static RfiCustomAttributeDBModel TryCastFrom(CodeGen.KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return FromPinned(other);
            }
            return null;
        }
        public static RfiCustomAttributeDBModel CastFrom(CodeGen.KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null) {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to RfiCustomAttributeDBModel");
            }
            return result;
        }
        /// <summary>
        /// Turns a stable reference into a pinned handle through the runtime root and wraps that
        /// handle without making a further reference.
        /// </summary>
        internal static RfiCustomAttributeDBModel FromStableRef(nint stableRef) {
            return new RfiCustomAttributeDBModel((new CodeGen.ModelsRfiRfiCustomAttributeDBModel__Internal {pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned}));
        }
        /// <summary>
        /// Returns null for a null source or a zero handle; otherwise the wrapper gets a fresh
        /// reference from CreateNewRef.
        /// </summary>
        internal static RfiCustomAttributeDBModel FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }
            return new RfiCustomAttributeDBModel((new CodeGen.ModelsRfiRfiCustomAttributeDBModel__Internal {pinned = kotlinPinned.CreateNewRef()}));
        }

        public RfiCustomAttributeDBModel CreateNewRef() {
            return FromPinned(this);
        }
        /// <summary>
        /// The enum values and the managed list are converted to temporary native objects that are
        /// released after the constructor call. The list passes each element's existing pointer, so
        /// the caller keeps ownership of the elements.
        /// </summary>
        private static CodeGen.ModelsRfiRfiCustomAttributeDBModel__Internal BuildNative(RfiCustomAttributeUid uid, string name, DordeTor.Foundation.Models.RfiCustomAttributeTypeInternal type, string description, DordeTor.Foundation.Models.RfiCustomAttributeStatus status, bool multipleChoice, System.Collections.Generic.IList<RfiCustomAttributeValue> possibleValues) {
            using var typeNative = type.ToNative();
            using var statusNative = status.ToNative();
            // Each element is given to ToKotlin as its pointer together with false.
            using var possibleValuesKotlinCollectionsList = possibleValues.ToKotlin<RfiCustomAttributeValue, CodeGen.ModelsRfiRfiCustomAttributeValue__Internal>((genericParam) => (genericParam.pointer, false));
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCustomAttributeDBModel.RfiCustomAttributeDBModel(uid.pointer.Ref, name, typeNative.Ref, description, statusNative.Ref, multipleChoice, possibleValuesKotlinCollectionsList.Ref);
        }

        /// <summary>
        /// Builds the native object first and then wraps it through the internal constructor.
        /// </summary>
        public RfiCustomAttributeDBModel(RfiCustomAttributeUid uid, string name, DordeTor.Foundation.Models.RfiCustomAttributeTypeInternal type, string description, DordeTor.Foundation.Models.RfiCustomAttributeStatus status, bool multipleChoice, System.Collections.Generic.IList<RfiCustomAttributeValue> possibleValues) : this(BuildNative(uid, name, type, description, status, multipleChoice, possibleValues)) {
        }
        /// <summary>
        /// Rebuilds the whole record from the given values on the native side. This wrapper is
        /// unchanged, and the caller owns the returned wrapper.
        /// </summary>
        public RfiCustomAttributeDBModel Copy(RfiCustomAttributeUid uid, string name, DordeTor.Foundation.Models.RfiCustomAttributeTypeInternal type, string description, DordeTor.Foundation.Models.RfiCustomAttributeStatus status, bool multipleChoice, System.Collections.Generic.IList<RfiCustomAttributeValue> possibleValues) {
            if (isDisposed) {
                throw new System.ObjectDisposedException("RfiCustomAttributeDBModel", "Accessing disposed object");
            }
            using var typeNative = type.ToNative();
            using var statusNative = status.ToNative();
            // Converted the same way as in BuildNative; the temporary list is released once Copy
            // has returned from the native call.
            using var possibleValuesKotlinCollectionsList = possibleValues.ToKotlin<RfiCustomAttributeValue, CodeGen.ModelsRfiRfiCustomAttributeValue__Internal>((genericParam) => (genericParam.pointer, false));
            return new RfiCustomAttributeDBModel(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCustomAttributeDBModel.Copy(pointer.Ref, uid.pointer.Ref, name, typeNative.Ref, description, statusNative.Ref, multipleChoice, possibleValuesKotlinCollectionsList.Ref));
        }
        /// <summary>
        /// Compares natively with a raw handle, so two different wrappers over equal native objects
        /// compare equal.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
            if (isDisposed) {
                throw new System.ObjectDisposedException("RfiCustomAttributeDBModel", "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCustomAttributeDBModel.KotlinEquals(pointer.Ref, other);
        }
        public int KotlinHashCode() {
            if (isDisposed) {
                throw new System.ObjectDisposedException("RfiCustomAttributeDBModel", "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCustomAttributeDBModel.KotlinHashCode(pointer.Ref);
        }
        /// <summary>
        /// Each call asks the runtime for fresh text; nothing is cached.
        /// </summary>
        public string KotlinToString() {
            if (isDisposed) {
                throw new System.ObjectDisposedException("RfiCustomAttributeDBModel", "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCustomAttributeDBModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
