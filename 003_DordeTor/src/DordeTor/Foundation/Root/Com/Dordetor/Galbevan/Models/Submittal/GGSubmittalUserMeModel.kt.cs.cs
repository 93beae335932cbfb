/*
 * Wraps a native Kotlin object that holds a user's uid and roles as a .NET class. Each string
 * property is read from native code on first access and then cached. New native objects come from
 * the public constructor, while FromPinned, FromStableRef and the cast helpers wrap objects that
 * already exist. Every member that calls native code first checks the inherited isDisposed flag
 * and throws ObjectDisposedException once the instance is disposed.
 */
using System;
using System.Runtime.CompilerServices;
using CodeGen;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal {
    public class GGSubmittalUserMeModel : KotlinWrapper {
        /// <summary>
        ///  Warning: Do not use properties or methods that provide a direct native pointer here. 
        /// Internal use only.
        /// This API is a light abstraction on top of native pointers and unsafe operations
        /// to allow higher performance wrappers.
        /// </summary>
        internal readonly KotlinRef<ModelsSubmittalGGSubmittalUserMeModel__Internal> pointer;
        /// <summary>
        /// Lazy keeps its first outcome. A value read before disposal stays readable afterwards,
        /// but a first read after disposal caches and rethrows the ObjectDisposedException raised
        /// by its factory.
        /// </summary>
        private readonly Lazy<string> lazyRoles;
        private readonly Lazy<string> lazyUid;
        internal override IntPtr GetPinned() {
            return pointer.Pinned;
        }
        public string Roles {
            get {
                return lazyRoles.Value;
            }
        }
        public string Uid {
            get {
                return lazyUid.Value;
            }
        }
        /// <summary>
        /// The factories read from the captured item, not through pointer. Each one unwraps the
        /// returned native string and disposes it, so each property runs its native getter at most
        /// once per instance.
        /// </summary>
        internal GGSubmittalUserMeModel(ModelsSubmittalGGSubmittalUserMeModel__Internal item) {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalUserMeModel;
            lazyRoles = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("GGSubmittalUserMeModel", "Accessing disposed object");
                }
                return model.Get_Roles(item).UnwrapStringAndDispose();
            });
            lazyUid = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("GGSubmittalUserMeModel", "Accessing disposed object");
                }
                return model.Get_Uid(item).UnwrapStringAndDispose();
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
        /// After disposal this skips KotlinToString, which would throw, and returns the base text
        /// with a prefix.
        /// </summary>
        public override string ToString() {
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return KotlinToString();
        }
        /// <summary>
        /// Returns true for null, so TryCastFrom(null) reaches FromPinned and gets null back. For a
        /// non-null wrapper the answer comes from the native type check, not from the .NET type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalUserMeModel.Type());
        }
        public static GGSubmittalUserMeModel? TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return FromPinned(other);
            }
            return null;
        }
        /// <summary>
        /// Null in gives null out, and a matching native type gives a new wrapper. Anything else
        /// throws InvalidCastException, including a match whose pinned pointer is zero, because
        /// FromPinned then returns null.
        /// </summary>
        public static GGSubmittalUserMeModel? CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            return TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGSubmittalUserMeModel");
        }
        /// <summary>
        /// Takes the pinned value returned for the stable reference as it is, without the
        /// CreateNewRef call that FromPinned makes.
        /// </summary>
        internal static GGSubmittalUserMeModel FromStableRef(IntPtr stableRef) {
            return new GGSubmittalUserMeModel(new ModelsSubmittalGGSubmittalUserMeModel__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        /// <summary>
        /// Asks the source for a new reference instead of copying its pinned value, so the result
        /// is a separate wrapper with its own OnDispose.
        /// </summary>
        internal static GGSubmittalUserMeModel? FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }
            return new GGSubmittalUserMeModel(new ModelsSubmittalGGSubmittalUserMeModel__Internal {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        public GGSubmittalUserMeModel CreateNewRef() {
            return FromPinned(this);
        }
        private static ModelsSubmittalGGSubmittalUserMeModel__Internal BuildNative(string uid, string roles) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalUserMeModel.GGSubmittalUserMeModel(uid, roles);
        }
        /// <summary>
        /// Arguments go uid first, then roles, which is the reverse of the property order above.
        /// </summary>
        public GGSubmittalUserMeModel(string uid, string roles) : this(BuildNative(uid, roles)) { }
        /// <summary>
        /// Both values must be supplied. The native copy gets a new wrapper, and this wrapper's
        /// pointer and cached values are left as they were.
        /// </summary>
        public GGSubmittalUserMeModel Copy(string uid, string roles) {
            if (isDisposed) {
                throw new ObjectDisposedException("GGSubmittalUserMeModel", "Accessing disposed object");
            }
            return new GGSubmittalUserMeModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalUserMeModel.Copy(pointer.Ref, uid, roles));
        }
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) {
                throw new ObjectDisposedException("GGSubmittalUserMeModel", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalUserMeModel.KotlinEquals(pointer.Ref, other);
        }
        public int KotlinHashCode() {
            if (isDisposed) {
                throw new ObjectDisposedException("GGSubmittalUserMeModel", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalUserMeModel.KotlinHashCode(pointer.Ref);
        }
        public string KotlinToString() {
            if (isDisposed) {
                throw new ObjectDisposedException("GGSubmittalUserMeModel", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalUserMeModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
