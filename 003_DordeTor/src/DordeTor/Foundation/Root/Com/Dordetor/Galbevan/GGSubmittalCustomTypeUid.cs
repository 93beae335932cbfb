using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    /// <summary>
    /// kotlin.root.com.dordetor.galbevan.GGSubmittalCustomTypeUid
    /// </summary>
    public class GGSubmittalCustomTypeUid : KotlinWrapper
    {
        /// <summary>
        /// The UidString lambda captures the local item, not the pointer field.
        /// </summary>
        internal GGSubmittalCustomTypeUid(GGSubmittalCustomTypeUid__Internal item) : base()
        {
            // This is assigned first because GetPinned and every member function read pointer.
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalCustomTypeUid;
            // The id text is read from the native side once and then cached. The disposed check
            // guards only that first read, so a value fetched earlier is still returned after
            // disposal.
            lazyUidString = new Lazy<string>(
                () => isDisposed
                    ? throw new ObjectDisposedException(nameof(GGSubmittalCustomTypeUid), @"Accessing disposed object")
                    : model.Get_UidString.Invoke(item).UnwrapStringAndDispose());
        }
        internal readonly KotlinRef<GGSubmittalCustomTypeUid__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// Getter for the property `UidString`.
        /// </summary>
        public string UidString => lazyUidString.Value;
        private readonly Lazy<string> lazyUidString;

        /// <summary>
        /// pointer is null if Wrap threw mid-construction, so the null-conditional call is
        /// required.
        /// </summary>
        protected override void OnDispose() => pointer?.Dispose();

        /// <summary>
        /// Invokes kotlin's toString function on the underlying Kotlin Object
        /// </summary>
        /// <returns>A human readable string</returns>
        public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();

        #region Type Cast/Check Functions

        /// <summary>
        ///  Checks if the given KotlinWrapper can be safely type casted
        ///  to GGSubmittalCustomTypeUid
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null passes this check, which lets TryCastFrom(null) return null through FromPinned.
            return other == null || Lib.instance.IsInstance(
                       other.GetPinned(),
                       Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalCustomTypeUid.Type()
                   );
        }

        /// <summary>
        ///  Returns the given KotlinWrapper as a GGSubmittalCustomTypeUid
        ///  in a safe way. If the object is not castable
        ///  it will return null.
        /// </summary>
        public static GGSubmittalCustomTypeUid TryCastFrom(KotlinWrapper other)
        {
            // The result takes a new reference, so disposing it never disposes other.
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        /// <summary>
        ///  Force casts the given KotlinWrapper as a GGSubmittalCustomTypeUid
        ///  If the object is not castable it will throw an exception.
        /// </summary>
        public static GGSubmittalCustomTypeUid CastFrom(KotlinWrapper other)
        {
            // Null yields null with no exception.
            if (other == null) return null;

            var ret = TryCastFrom(other);
            // A null result means other is non-null but not this native type.
            if (ret == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGSubmittalCustomTypeUid");

            return ret;
        }
        #endregion

        #region Cpp pointer representations

        /// <summary>
        /// This uses the pinned value straight from the stable reference, without CreateNewRef.
        /// </summary>
        internal static GGSubmittalCustomTypeUid FromStableRef(IntPtr stableRef) =>
            new GGSubmittalCustomTypeUid(new GGSubmittalCustomTypeUid__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

        /// <summary>
        ///  Get a copy of the Kotlin object.
        /// </summary>
        internal static GGSubmittalCustomTypeUid FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new GGSubmittalCustomTypeUid(new GGSubmittalCustomTypeUid__Internal { pinned = kotlinPinned.CreateNewRef() });

        /// <summary>
        /// Get a copy of the same Kotlin object
        /// </summary>
        public GGSubmittalCustomTypeUid CreateNewRef() => FromPinned(this);
        #endregion

        #region Constructors
        /// <summary>
        /// Native construction with no id. Exceptions reach the public constructor.
        /// </summary>
        private static GGSubmittalCustomTypeUid__Internal BuildNative() {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalCustomTypeUid.GGSubmittalCustomTypeUid();
        }

        /// <exception cref="Exception">Constructor `GGSubmittalCustomTypeUid` threw a Kotlin exception</exception>
        public GGSubmittalCustomTypeUid() : this(BuildNative())
        {
        }

        /// <summary>
        /// The id text is forwarded unchanged, and any checks on it happen natively.
        /// </summary>
        private static GGSubmittalCustomTypeUid__Internal BuildNative(string gGSubmittalCustomTypeUid) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalCustomTypeUid.GGSubmittalCustomTypeUid_(gGSubmittalCustomTypeUid);
        }

        /// <exception cref="Exception">Constructor `GGSubmittalCustomTypeUid` threw a Kotlin exception</exception>
        public GGSubmittalCustomTypeUid(string gGSubmittalCustomTypeUid) : this(BuildNative(gGSubmittalCustomTypeUid))
        {
        }

        #endregion

        #region Member Functions

        /// <exception cref="Exception">Function `Copy` threw a Kotlin exception</exception>
        /// <exception cref="ObjectDisposedException">Self is disposed</exception>
        public GGSubmittalCustomTypeUid Copy(string gGSubmittalCustomTypeUid) 
        {
            // This must be checked before pointer.Ref is touched, since disposal releases it.
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalCustomTypeUid), @"Accessing disposed object");

            // Returns a new wrapper for the given id text. This instance is untouched.
            return new GGSubmittalCustomTypeUid(Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalCustomTypeUid.Copy(pointer.Ref, gGSubmittalCustomTypeUid));
        }

        /// <exception cref="Exception">Function `KotlinEquals` threw a Kotlin exception</exception>
        /// <exception cref="ObjectDisposedException">Self is disposed</exception>
        internal bool KotlinEquals(KotlinAny__Internal other) 
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalCustomTypeUid), @"Accessing disposed object");

            // other is raw native input, and ownership stays with the caller.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalCustomTypeUid.KotlinEquals(pointer.Ref, other);
        }

        /// <exception cref="Exception">Function `KotlinHashCode` threw a Kotlin exception</exception>
        /// <exception cref="ObjectDisposedException">Self is disposed</exception>
        public int KotlinHashCode() 
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalCustomTypeUid), @"Accessing disposed object");

            // The native hash, separate from GetHashCode.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalCustomTypeUid.KotlinHashCode(pointer.Ref);
        }

        /// <exception cref="Exception">Function `KotlinToString` threw a Kotlin exception</exception>
        /// <exception cref="ObjectDisposedException">Self is disposed</exception>
        public string KotlinToString() 
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalCustomTypeUid), @"Accessing disposed object");

            // Disposes the native string handle after conversion.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalCustomTypeUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
        #endregion
    }
}
