/*
 * Wraps a native Kotlin watcher record and exposes three values: its id, its user type as a raw
 * string, and a processed enum form of that user type. Each value is fetched from native code on
 * first access and then cached. There are two constructors for new native objects: a public one
 * taking id and user type, and an internal one that also takes seen1 and a kotlinx.serialization
 * constructor marker. FromPinned, FromStableRef and the cast helpers wrap existing native objects,
 * and every native call is guarded by the inherited isDisposed check.
 */
using System;
using System.Runtime.CompilerServices;
using CodeGen;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal {
    public partial class GGSubmittalWatcher : KotlinWrapper {
        /// <summary>
        ///  Warning: Do not use properties or methods that provide a direct native pointer here. 
        /// Internal use only.
        /// This API is a light abstraction on top of native pointers and unsafe operations
        /// to allow higher performance wrappers.
        /// </summary>
        internal readonly KotlinRef<ModelsSubmittalGGSubmittalWatcher__Internal> pointer;
        /// <summary>
        /// Each cached property holds its first outcome. A value read before disposal survives it,
        /// while a first read after disposal caches and rethrows ObjectDisposedException.
        /// </summary>
        private readonly Lazy<string> lazyId;
        private readonly Lazy<UserType> lazyProcessedUserType;
        private readonly Lazy<string> lazyUserType;
        internal override IntPtr GetPinned() {
            return pointer.Pinned;
        }
        public string Id {
            get {
                return lazyId.Value;
            }
        }
        /// <summary>
        /// This value is not a constructor or Copy argument. It is read from the native object and
        /// turned into the managed UserType by EnumConverters.ToManagedAndDispose, not unwrapped as
        /// a string.
        /// </summary>
        public UserType ProcessedUserType {
            get {
                return lazyProcessedUserType.Value;
            }
        }
        /// <summary>
        /// This property shares its name with the enum type returned by ProcessedUserType, but it
        /// returns the raw native string.
        /// </summary>
        public string UserType {
            get {
                return lazyUserType.Value;
            }
        }
        /// <summary>
        /// The factories capture item and model, so the first read of each property goes straight
        /// to the native getter for that captured reference.
        /// </summary>
        internal GGSubmittalWatcher(ModelsSubmittalGGSubmittalWatcher__Internal item) {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalWatcher;
            lazyId = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("GGSubmittalWatcher", "Accessing disposed object");
                }
                return model.Get_Id(item).UnwrapStringAndDispose();
            });
            lazyProcessedUserType = new Lazy<UserType>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("GGSubmittalWatcher", "Accessing disposed object");
                }
                return EnumConverters.ToManagedAndDispose(model.Get_ProcessedUserType(item));
            });
            lazyUserType = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("GGSubmittalWatcher", "Accessing disposed object");
                }
                return model.Get_UserType(item).UnwrapStringAndDispose();
            });
        }
        /// <summary>
        ///  Frees the underlying native references, once the managed
        /// object is disposed.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
        }
        /// <summary>
        /// Once disposed, this returns the base text with a prefix instead of calling
        /// KotlinToString, which would throw.
        /// </summary>
        public override string ToString() {
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return KotlinToString();
        }
        /// <summary>
        /// Null is accepted here, which is why TryCastFrom(null) returns null rather than failing.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalWatcher.Type());
        }
        public static GGSubmittalWatcher? TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return FromPinned(other);
            }
            return null;
        }
        /// <summary>
        /// Returns null for null input and a wrapper for a native watcher. Any other object, or a
        /// watcher with a zero pinned pointer, makes TryCastFrom return null and this throws
        /// InvalidCastException.
        /// </summary>
        public static GGSubmittalWatcher? CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            return TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGSubmittalWatcher");
        }
        internal static GGSubmittalWatcher FromStableRef(IntPtr stableRef) {
            return new GGSubmittalWatcher(new ModelsSubmittalGGSubmittalWatcher__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        /// <summary>
        /// A null source or a zero pinned pointer returns null. Otherwise the source is asked for a
        /// new reference, so this wrapper and the source can be disposed separately.
        /// </summary>
        internal static GGSubmittalWatcher? FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }
            return new GGSubmittalWatcher(new ModelsSubmittalGGSubmittalWatcher__Internal {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        public GGSubmittalWatcher CreateNewRef() {
            return FromPinned(this);
        }
        /// <summary>
        /// Passes seen1 and the marker through unchanged, with no managed checking of seen1 before
        /// the native call.
        /// </summary>
        private static ModelsSubmittalGGSubmittalWatcher__Internal BuildNative(int seen1, string id, string userType, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalWatcher.GGSubmittalWatcher(seen1, id, userType, serializationConstructorMarker);
        }
        /// <summary>
        /// This constructor is internal, so code outside the assembly builds watchers only through
        /// the public two-argument constructor.
        /// </summary>
        internal GGSubmittalWatcher(int seen1, string id, string userType, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, id, userType, serializationConstructorMarker)) { }
        /// <summary>
        /// This overload calls the native function named GGSubmittalWatcher_, not the one used by
        /// the four-argument overload. The argument list decides which BuildNative runs.
        /// </summary>
        private static ModelsSubmittalGGSubmittalWatcher__Internal BuildNative(string id, string userType) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalWatcher.GGSubmittalWatcher_(id, userType);
        }
        public GGSubmittalWatcher(string id, string userType) : this(BuildNative(id, userType)) { }
        /// <summary>
        /// Takes only id and userType, so the copy's processed user type comes from the native side
        /// and not from this wrapper's cached value.
        /// </summary>
        public GGSubmittalWatcher Copy(string id, string userType) {
            if (isDisposed) {
                throw new ObjectDisposedException("GGSubmittalWatcher", "Accessing disposed object");
            }
            return new GGSubmittalWatcher(Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalWatcher.Copy(pointer.Ref, id, userType));
        }
        /// <summary>
        /// Takes a raw native reference and compares on the native side. It does not use the
        /// managed cached properties.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) {
                throw new ObjectDisposedException("GGSubmittalWatcher", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalWatcher.KotlinEquals(pointer.Ref, other);
        }
        public int KotlinHashCode() {
            if (isDisposed) {
                throw new ObjectDisposedException("GGSubmittalWatcher", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalWatcher.KotlinHashCode(pointer.Ref);
        }
        public string KotlinToString() {
            if (isDisposed) {
                throw new ObjectDisposedException("GGSubmittalWatcher", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalWatcher.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
