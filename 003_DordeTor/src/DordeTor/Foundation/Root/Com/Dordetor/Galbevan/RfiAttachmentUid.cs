using CodeGen;
using System;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    /// <summary>C#/Kotlin wrapper for <c>com.dordetor.galbevan.RfiAttachmentUid</c></summary>
    public class RfiAttachmentUid : KotlinWrapper
    {
        /// <summary>
        /// Owns this wrapper's reference to the native object. It is released in OnDispose, and
        /// every native call goes through it.
        /// </summary>
        internal readonly KotlinRef<RfiAttachmentUid__Internal> pointer;

        /// <summary>
        /// Caches the identifier text, so the native getter is called at most once per wrapper.
        /// </summary>
        private readonly Lazy<string> lazyUidString;
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public final val uidString: String
        ///	 get() = rfiAttachmentUid</c>
        ///</summary>
        public string UidString => lazyUidString.Value;

        /// <summary>C#/Kotlin wrapper constructor. NOTE: You should never need to call this. If you see this in auto-complete, use one of the other constructors</summary>
        internal RfiAttachmentUid(RfiAttachmentUid__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.rfiAttachmentUid;
            // The disposal check applies only to the first read, because later reads return the
            // cached string. The native string is freed right after it is copied into a managed
            // string.
            lazyUidString = new Lazy<string>(() => { if (isDisposed) throw new ObjectDisposedException(nameof(RfiAttachmentUid), "Accessing disposed object"); return model.Get_UidString(item).UnwrapStringAndDispose(); });
        }
        /// <summary>Called on Dispose prior to disposing the underlying Kotlin pointer</summary>
        protected override void OnDispose()
        {
            // The null-conditional call keeps disposal from throwing when the pointer was never
            // assigned.
            pointer?.Dispose();
        }

        /// <summary>Will call the kotlin toString()</summary>
        public override string ToString() { if (isDisposed) return $"[Disposed!] {base.ToString()}"; return KotlinToString(); }
        /// <summary>Returns whether or not the object can work against the Kotlin object, if the object is null, it returns true</summary>
        public static bool IsCastableFrom(KotlinWrapper other) { return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.rfiAttachmentUid.Type()); }
        /// <summary>Attempts to cast from a KotlinWrapper, returning null if the object can't be cast to RfiAttachmentUid, if the object is null, returns null</summary>
        /// <returns>Casted object to type RfiAttachmentUid, or null if casting was not possible</returns>
        public static RfiAttachmentUid TryCastFrom(KotlinWrapper other)
        {
            // A null input passes this test because IsCastableFrom returns true for null.
            // FromPinned then returns null.
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }
        /// <summary>Casts from a KotlinWrapper, throwing if the object can't be cast to RfiAttachmentUid, if the object is null, returns null</summary>
        /// <returns>Casted object to type RfiAttachmentUid</returns>
        /// <exception cref="InvalidCastException">Thrown when cast is not possible</exception>
        public static RfiAttachmentUid CastFrom(KotlinWrapper other)
        {
            // Null is handled here first, so only a non-null object of the wrong type throws.
            if (other == null)
                return null;
            var cast = TryCastFrom(other);
            if (cast == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to RfiAttachmentUid");
            return cast;
        }
        /// <summary>Creates a wrapper from the given stableRef</summary>
        internal static RfiAttachmentUid FromStableRef(IntPtr stableRef)
        {
            // No extra reference is taken here. The wrapper adopts the pinned handle obtained from
            // the stable ref.
            return new RfiAttachmentUid(new RfiAttachmentUid__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        /// <summary>Creates a wrapper from a pinned object. Use this when calling functions that return C# wrapped classes, it will allow the garbage collector to clean things up once your instance is disposed/garbage collected</summary>
        internal static RfiAttachmentUid FromPinned(IKotlinPinned kotlinPinned)
        {
            // Returns null for a null wrapper or a zero handle, so callers never get a wrapper
            // without a native object.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                return null;
            // The new reference makes this wrapper an independent owner. Each wrapper must be
            // disposed on its own.
            return new RfiAttachmentUid(new RfiAttachmentUid__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }
        /// <summary>References the Kotlin object, and returns this object if the kotlin object is the same, else returns a new instance of this object referencing the same Kotlin object. Use this to avoid double disposal. It is good practice to always call CreateNewRef when receiving object references from functions such as kotlin extension and member properties/functions as this will prevent premature destruction of the underlying object</summary>
        public RfiAttachmentUid CreateNewRef()
        { return FromPinned(this); }
        private static RfiAttachmentUid__Internal BuildNative()
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.rfiAttachmentUid.RfiAttachmentUid();
        }
        /// <summary>Wrapper constructor that wraps <c>com.dordetor.galbevan.RfiAttachmentUid</c> in Kotlin</summary>
        public RfiAttachmentUid() : this(BuildNative())
        {
        }
        private static RfiAttachmentUid__Internal BuildNative(string rfiAttachmentUid)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.rfiAttachmentUid.RfiAttachmentUid_(rfiAttachmentUid);
        }
        /// <summary>Wrapper constructor that wraps <c>com.dordetor.galbevan.RfiAttachmentUid</c> in Kotlin</summary>
        public RfiAttachmentUid(string rfiAttachmentUid) : this(BuildNative(rfiAttachmentUid))
        {
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public final  fun copy(rfiAttachmentUid: String): RfiAttachmentUid /* compiled code */</c>
        ///</summary>
        public RfiAttachmentUid Copy(string rfiAttachmentUid)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiAttachmentUid), "Accessing disposed object");
            // Returns a wrapper around a separate native object, which the caller must dispose.
            return new RfiAttachmentUid(Lib.instance.kotlin.root.com.dordetor.galbevan.rfiAttachmentUid.Copy(pointer.Ref, rfiAttachmentUid));
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public open operator fun equals(other: Any?): Boolean /* compiled code */</c>
        ///</summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiAttachmentUid), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.rfiAttachmentUid.KotlinEquals(pointer.Ref, other);
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public open fun hashCode(): Int /* compiled code */</c>
        ///</summary>
        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiAttachmentUid), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.rfiAttachmentUid.KotlinHashCode(pointer.Ref);
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public open fun toString(): String /* compiled code */</c>
        ///</summary>
        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiAttachmentUid), "Accessing disposed object");
            // The native string is freed once it has been converted. Each call goes to native code
            // again.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.rfiAttachmentUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
