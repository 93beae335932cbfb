using CodeGen;
using System;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    /// <summary>C#/Kotlin wrapper for <c>com.dordetor.galbevan.RoleUid</c></summary>
    public class RoleUid : KotlinWrapper
    {
        /// <summary>
        /// Owns this wrapper's reference to the native object. It is released in OnDispose, and
        /// every native call goes through it.
        /// </summary>
        internal readonly KotlinRef<RoleUid__Internal> pointer;

        /// <summary>
        /// Holds the identifier text after the first native fetch.
        /// </summary>
        private readonly Lazy<string> lazyUidString;
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public final val uidString: String
        ///	 get() = roleUid</c>
        ///</summary>
        public string UidString => lazyUidString.Value;

        /// <summary>C#/Kotlin wrapper constructor. NOTE: You should never need to call this. If you see this in auto-complete, use one of the other constructors</summary>
        internal RoleUid(RoleUid__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.roleUid;
            // The disposal check applies only while the value has not been computed yet. The
            // native string is released right after it is copied.
            lazyUidString = new Lazy<string>(() => { if (isDisposed) throw new ObjectDisposedException(nameof(RoleUid), "Accessing disposed object"); return model.Get_UidString(item).UnwrapStringAndDispose(); });
        }
        /// <summary>Called on Dispose prior to disposing the underlying Kotlin pointer</summary>
        protected override void OnDispose()
        {
            // The null-conditional call avoids a null dereference during disposal of a partly
            // built wrapper.
            pointer?.Dispose();
        }

        /// <summary>Will call the kotlin toString()</summary>
        public override string ToString() { if (isDisposed) return $"[Disposed!] {base.ToString()}"; return KotlinToString(); }
        /// <summary>Returns whether or not the object can work against the Kotlin object, if the object is null, it returns true</summary>
        public static bool IsCastableFrom(KotlinWrapper other) { return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.roleUid.Type()); }
        /// <summary>Attempts to cast from a KotlinWrapper, returning null if the object can't be cast to RoleUid, if the object is null, returns null</summary>
        /// <returns>Casted object to type RoleUid, or null if casting was not possible</returns>
        public static RoleUid TryCastFrom(KotlinWrapper other)
        {
            // IsCastableFrom returns true for null, so FromPinned receives null and returns null.
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }
        /// <summary>Casts from a KotlinWrapper, throwing if the object can't be cast to RoleUid, if the object is null, returns null</summary>
        /// <returns>Casted object to type RoleUid</returns>
        /// <exception cref="InvalidCastException">Thrown when cast is not possible</exception>
        public static RoleUid CastFrom(KotlinWrapper other)
        {
            // Keeps a null input from being turned into an InvalidCastException by the check
            // below.
            if (other == null)
                return null;
            var cast = TryCastFrom(other);
            if (cast == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to RoleUid");
            return cast;
        }
        /// <summary>Creates a wrapper from the given stableRef</summary>
        internal static RoleUid FromStableRef(IntPtr stableRef)
        {
            // The wrapper adopts the handle from the stable ref, and no new reference is added.
            return new RoleUid(new RoleUid__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        /// <summary>Creates a wrapper from a pinned object. Use this when calling functions that return C# wrapped classes, it will allow the garbage collector to clean things up once your instance is disposed/garbage collected</summary>
        internal static RoleUid FromPinned(IKotlinPinned kotlinPinned)
        {
            // Returns null when there is nothing to wrap, either a null object or a zero handle.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                return null;
            // Gives this wrapper its own reference, so each wrapper sharing the native object is
            // disposed separately.
            return new RoleUid(new RoleUid__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }
        /// <summary>References the Kotlin object, and returns this object if the kotlin object is the same, else returns a new instance of this object referencing the same Kotlin object. Use this to avoid double disposal. It is good practice to always call CreateNewRef when receiving object references from functions such as kotlin extension and member properties/functions as this will prevent premature destruction of the underlying object</summary>
        public RoleUid CreateNewRef()
        { return FromPinned(this); }
        private static RoleUid__Internal BuildNative()
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.roleUid.RoleUid();
        }
        /// <summary>Wrapper constructor that wraps <c>com.dordetor.galbevan.RoleUid</c> in Kotlin</summary>
        public RoleUid() : this(BuildNative())
        {
        }
        private static RoleUid__Internal BuildNative(string roleUid)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.roleUid.RoleUid_(roleUid);
        }
        /// <summary>Wrapper constructor that wraps <c>com.dordetor.galbevan.RoleUid</c> in Kotlin</summary>
        public RoleUid(string roleUid) : this(BuildNative(roleUid))
        {
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public final  fun copy(roleUid: String): RoleUid /* compiled code */</c>
        ///</summary>
        public RoleUid Copy(string roleUid)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RoleUid), "Accessing disposed object");
            // Wraps a new native object holding the given text. The caller owns the result.
            return new RoleUid(Lib.instance.kotlin.root.com.dordetor.galbevan.roleUid.Copy(pointer.Ref, roleUid));
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public open operator fun equals(other: Any?): Boolean /* compiled code */</c>
        ///</summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RoleUid), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.roleUid.KotlinEquals(pointer.Ref, other);
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public open fun hashCode(): Int /* compiled code */</c>
        ///</summary>
        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RoleUid), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.roleUid.KotlinHashCode(pointer.Ref);
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public open fun toString(): String /* compiled code */</c>
        ///</summary>
        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RoleUid), "Accessing disposed object");
            // Each call reaches native code and frees the returned native string after converting
            // it.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.roleUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
