using CodeGen;
using System;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    /// <summary>C#/Kotlin wrapper for <c>com.dordetor.galbevan.RfiCommentUid</c></summary>
    public class RfiCommentUid : KotlinWrapper
    {
        /// <summary>
        /// Owns this wrapper's reference to the native object. It is released in OnDispose, and
        /// every native call goes through it.
        /// </summary>
        internal readonly KotlinRef<RfiCommentUid__Internal> pointer;

        /// <summary>
        /// The identifier text is fetched on first access and kept for later reads.
        /// </summary>
        private readonly Lazy<string> lazyUidString;
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public final val uidString: String
        ///	 get() = rfiCommentUid</c>
        ///</summary>
        public string UidString => lazyUidString.Value;

        /// <summary>C#/Kotlin wrapper constructor. NOTE: You should never need to call this. If you see this in auto-complete, use one of the other constructors</summary>
        internal RfiCommentUid(RfiCommentUid__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.rfiCommentUid;
            // The lambda uses the constructor's item directly. The disposal check covers only the
            // first fetch, since later reads come from the cache.
            lazyUidString = new Lazy<string>(() => { if (isDisposed) throw new ObjectDisposedException(nameof(RfiCommentUid), "Accessing disposed object"); return model.Get_UidString(item).UnwrapStringAndDispose(); });
        }
        /// <summary>Called on Dispose prior to disposing the underlying Kotlin pointer</summary>
        protected override void OnDispose()
        {
            // The null-conditional call keeps OnDispose from throwing if construction stopped
            // before the pointer was set.
            pointer?.Dispose();
        }

        /// <summary>Will call the kotlin toString()</summary>
        public override string ToString() { if (isDisposed) return $"[Disposed!] {base.ToString()}"; return KotlinToString(); }
        /// <summary>Returns whether or not the object can work against the Kotlin object, if the object is null, it returns true</summary>
        public static bool IsCastableFrom(KotlinWrapper other) { return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.rfiCommentUid.Type()); }
        /// <summary>Attempts to cast from a KotlinWrapper, returning null if the object can't be cast to RfiCommentUid, if the object is null, returns null</summary>
        /// <returns>Casted object to type RfiCommentUid, or null if casting was not possible</returns>
        public static RfiCommentUid TryCastFrom(KotlinWrapper other)
        {
            // IsCastableFrom treats null as castable, so a null input returns null through
            // FromPinned.
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }
        /// <summary>Casts from a KotlinWrapper, throwing if the object can't be cast to RfiCommentUid, if the object is null, returns null</summary>
        /// <returns>Casted object to type RfiCommentUid</returns>
        /// <exception cref="InvalidCastException">Thrown when cast is not possible</exception>
        public static RfiCommentUid CastFrom(KotlinWrapper other)
        {
            // Returns null early so that a null input is never reported as an invalid cast.
            if (other == null)
                return null;
            var cast = TryCastFrom(other);
            if (cast == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to RfiCommentUid");
            return cast;
        }
        /// <summary>Creates a wrapper from the given stableRef</summary>
        internal static RfiCommentUid FromStableRef(IntPtr stableRef)
        {
            // Adopts the handle behind the stable ref without adding a reference of its own.
            return new RfiCommentUid(new RfiCommentUid__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        /// <summary>Creates a wrapper from a pinned object. Use this when calling functions that return C# wrapped classes, it will allow the garbage collector to clean things up once your instance is disposed/garbage collected</summary>
        internal static RfiCommentUid FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null input or a zero handle returns null instead of a wrapper with no native
            // object.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                return null;
            // Each wrapper holds its own reference, so disposing one does not release the native
            // object for the others.
            return new RfiCommentUid(new RfiCommentUid__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }
        /// <summary>References the Kotlin object, and returns this object if the kotlin object is the same, else returns a new instance of this object referencing the same Kotlin object. Use this to avoid double disposal. It is good practice to always call CreateNewRef when receiving object references from functions such as kotlin extension and member properties/functions as this will prevent premature destruction of the underlying object</summary>
        public RfiCommentUid CreateNewRef()
        { return FromPinned(this); }
        private static RfiCommentUid__Internal BuildNative()
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.rfiCommentUid.RfiCommentUid();
        }
        /// <summary>Wrapper constructor that wraps <c>com.dordetor.galbevan.RfiCommentUid</c> in Kotlin</summary>
        public RfiCommentUid() : this(BuildNative())
        {
        }
        private static RfiCommentUid__Internal BuildNative(string rfiCommentUid)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.rfiCommentUid.RfiCommentUid_(rfiCommentUid);
        }
        /// <summary>Wrapper constructor that wraps <c>com.dordetor.galbevan.RfiCommentUid</c> in Kotlin</summary>
        public RfiCommentUid(string rfiCommentUid) : this(BuildNative(rfiCommentUid))
        {
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public final  fun copy(rfiCommentUid: String): RfiCommentUid /* compiled code */</c>
        ///</summary>
        public RfiCommentUid Copy(string rfiCommentUid)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiCommentUid), "Accessing disposed object");
            // The copy is a new native object owned by the returned wrapper. The caller must
            // dispose it.
            return new RfiCommentUid(Lib.instance.kotlin.root.com.dordetor.galbevan.rfiCommentUid.Copy(pointer.Ref, rfiCommentUid));
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public open operator fun equals(other: Any?): Boolean /* compiled code */</c>
        ///</summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiCommentUid), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.rfiCommentUid.KotlinEquals(pointer.Ref, other);
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public open fun hashCode(): Int /* compiled code */</c>
        ///</summary>
        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiCommentUid), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.rfiCommentUid.KotlinHashCode(pointer.Ref);
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public open fun toString(): String /* compiled code */</c>
        ///</summary>
        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiCommentUid), "Accessing disposed object");
            // UnwrapStringAndDispose releases the native string after it is copied, and the result
            // is not cached.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.rfiCommentUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
