/*
 * Wraps five native Kotlin objects so C# code can create, read, cast, compare and release them.
 * Each class holds a KotlinRef to its native handle. It gets that handle from a native constructor
 * (BuildNative), from a stable reference, or from an existing handle. Properties are read lazily
 * through the type's vtable, and OnDispose releases the handle. The casting helpers ask the native
 * runtime whether a handle is an instance of the target type, and only then wrap a fresh reference
 * to it. NativeOperationDataWrapper holds a NativeOperationData: it passes the inner object's
 * handle to native calls and disposes the lazily created inner wrapper together with itself.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    
    /// <summary>
    /// Wraps one native MeetingUid; its UID string is fetched from native code on the first read
    /// and then cached.
    /// </summary>
    public class MeetingUid : KotlinWrapper {
        /// <summary>
        /// Owned handle to the native object; the members that call native code pass pointer.Ref,
        /// and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<MeetingUid__Internal> pointer;
        
        
        /// <summary>
        /// Holds the UID text once it has been fetched; after the first successful read, later
        /// reads make no native call and still succeed after disposal.
        /// </summary>
        private readonly System.Lazy<string> lazyUidString;
        
        /// <summary>
        /// Exposes the raw pinned handle so that IsCastableFrom and FromPinned can work on any
        /// KotlinWrapper.
        /// </summary>
        internal override nint GetPinned() {
            return pointer.Pinned;
        }
        
        public string UidString {
            get {
                return lazyUidString.Value;
            }
        }
        
        /// <summary>
        /// Takes over item by wrapping it; the vtable is looked up once here and captured, along
        /// with item, by the lazy factory, which uses item directly rather than pointer.Ref.
        /// </summary>
        internal MeetingUid(MeetingUid__Internal item) {
            pointer = PinnedExtensions.Wrap(item);
            GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.MeetingUidVTable model = Lib.instance.kotlin.root.com.dordetor.galbevan.meetingUid;
            // The factory runs only on the first UidString read. A Lazy<T> built this way caches
            // exceptions, so if the first read happens after disposal, every later read rethrows
            // the same ObjectDisposedException.
            lazyUidString = new System.Lazy<string>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("MeetingUid", "Accessing disposed object");
                }
                // UnwrapStringAndDispose turns the native string into a managed one and releases
                // the native string handle, so the caller has nothing to free.
                return model.Get_UidString(item).UnwrapStringAndDispose();
            });
        }
        
        /// <summary>
        /// Only the native handle is released; the cached string is managed memory.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
        }
        
        /// <summary>
        /// After disposal, falls back to the managed type name with a "[Disposed!]" prefix, because
        /// KotlinToString would throw.
        /// </summary>
        public override string ToString() {
            if (isDisposed) {
                return $"[Disposed!] {base.ToString()}";
            }
            else {
                return KotlinToString();
            }
        }
        
        /// <summary>
        /// A null argument counts as castable so that TryCastFrom and CastFrom can pass null
        /// through; for anything else, the native runtime checks the wrapped handle against the
        /// MeetingUid type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            if (other == null) {
                return true;
            }
            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.meetingUid.Type());
        }

        /// <summary>
        /// Returns null for a null argument and for a handle of another native type; a handle that
        /// passes the check but is zero also gives null, through FromPinned.
        /// </summary>
        public static MeetingUid TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return FromPinned(other);
            }
            return null;
        }

        /// <summary>
        /// Unlike TryCastFrom, this throws InvalidCastException for a non-null argument it cannot
        /// wrap. For example, passing a ModelVersionUid fails the instance check, TryCastFrom
        /// returns null, and the exception is thrown. Only a null argument returns null.
        /// </summary>
        public static MeetingUid? CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            MeetingUid result = TryCastFrom(other);
            if (result == null) {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to MeetingUid");
            }
            return result;
        }

        
        /// <summary>
        /// Resolves the stable reference to its native object and wraps that object's pinned handle
        /// directly, without the extra reference that FromPinned takes.
        /// </summary>
        internal static MeetingUid FromStableRef(System.IntPtr stableRef) {
            return new MeetingUid((new MeetingUid__Internal() {pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned}));
        }
        
        /// <summary>
        /// Returns null for a missing wrapper or a zero handle. Otherwise the new wrapper holds a
        /// reference made by PinnedExtensions.CreateNewRef, not the source's own handle, and
        /// releases it in its own OnDispose.
        /// </summary>
        internal static MeetingUid? FromPinned(IKotlinPinned? kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }
            else {
                return new MeetingUid((new MeetingUid__Internal() {pinned = PinnedExtensions.CreateNewRef(kotlinPinned)}));
            }
        }
        
        /// <summary>
        /// Returns a second wrapper on the same native object that is disposed separately; the
        /// caller owns it.
        /// </summary>
        public MeetingUid CreateNewRef() {
            return FromPinned(this);
        }
        
        /// <summary>
        /// Calls the parameterless native constructor; the resulting UID value is decided entirely
        /// in native code.
        /// </summary>
        private static MeetingUid__Internal BuildNative() {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.meetingUid.MeetingUid();
        }
        
        public MeetingUid() : this(BuildNative()) {
        }
        
        /// <summary>
        /// The trailing underscore selects the native constructor overload that takes the string.
        /// </summary>
        private static MeetingUid__Internal BuildNative(string meetingUid) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.meetingUid.MeetingUid_(meetingUid);
        }
        
        public MeetingUid(string meetingUid) : this(BuildNative(meetingUid)) {
        }
        
        /// <summary>
        /// Asks native code for a new object based on this one and the given string, then wraps it.
        /// This wrapper keeps its own handle, and the caller owns the returned wrapper.
        /// </summary>
        public MeetingUid Copy(string meetingUid) {
            if (isDisposed) {
                throw new System.ObjectDisposedException("MeetingUid", "Accessing disposed object");
            }
            return new MeetingUid(Lib.instance.kotlin.root.com.dordetor.galbevan.meetingUid.Copy(pointer.Ref, meetingUid));
        }
        
        /// <summary>
        /// Compares against a raw native handle rather than a wrapper, so it is internal: callers
        /// must supply KotlinAny__Internal.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) {
                throw new System.ObjectDisposedException("MeetingUid", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.meetingUid.KotlinEquals(pointer.Ref, other);
        }
        
        /// <summary>
        /// The hash is computed by the native object and throws after disposal instead of returning
        /// a stale value.
        /// </summary>
        public int KotlinHashCode() {
            if (isDisposed) {
                throw new System.ObjectDisposedException("MeetingUid", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.meetingUid.KotlinHashCode(pointer.Ref);
        }
        
        /// <summary>
        /// The native string handle is released as soon as it has been converted.
        /// </summary>
        public string KotlinToString() {
            if (isDisposed) {
                throw new System.ObjectDisposedException("MeetingUid", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.meetingUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
    
    /// <summary>
    /// Same pattern as MeetingUid, for a lineage UID: the handle, the lazy UidString, the casting
    /// helpers and the constructors differ only in the vtable they use.
    /// </summary>
    public class ModelLineageUid : KotlinWrapper {
        internal readonly KotlinRef<ModelLineageUid__Internal> pointer;
        
        
        private readonly System.Lazy<string> lazyUidString;
        
        internal override nint GetPinned() {
            return pointer.Pinned;
        }
        
        public string UidString {
            get {
                return lazyUidString.Value;
            }
        }
        
        internal ModelLineageUid(ModelLineageUid__Internal item) {
            pointer = PinnedExtensions.Wrap(item);
            // Uses the modelLineageUid vtable, so Get_UidString reads the lineage object's string,
            // not a meeting's.
            GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelLineageUidVTable model = Lib.instance.kotlin.root.com.dordetor.galbevan.modelLineageUid;
            lazyUidString = new System.Lazy<string>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ModelLineageUid", "Accessing disposed object");
                }
                return model.Get_UidString(item).UnwrapStringAndDispose();
            });
        }
        
        protected override void OnDispose() {
            pointer?.Dispose();
        }
        
        public override string ToString() {
            if (isDisposed) {
                return $"[Disposed!] {base.ToString()}";
            }
            else {
                return KotlinToString();
            }
        }
        
        /// <summary>
        /// The type check uses the lineage type, so a MeetingUid handle returns false here even
        /// though both carry a UidString.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            if (other == null) {
                return true;
            }
            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.modelLineageUid.Type());
        }

        public static ModelLineageUid TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return FromPinned(other);
            }
            return null;
        }

        public static ModelLineageUid? CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            ModelLineageUid result = TryCastFrom(other);
            if (result == null) {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to ModelLineageUid");
            }
            return result;
        }

        
        /// <summary>
        /// Wraps the resolved handle directly, like MeetingUid.FromStableRef.
        /// </summary>
        internal static ModelLineageUid FromStableRef(System.IntPtr stableRef) {
            return new ModelLineageUid((new ModelLineageUid__Internal() {pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned}));
        }
        
        /// <summary>
        /// Takes a fresh reference through CreateNewRef, so disposing the source wrapper does not
        /// touch this one's handle field.
        /// </summary>
        internal static ModelLineageUid? FromPinned(IKotlinPinned? kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }
            else {
                return new ModelLineageUid((new ModelLineageUid__Internal() {pinned = PinnedExtensions.CreateNewRef(kotlinPinned)}));
            }
        }
        
        public ModelLineageUid CreateNewRef() {
            return FromPinned(this);
        }
        
        private static ModelLineageUid__Internal BuildNative() {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.modelLineageUid.ModelLineageUid();
        }
        
        public ModelLineageUid() : this(BuildNative()) {
        }
        
        /// <summary>
        /// The string overload of the native constructor, chosen by the trailing underscore.
        /// </summary>
        private static ModelLineageUid__Internal BuildNative(string modelLineageUid) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.modelLineageUid.ModelLineageUid_(modelLineageUid);
        }
        
        public ModelLineageUid(string modelLineageUid) : this(BuildNative(modelLineageUid)) {
        }
        
        /// <summary>
        /// Returns a new caller-owned wrapper; the receiver must not be disposed yet, or an
        /// ObjectDisposedException is thrown before any native call.
        /// </summary>
        public ModelLineageUid Copy(string modelLineageUid) {
            if (isDisposed) {
                throw new System.ObjectDisposedException("ModelLineageUid", "Accessing disposed object");
            }
            return new ModelLineageUid(Lib.instance.kotlin.root.com.dordetor.galbevan.modelLineageUid.Copy(pointer.Ref, modelLineageUid));
        }
        
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) {
                throw new System.ObjectDisposedException("ModelLineageUid", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.modelLineageUid.KotlinEquals(pointer.Ref, other);
        }
        
        public int KotlinHashCode() {
            if (isDisposed) {
                throw new System.ObjectDisposedException("ModelLineageUid", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.modelLineageUid.KotlinHashCode(pointer.Ref);
        }
        
        public string KotlinToString() {
            if (isDisposed) {
                throw new System.ObjectDisposedException("ModelLineageUid", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.modelLineageUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
    
    /// <summary>
    /// Same pattern as MeetingUid, for a version UID, bound to the modelVersionUid vtable.
    /// </summary>
    public class ModelVersionUid : KotlinWrapper {
        internal readonly KotlinRef<ModelVersionUid__Internal> pointer;
        
        
        private readonly System.Lazy<string> lazyUidString;
        
        internal override nint GetPinned() {
            return pointer.Pinned;
        }
        
        public string UidString {
            get {
                return lazyUidString.Value;
            }
        }
        
        internal ModelVersionUid(ModelVersionUid__Internal item) {
            pointer = PinnedExtensions.Wrap(item);
            // Fetched once, before the lazy factory is created, so the first UidString read does
            // no vtable lookup.
            GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelVersionUidVTable model = Lib.instance.kotlin.root.com.dordetor.galbevan.modelVersionUid;
            lazyUidString = new System.Lazy<string>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ModelVersionUid", "Accessing disposed object");
                }
                return model.Get_UidString(item).UnwrapStringAndDispose();
            });
        }
        
        protected override void OnDispose() {
            pointer?.Dispose();
        }
        
        public override string ToString() {
            if (isDisposed) {
                return $"[Disposed!] {base.ToString()}";
            }
            else {
                return KotlinToString();
            }
        }
        
        /// <summary>
        /// Checks against the version type; null counts as castable, matching the other classes.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            if (other == null) {
                return true;
            }
            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.modelVersionUid.Type());
        }

        public static ModelVersionUid TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return FromPinned(other);
            }
            return null;
        }

        /// <summary>
        /// Throws for a non-null object of any other native type, and returns null only for a null
        /// argument.
        /// </summary>
        public static ModelVersionUid? CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            ModelVersionUid result = TryCastFrom(other);
            if (result == null) {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to ModelVersionUid");
            }
            return result;
        }

        
        /// <summary>
        /// Resolves a stable reference and wraps its handle without calling CreateNewRef.
        /// </summary>
        internal static ModelVersionUid FromStableRef(System.IntPtr stableRef) {
            return new ModelVersionUid((new ModelVersionUid__Internal() {pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned}));
        }
        
        internal static ModelVersionUid? FromPinned(IKotlinPinned? kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }
            else {
                return new ModelVersionUid((new ModelVersionUid__Internal() {pinned = PinnedExtensions.CreateNewRef(kotlinPinned)}));
            }
        }
        
        public ModelVersionUid CreateNewRef() {
            return FromPinned(this);
        }
        
        private static ModelVersionUid__Internal BuildNative() {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.modelVersionUid.ModelVersionUid();
        }
        
        public ModelVersionUid() : this(BuildNative()) {
        }
        
        private static ModelVersionUid__Internal BuildNative(string modelVersionUid) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.modelVersionUid.ModelVersionUid_(modelVersionUid);
        }
        
        public ModelVersionUid(string modelVersionUid) : this(BuildNative(modelVersionUid)) {
        }
        
        /// <summary>
        /// Builds a caller-owned wrapper from the native copy, which combines this object with the
        /// new string.
        /// </summary>
        public ModelVersionUid Copy(string modelVersionUid) {
            if (isDisposed) {
                throw new System.ObjectDisposedException("ModelVersionUid", "Accessing disposed object");
            }
            return new ModelVersionUid(Lib.instance.kotlin.root.com.dordetor.galbevan.modelVersionUid.Copy(pointer.Ref, modelVersionUid));
        }
        
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) {
                throw new System.ObjectDisposedException("ModelVersionUid", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.modelVersionUid.KotlinEquals(pointer.Ref, other);
        }
        
        public int KotlinHashCode() {
            if (isDisposed) {
                throw new System.ObjectDisposedException("ModelVersionUid", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.modelVersionUid.KotlinHashCode(pointer.Ref);
        }
        
        public string KotlinToString() {
            if (isDisposed) {
                throw new System.ObjectDisposedException("ModelVersionUid", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.modelVersionUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
    
    /// <summary>
    /// Wraps a native operation record with a category and a user-facing description. Each is read
    /// lazily and on its own, so reading one property never fetches the other.
    /// </summary>
    public class NativeOperationData : KotlinWrapper {
        internal readonly KotlinRef<NativeOperationData__Internal> pointer;
        
        
        /// <summary>
        /// Cached managed enum; the conversion from the native enum object happens on the first
        /// Category read.
        /// </summary>
        private readonly System.Lazy<DordeTor.Foundation.Models.OperationCategory> lazyCategory;
        
        /// <summary>
        /// Cached description text; filled on the first read, like UidString in the UID classes.
        /// </summary>
        private readonly System.Lazy<string> lazyUserFacingDescription;
        
        internal override nint GetPinned() {
            return pointer.Pinned;
        }
        
        public DordeTor.Foundation.Models.OperationCategory Category {
            get {
                return lazyCategory.Value;
            }
        }
        
        public string UserFacingDescription {
            get {
                return lazyUserFacingDescription.Value;
            }
        }
        
        /// <summary>
        /// Both lazy factories capture the same item and vtable, and each checks for disposal on
        /// its own first run.
        /// </summary>
        internal NativeOperationData(NativeOperationData__Internal item) {
            pointer = PinnedExtensions.Wrap(item);
            GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NativeOperationDataVTable model = Lib.instance.kotlin.root.com.dordetor.galbevan.nativeOperationData;
            lazyCategory = new System.Lazy<DordeTor.Foundation.Models.OperationCategory>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("NativeOperationData", "Accessing disposed object");
                }
                // ToManagedAndDispose maps the native enum object to OperationCategory and
                // releases that native enum handle in the same step.
                return DordeTor.Foundation.Models.EnumConverters.ToManagedAndDispose(model.Get_Category(item));
            });
            lazyUserFacingDescription = new System.Lazy<string>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("NativeOperationData", "Accessing disposed object");
                }
                return model.Get_UserFacingDescription(item).UnwrapStringAndDispose();
            });
        }
        
        /// <summary>
        /// Only the handle needs releasing; both cached values are managed.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
        }
        
        public override string ToString() {
            if (isDisposed) {
                return $"[Disposed!] {base.ToString()}";
            }
            else {
                return KotlinToString();
            }
        }
        
        /// <summary>
        /// Checks against the native operation-data type; null counts as castable.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            if (other == null) {
                return true;
            }
            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.nativeOperationData.Type());
        }

        public static NativeOperationData TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return FromPinned(other);
            }
            return null;
        }

        public static NativeOperationData? CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            NativeOperationData result = TryCastFrom(other);
            if (result == null) {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to NativeOperationData");
            }
            return result;
        }

        
        internal static NativeOperationData FromStableRef(System.IntPtr stableRef) {
            return new NativeOperationData((new NativeOperationData__Internal() {pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned}));
        }
        
        /// <summary>
        /// A zero handle gives null; otherwise a new reference is taken, so this wrapper and its
        /// source are disposed independently.
        /// </summary>
        internal static NativeOperationData? FromPinned(IKotlinPinned? kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }
            else {
                return new NativeOperationData((new NativeOperationData__Internal() {pinned = PinnedExtensions.CreateNewRef(kotlinPinned)}));
            }
        }
        
        public NativeOperationData CreateNewRef() {
            return FromPinned(this);
        }
        
        /// <summary>
        /// The category becomes a temporary native enum reference. The using block disposes it
        /// after the native constructor returns, even if the constructor throws.
        /// </summary>
        private static NativeOperationData__Internal BuildNative(string userFacingDescription, DordeTor.Foundation.Models.OperationCategory category) {
            using (KotlinRef<SyncPushOperationsBaseOperationCategory__Internal> categoryRef = DordeTor.Foundation.Models.EnumConverters.ToNative(category)) {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.nativeOperationData.NativeOperationData(userFacingDescription, categoryRef.Ref);
            }
        }
        
        /// <summary>
        /// The constructor arguments are passed on in the same order: description first, then
        /// category.
        /// </summary>
        public NativeOperationData(string userFacingDescription, DordeTor.Foundation.Models.OperationCategory category) : this(BuildNative(userFacingDescription, category)) {
        }
        
        /// <summary>
        /// Uses the same temporary enum conversion as BuildNative, disposed once native Copy
        /// returns; the caller owns the returned wrapper.
        /// </summary>
        public NativeOperationData Copy(string userFacingDescription, DordeTor.Foundation.Models.OperationCategory category) {
            if (isDisposed) {
                throw new System.ObjectDisposedException("NativeOperationData", "Accessing disposed object");
            }
            using (KotlinRef<SyncPushOperationsBaseOperationCategory__Internal> categoryRef = DordeTor.Foundation.Models.EnumConverters.ToNative(category)) {
                return new NativeOperationData(Lib.instance.kotlin.root.com.dordetor.galbevan.nativeOperationData.Copy(pointer.Ref, userFacingDescription, categoryRef.Ref));
            }
        }
        
        /// <summary>
        /// Equality is decided natively, against a raw handle rather than a wrapper.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) {
                throw new System.ObjectDisposedException("NativeOperationData", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.nativeOperationData.KotlinEquals(pointer.Ref, other);
        }
        
        public int KotlinHashCode() {
            if (isDisposed) {
                throw new System.ObjectDisposedException("NativeOperationData", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.nativeOperationData.KotlinHashCode(pointer.Ref);
        }
        
        public string KotlinToString() {
            if (isDisposed) {
                throw new System.ObjectDisposedException("NativeOperationData", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.nativeOperationData.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
    
    /// <summary>
    /// Wraps a native object that holds an optional NativeOperationData. Unlike the other classes,
    /// it also owns a second wrapper, created on demand for Data.
    /// </summary>
    public class NativeOperationDataWrapper : KotlinWrapper {
        internal readonly KotlinRef<NativeOperationDataWrapper__Internal> pointer;
        
        
        /// <summary>
        /// Cached inner wrapper, or null. Once created, it lives as long as this object, because
        /// OnDispose disposes it.
        /// </summary>
        private readonly System.Lazy<NativeOperationData?> lazyData;
        
        internal override nint GetPinned() {
            return pointer.Pinned;
        }
        
        /// <summary>
        /// Every read returns the same NativeOperationData instance. If a caller disposes it, later
        /// reads return that disposed instance.
        /// </summary>
        public NativeOperationData? Data {
            get {
                return lazyData.Value;
            }
        }
        
        internal NativeOperationDataWrapper(NativeOperationDataWrapper__Internal item) {
            pointer = PinnedExtensions.Wrap(item);
            GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NativeOperationDataWrapperVTable model = Lib.instance.kotlin.root.com.dordetor.galbevan.nativeOperationDataWrapper;
            lazyData = new System.Lazy<NativeOperationData?>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("NativeOperationDataWrapper", "Accessing disposed object");
                }
                // The result stays null when native code reports no data.
                NativeOperationData result_;
                NativeOperationData__Internal sourceNative = model.Get_Data(item);
                // A zero pinned handle from Get_Data means the native field is null. Otherwise the
                // internal constructor wraps the handle and takes it over.
                if ((sourceNative.pinned != System.IntPtr.Zero)) {
                    result_ = new NativeOperationData(sourceNative);
                }
                else {
                    result_ = null;
                }
                return result_;
            });
        }
        
        /// <summary>
        /// The inner wrapper is disposed only if it was already created; checking IsValueCreated
        /// keeps disposal from running the factory and a native fetch just to dispose the result.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
            if (lazyData.IsValueCreated) {
                lazyData.Value?.Dispose();
            }
        }
        
        public override string ToString() {
            if (isDisposed) {
                return $"[Disposed!] {base.ToString()}";
            }
            else {
                return KotlinToString();
            }
        }
        
        public static bool IsCastableFrom(KotlinWrapper other) {
            if (other == null) {
                return true;
            }
            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.nativeOperationDataWrapper.Type());
        }

        public static NativeOperationDataWrapper TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return FromPinned(other);
            }
            return null;
        }

        public static NativeOperationDataWrapper? CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            NativeOperationDataWrapper result = TryCastFrom(other);
            if (result == null) {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to NativeOperationDataWrapper");
            }
            return result;
        }

        
        internal static NativeOperationDataWrapper FromStableRef(System.IntPtr stableRef) {
            return new NativeOperationDataWrapper((new NativeOperationDataWrapper__Internal() {pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned}));
        }
        
        /// <summary>
        /// Takes a fresh reference, so this wrapper does not share the source's handle. It also
        /// starts with its own empty Data cache.
        /// </summary>
        internal static NativeOperationDataWrapper? FromPinned(IKotlinPinned? kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }
            else {
                return new NativeOperationDataWrapper((new NativeOperationDataWrapper__Internal() {pinned = PinnedExtensions.CreateNewRef(kotlinPinned)}));
            }
        }
        
        public NativeOperationDataWrapper CreateNewRef() {
            return FromPinned(this);
        }
        
        /// <summary>
        /// A null data becomes a freshly built empty KotlinRef so that a Ref can still be passed.
        /// Otherwise the inner wrapper's own handle is passed, and data keeps ownership of it.
        /// </summary>
        private static NativeOperationDataWrapper__Internal BuildNative(NativeOperationData? data) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.nativeOperationDataWrapper.NativeOperationDataWrapper((data?.pointer ?? new KotlinRef<NativeOperationData__Internal>()).Ref);
        }
        
        public NativeOperationDataWrapper(NativeOperationData? data) : this(BuildNative(data)) {
        }
        
        /// <summary>
        /// Handles null data the same way as BuildNative. The passed data is not disposed here, so
        /// it stays usable; the caller owns the returned wrapper.
        /// </summary>
        public NativeOperationDataWrapper Copy(NativeOperationData? data) {
            if (isDisposed) {
                throw new System.ObjectDisposedException("NativeOperationDataWrapper", "Accessing disposed object");
            }
            return new NativeOperationDataWrapper(Lib.instance.kotlin.root.com.dordetor.galbevan.nativeOperationDataWrapper.Copy(pointer.Ref, (data?.pointer ?? new KotlinRef<NativeOperationData__Internal>()).Ref));
        }
        
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) {
                throw new System.ObjectDisposedException("NativeOperationDataWrapper", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.nativeOperationDataWrapper.KotlinEquals(pointer.Ref, other);
        }
        
        public int KotlinHashCode() {
            if (isDisposed) {
                throw new System.ObjectDisposedException("NativeOperationDataWrapper", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.nativeOperationDataWrapper.KotlinHashCode(pointer.Ref);
        }
        
        /// <summary>
        /// Throws after disposal. ToString checks for disposal before calling this, so it does not
        /// throw.
        /// </summary>
        public string KotlinToString() {
            if (isDisposed) {
                throw new System.ObjectDisposedException("NativeOperationDataWrapper", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.nativeOperationDataWrapper.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
