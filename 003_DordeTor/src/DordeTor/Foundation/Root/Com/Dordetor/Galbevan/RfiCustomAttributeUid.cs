using CodeGen;
using System;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    /// <summary>C#/Kotlin wrapper for <c>com.dordetor.galbevan.RfiCustomAttributeUid</c></summary>
    public class RfiCustomAttributeUid : KotlinWrapper
    {
        /// <summary>
        /// Owns this wrapper's reference to the native object. It is released in OnDispose, and
        /// every native call goes through it.
        /// </summary>
        internal readonly KotlinRef<RfiCustomAttributeUid__Internal> pointer;

        /// <summary>
        /// Caches the identifier text, so repeated reads of UidString make a single native call.
        /// </summary>
        private readonly Lazy<string> lazyUidString;
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public final val uidString: String
        ///	 get() = rfiCustomAttributeUid</c>
        ///</summary>
        public string UidString => lazyUidString.Value;

        /// <summary>C#/Kotlin wrapper constructor. NOTE: You should never need to call this. If you see this in auto-complete, use one of the other constructors</summary>
        internal RfiCustomAttributeUid(RfiCustomAttributeUid__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.rfiCustomAttributeUid;
            // The disposal check is evaluated only when the value is first computed. The native
            // string is disposed immediately after it is copied into managed memory.
            lazyUidString = new Lazy<string>(() => { if (isDisposed) throw new ObjectDisposedException(nameof(RfiCustomAttributeUid), "Accessing disposed object"); return model.Get_UidString(item).UnwrapStringAndDispose(); });
        }
        /// <summary>Called on Dispose prior to disposing the underlying Kotlin pointer</summary>
        protected override void OnDispose()
        {
            // The null-conditional call guards disposal for the case where the pointer was never
            // assigned.
            pointer?.Dispose();
        }

        /// <summary>Will call the kotlin toString()</summary>
        public override string ToString() { if (isDisposed) return $"[Disposed!] {base.ToString()}"; return KotlinToString(); }
        /// <summary>Returns whether or not the object can work against the Kotlin object, if the object is null, it returns true</summary>
        public static bool IsCastableFrom(KotlinWrapper other) { return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.rfiCustomAttributeUid.Type()); }
        /// <summary>Attempts to cast from a KotlinWrapper, returning null if the object can't be cast to RfiCustomAttributeUid, if the object is null, returns null</summary>
        /// <returns>Casted object to type RfiCustomAttributeUid, or null if casting was not possible</returns>
        public static RfiCustomAttributeUid TryCastFrom(KotlinWrapper other)
        {
            // Null counts as castable in IsCastableFrom, so this path returns null for a null
            // input through FromPinned.
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }
        /// <summary>Casts from a KotlinWrapper, throwing if the object can't be cast to RfiCustomAttributeUid, if the object is null, returns null</summary>
        /// <returns>Casted object to type RfiCustomAttributeUid</returns>
        /// <exception cref="InvalidCastException">Thrown when cast is not possible</exception>
        public static RfiCustomAttributeUid CastFrom(KotlinWrapper other)
        {
            // The null check must stay before TryCastFrom. Otherwise a null input would come back
            // null from TryCastFrom and be reported as an invalid cast.
            if (other == null)
                return null;
            var cast = TryCastFrom(other);
            if (cast == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to RfiCustomAttributeUid");
            return cast;
        }
        /// <summary>Creates a wrapper from the given stableRef</summary>
        internal static RfiCustomAttributeUid FromStableRef(IntPtr stableRef)
        {
            // No additional reference is created. The wrapper takes over the pinned handle from
            // the stable ref.
            return new RfiCustomAttributeUid(new RfiCustomAttributeUid__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        /// <summary>Creates a wrapper from a pinned object. Use this when calling functions that return C# wrapped classes, it will allow the garbage collector to clean things up once your instance is disposed/garbage collected</summary>
        internal static RfiCustomAttributeUid FromPinned(IKotlinPinned kotlinPinned)
        {
            // Guards against both a missing wrapper and a zero handle by returning null in either
            // case.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                return null;
            // The fresh reference lets this wrapper be disposed independently of the source it
            // came from.
            return new RfiCustomAttributeUid(new RfiCustomAttributeUid__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }
        /// <summary>References the Kotlin object, and returns this object if the kotlin object is the same, else returns a new instance of this object referencing the same Kotlin object. Use this to avoid double disposal. It is good practice to always call CreateNewRef when receiving object references from functions such as kotlin extension and member properties/functions as this will prevent premature destruction of the underlying object</summary>
        public RfiCustomAttributeUid CreateNewRef()
        { return FromPinned(this); }
        private static RfiCustomAttributeUid__Internal BuildNative()
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.rfiCustomAttributeUid.RfiCustomAttributeUid();
        }
        /// <summary>Wrapper constructor that wraps <c>com.dordetor.galbevan.RfiCustomAttributeUid</c> in Kotlin</summary>
        public RfiCustomAttributeUid() : this(BuildNative())
        {
        }
        private static RfiCustomAttributeUid__Internal BuildNative(string rfiCustomAttributeUid)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.rfiCustomAttributeUid.RfiCustomAttributeUid_(rfiCustomAttributeUid);
        }
        /// <summary>Wrapper constructor that wraps <c>com.dordetor.galbevan.RfiCustomAttributeUid</c> in Kotlin</summary>
        public RfiCustomAttributeUid(string rfiCustomAttributeUid) : this(BuildNative(rfiCustomAttributeUid))
        {
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public final  fun copy(rfiCustomAttributeUid: String): RfiCustomAttributeUid /* compiled code */</c>
        ///</summary>
        public RfiCustomAttributeUid Copy(string rfiCustomAttributeUid)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiCustomAttributeUid), "Accessing disposed object");
            // Produces a distinct native object with the given text. The returned wrapper owns it
            // and must be disposed.
            return new RfiCustomAttributeUid(Lib.instance.kotlin.root.com.dordetor.galbevan.rfiCustomAttributeUid.Copy(pointer.Ref, rfiCustomAttributeUid));
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public open operator fun equals(other: Any?): Boolean /* compiled code */</c>
        ///</summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiCustomAttributeUid), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.rfiCustomAttributeUid.KotlinEquals(pointer.Ref, other);
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public open fun hashCode(): Int /* compiled code */</c>
        ///</summary>
        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiCustomAttributeUid), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.rfiCustomAttributeUid.KotlinHashCode(pointer.Ref);
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public open fun toString(): String /* compiled code */</c>
        ///</summary>
        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiCustomAttributeUid), "Accessing disposed object");
            // Calls native toString every time, and frees the returned native string after copying
            // it.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.rfiCustomAttributeUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
