using CodeGen;
using System;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    /// <summary>C#/Kotlin wrapper for <c>com.dordetor.galbevan.RfiUid</c></summary>
    public class RfiUid : KotlinWrapper
    {
        /// <summary>
        /// Owns this wrapper's reference to the native object. It is released in OnDispose, and
        /// every native call goes through it.
        /// </summary>
        internal readonly KotlinRef<RfiUid__Internal> pointer;

        /// <summary>
        /// The identifier text is computed once and reused for every later read.
        /// </summary>
        private readonly Lazy<string> lazyUidString;
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public final val uidString: String
        ///	 get() = rfiUid</c>
        ///</summary>
        public string UidString => lazyUidString.Value;

        /// <summary>C#/Kotlin wrapper constructor. NOTE: You should never need to call this. If you see this in auto-complete, use one of the other constructors</summary>
        internal RfiUid(RfiUid__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.rfiUid;
            // The disposal check covers only the first read, because later reads use the cached
            // value. The native string is freed as soon as it has been copied.
            lazyUidString = new Lazy<string>(() => { if (isDisposed) throw new ObjectDisposedException(nameof(RfiUid), "Accessing disposed object"); return model.Get_UidString(item).UnwrapStringAndDispose(); });
        }
        /// <summary>Called on Dispose prior to disposing the underlying Kotlin pointer</summary>
        protected override void OnDispose()
        {
            // The null-conditional call lets OnDispose run without throwing even if the pointer is
            // null.
            pointer?.Dispose();
        }

        /// <summary>Will call the kotlin toString()</summary>
        public override string ToString() { if (isDisposed) return $"[Disposed!] {base.ToString()}"; return KotlinToString(); }
        /// <summary>Returns whether or not the object can work against the Kotlin object, if the object is null, it returns true</summary>
        public static bool IsCastableFrom(KotlinWrapper other) { return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.rfiUid.Type()); }
        /// <summary>Attempts to cast from a KotlinWrapper, returning null if the object can't be cast to RfiUid, if the object is null, returns null</summary>
        /// <returns>Casted object to type RfiUid, or null if casting was not possible</returns>
        public static RfiUid TryCastFrom(KotlinWrapper other)
        {
            // A null input is treated as castable, so it reaches FromPinned and comes back as
            // null.
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }
        /// <summary>Casts from a KotlinWrapper, throwing if the object can't be cast to RfiUid, if the object is null, returns null</summary>
        /// <returns>Casted object to type RfiUid</returns>
        /// <exception cref="InvalidCastException">Thrown when cast is not possible</exception>
        public static RfiUid CastFrom(KotlinWrapper other)
        {
            // Handles null before the cast attempt, so the exception only ever reflects an actual
            // type mismatch.
            if (other == null)
                return null;
            var cast = TryCastFrom(other);
            if (cast == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to RfiUid");
            return cast;
        }
        /// <summary>Creates a wrapper from the given stableRef</summary>
        internal static RfiUid FromStableRef(IntPtr stableRef)
        {
            // Uses the stable ref's pinned handle as is, without calling CreateNewRef.
            return new RfiUid(new RfiUid__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        /// <summary>Creates a wrapper from a pinned object. Use this when calling functions that return C# wrapped classes, it will allow the garbage collector to clean things up once your instance is disposed/garbage collected</summary>
        internal static RfiUid FromPinned(IKotlinPinned kotlinPinned)
        {
            // Null or zero yields null, so a returned wrapper always refers to a native object.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                return null;
            // Takes a separate reference so this wrapper's disposal does not affect the source.
            return new RfiUid(new RfiUid__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }
        /// <summary>References the Kotlin object, and returns this object if the kotlin object is the same, else returns a new instance of this object referencing the same Kotlin object. Use this to avoid double disposal. It is good practice to always call CreateNewRef when receiving object references from functions such as kotlin extension and member properties/functions as this will prevent premature destruction of the underlying object</summary>
        public RfiUid CreateNewRef()
        { return FromPinned(this); }
        private static RfiUid__Internal BuildNative()
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.rfiUid.RfiUid();
        }
        /// <summary>Wrapper constructor that wraps <c>com.dordetor.galbevan.RfiUid</c> in Kotlin</summary>
        public RfiUid() : this(BuildNative())
        {
        }
        private static RfiUid__Internal BuildNative(string rfiUid)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.rfiUid.RfiUid_(rfiUid);
        }
        /// <summary>Wrapper constructor that wraps <c>com.dordetor.galbevan.RfiUid</c> in Kotlin</summary>
        public RfiUid(string rfiUid) : this(BuildNative(rfiUid))
        {
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public final  fun copy(rfiUid: String): RfiUid /* compiled code */</c>
        ///</summary>
        public RfiUid Copy(string rfiUid)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiUid), "Accessing disposed object");
            // The returned wrapper owns a new native object and needs its own disposal.
            return new RfiUid(Lib.instance.kotlin.root.com.dordetor.galbevan.rfiUid.Copy(pointer.Ref, rfiUid));
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public open operator fun equals(other: Any?): Boolean /* compiled code */</c>
        ///</summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiUid), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.rfiUid.KotlinEquals(pointer.Ref, other);
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public open fun hashCode(): Int /* compiled code */</c>
        ///</summary>
        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiUid), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.rfiUid.KotlinHashCode(pointer.Ref);
        }

        ///<summary>Kotlin method <c>@Synchronized
        ///public open fun toString(): String /* compiled code */</c>
        ///</summary>
        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiUid), "Accessing disposed object");
            // Converts and frees the native string on each call, with no caching.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.rfiUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
