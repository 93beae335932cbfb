using CodeGen;
using System;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    /// <summary>C#/Kotlin wrapper for <c>com.dordetor.galbevan.RelationshipUid</c></summary>
    public class RelationshipUid : KotlinWrapper
    {
        /// <summary>
        /// Owns this wrapper's reference to the native object. It is released in OnDispose, and
        /// every native call goes through it.
        /// </summary>
        internal readonly KotlinRef<RelationshipUid__Internal> pointer;

        /// <summary>
        /// Holds the identifier text once it has been read. The lambda runs only on the first read
        /// of UidString.
        /// </summary>
        private readonly Lazy<string> lazyUidString;
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public final val uidString: String
        ///	 get() = relationshipUid</c>
        ///</summary>
        public string UidString => lazyUidString.Value;

        /// <summary>C#/Kotlin wrapper constructor. NOTE: You should never need to call this. If you see this in auto-complete, use one of the other constructors</summary>
        internal RelationshipUid(RelationshipUid__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.relationshipUid;
            // The disposal check runs only when the value is first fetched. UnwrapStringAndDispose
            // frees the native string after copying it, so no native string outlives this call.
            lazyUidString = new Lazy<string>(() => { if (isDisposed) throw new ObjectDisposedException(nameof(RelationshipUid), "Accessing disposed object"); return model.Get_UidString(item).UnwrapStringAndDispose(); });
        }
        /// <summary>Called on Dispose prior to disposing the underlying Kotlin pointer</summary>
        protected override void OnDispose()
        {
            // The null-conditional call keeps OnDispose from throwing if the constructor failed
            // before the pointer was assigned.
            pointer?.Dispose();
        }

        /// <summary>Will call the kotlin toString()</summary>
        public override string ToString() { if (isDisposed) return $"[Disposed!] {base.ToString()}"; return KotlinToString(); }
        /// <summary>Returns whether or not the object can work against the Kotlin object, if the object is null, it returns true</summary>
        public static bool IsCastableFrom(KotlinWrapper other) { return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.relationshipUid.Type()); }
        /// <summary>Attempts to cast from a KotlinWrapper, returning null if the object can't be cast to RelationshipUid, if the object is null, returns null</summary>
        /// <returns>Casted object to type RelationshipUid, or null if casting was not possible</returns>
        public static RelationshipUid TryCastFrom(KotlinWrapper other)
        {
            // IsCastableFrom returns true for null, so a null input reaches FromPinned, which
            // returns null.
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }
        /// <summary>Casts from a KotlinWrapper, throwing if the object can't be cast to RelationshipUid, if the object is null, returns null</summary>
        /// <returns>Casted object to type RelationshipUid</returns>
        /// <exception cref="InvalidCastException">Thrown when cast is not possible</exception>
        public static RelationshipUid CastFrom(KotlinWrapper other)
        {
            // This check comes before TryCastFrom so that a null input returns null instead of
            // throwing InvalidCastException.
            if (other == null)
                return null;
            var cast = TryCastFrom(other);
            if (cast == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to RelationshipUid");
            return cast;
        }
        /// <summary>Creates a wrapper from the given stableRef</summary>
        internal static RelationshipUid FromStableRef(IntPtr stableRef)
        {
            // Unlike FromPinned, this takes no new reference. The wrapper uses the pinned handle
            // that the stable ref resolves to.
            return new RelationshipUid(new RelationshipUid__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        /// <summary>Creates a wrapper from a pinned object. Use this when calling functions that return C# wrapped classes, it will allow the garbage collector to clean things up once your instance is disposed/garbage collected</summary>
        internal static RelationshipUid FromPinned(IKotlinPinned kotlinPinned)
        {
            // A zero handle means there is no native object, so null is returned rather than a
            // wrapper around nothing.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                return null;
            // Taking a new reference gives this wrapper its own ownership. Disposing it leaves the
            // source wrapper's reference untouched.
            return new RelationshipUid(new RelationshipUid__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }
        /// <summary>References the Kotlin object, and returns this object if the kotlin object is the same, else returns a new instance of this object referencing the same Kotlin object. Use this to avoid double disposal. It is good practice to always call CreateNewRef when receiving object references from functions such as kotlin extension and member properties/functions as this will prevent premature destruction of the underlying object</summary>
        public RelationshipUid CreateNewRef()
        { return FromPinned(this); }
        private static RelationshipUid__Internal BuildNative()
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.relationshipUid.RelationshipUid();
        }
        /// <summary>Wrapper constructor that wraps <c>com.dordetor.galbevan.RelationshipUid</c> in Kotlin</summary>
        public RelationshipUid() : this(BuildNative())
        {
        }
        private static RelationshipUid__Internal BuildNative(string relationshipUid)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.relationshipUid.RelationshipUid_(relationshipUid);
        }
        /// <summary>Wrapper constructor that wraps <c>com.dordetor.galbevan.RelationshipUid</c> in Kotlin</summary>
        public RelationshipUid(string relationshipUid) : this(BuildNative(relationshipUid))
        {
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public final  fun copy(relationshipUid: String): RelationshipUid /* compiled code */</c>
        ///</summary>
        public RelationshipUid Copy(string relationshipUid)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RelationshipUid), "Accessing disposed object");
            // The result wraps a new native object, and the caller owns it and must dispose it
            // separately from this one.
            return new RelationshipUid(Lib.instance.kotlin.root.com.dordetor.galbevan.relationshipUid.Copy(pointer.Ref, relationshipUid));
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public open operator fun equals(other: Any?): Boolean /* compiled code */</c>
        ///</summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RelationshipUid), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.relationshipUid.KotlinEquals(pointer.Ref, other);
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public open fun hashCode(): Int /* compiled code */</c>
        ///</summary>
        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RelationshipUid), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.relationshipUid.KotlinHashCode(pointer.Ref);
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public open fun toString(): String /* compiled code */</c>
        ///</summary>
        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RelationshipUid), "Accessing disposed object");
            // Every call crosses to native code. The result is not cached the way UidString is.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.relationshipUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
