using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    /// <summary>
    /// kotlin.root.com.dordetor.galbevan.GGSubmittalCustomResponseUid
    /// </summary>
    public class GGSubmittalCustomResponseUid : KotlinWrapper
    {
        /// <summary>
        /// Wraps the native item. The UidString lambda captures the local item rather than the
        /// pointer field.
        /// </summary>
        internal GGSubmittalCustomResponseUid(GGSubmittalCustomResponseUid__Internal item) : base()
        {
            // This must be assigned before GetPinned or any member function can run.
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalCustomResponseUid;
            // The native getter is called at most once, on the first read of UidString, and the
            // result is cached. A read after disposal throws only if the value was never fetched.
            // Once cached, the text outlives disposal.
            lazyUidString = new Lazy<string>(
                () => isDisposed
                    ? throw new ObjectDisposedException(nameof(GGSubmittalCustomResponseUid), @"Accessing disposed object")
                    : model.Get_UidString.Invoke(item).UnwrapStringAndDispose());
        }
        internal readonly KotlinRef<GGSubmittalCustomResponseUid__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// Getter for the property `UidString`.
        /// </summary>
        public string UidString => lazyUidString.Value;
        private readonly Lazy<string> lazyUidString;

        /// <summary>
        /// pointer stays null if Wrap threw while constructing, hence the null-conditional call.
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
        ///  to GGSubmittalCustomResponseUid
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null is reported as castable, so TryCastFrom(null) returns null via FromPinned.
            return other == null || Lib.instance.IsInstance(
                       other.GetPinned(),
                       Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalCustomResponseUid.Type()
                   );
        }

        /// <summary>
        ///  Returns the given KotlinWrapper as a GGSubmittalCustomResponseUid
        ///  in a safe way. If the object is not castable
        ///  it will return null.
        /// </summary>
        public static GGSubmittalCustomResponseUid TryCastFrom(KotlinWrapper other)
        {
            // On success, this takes a fresh reference through FromPinned rather than reusing
            // other's pointer, so the two wrappers are disposed independently.
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        /// <summary>
        ///  Force casts the given KotlinWrapper as a GGSubmittalCustomResponseUid
        ///  If the object is not castable it will throw an exception.
        /// </summary>
        public static GGSubmittalCustomResponseUid CastFrom(KotlinWrapper other)
        {
            // Null returns null and is never treated as a failed cast.
            if (other == null) return null;

            var ret = TryCastFrom(other);
            // A null result here means a non-null object of another native type.
            if (ret == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGSubmittalCustomResponseUid");

            return ret;
        }
        #endregion

        #region Cpp pointer representations

        /// <summary>
        /// The pinned value from the stable reference is used as is, with no extra reference taken.
        /// </summary>
        internal static GGSubmittalCustomResponseUid FromStableRef(IntPtr stableRef) =>
            new GGSubmittalCustomResponseUid(new GGSubmittalCustomResponseUid__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

        /// <summary>
        ///  Get a copy of the Kotlin object.
        /// </summary>
        internal static GGSubmittalCustomResponseUid FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new GGSubmittalCustomResponseUid(new GGSubmittalCustomResponseUid__Internal { pinned = kotlinPinned.CreateNewRef() });

        /// <summary>
        /// Get a copy of the same Kotlin object
        /// </summary>
        public GGSubmittalCustomResponseUid CreateNewRef() => FromPinned(this);
        #endregion

        #region Constructors
        /// <summary>
        /// Native construction without an id. Any exception is raised to the public constructor.
        /// </summary>
        private static GGSubmittalCustomResponseUid__Internal BuildNative() {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalCustomResponseUid.GGSubmittalCustomResponseUid();
        }

        /// <exception cref="Exception">Constructor `GGSubmittalCustomResponseUid` threw a Kotlin exception</exception>
        public GGSubmittalCustomResponseUid() : this(BuildNative())
        {
        }

        /// <summary>
        /// The id text goes to the native constructor unchanged. Validation of null or empty text
        /// is left to it.
        /// </summary>
        private static GGSubmittalCustomResponseUid__Internal BuildNative(string gGSubmittalCustomResponseUid) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalCustomResponseUid.GGSubmittalCustomResponseUid_(gGSubmittalCustomResponseUid);
        }

        /// <exception cref="Exception">Constructor `GGSubmittalCustomResponseUid` threw a Kotlin exception</exception>
        public GGSubmittalCustomResponseUid(string gGSubmittalCustomResponseUid) : this(BuildNative(gGSubmittalCustomResponseUid))
        {
        }

        #endregion

        #region Member Functions

        /// <exception cref="Exception">Function `Copy` threw a Kotlin exception</exception>
        /// <exception cref="ObjectDisposedException">Self is disposed</exception>
        public GGSubmittalCustomResponseUid Copy(string gGSubmittalCustomResponseUid) 
        {
            // The check must precede the use of pointer.Ref, which is released on dispose.
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalCustomResponseUid), @"Accessing disposed object");

            // The receiver is not modified. The result is a separate wrapper built from the given
            // id text.
            return new GGSubmittalCustomResponseUid(Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalCustomResponseUid.Copy(pointer.Ref, gGSubmittalCustomResponseUid));
        }

        /// <exception cref="Exception">Function `KotlinEquals` threw a Kotlin exception</exception>
        /// <exception cref="ObjectDisposedException">Self is disposed</exception>
        internal bool KotlinEquals(KotlinAny__Internal other) 
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalCustomResponseUid), @"Accessing disposed object");

            // other is a raw native value, and this call does not take ownership of it.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalCustomResponseUid.KotlinEquals(pointer.Ref, other);
        }

        /// <exception cref="Exception">Function `KotlinHashCode` threw a Kotlin exception</exception>
        /// <exception cref="ObjectDisposedException">Self is disposed</exception>
        public int KotlinHashCode() 
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalCustomResponseUid), @"Accessing disposed object");

            // This is the native hash and is independent of GetHashCode.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalCustomResponseUid.KotlinHashCode(pointer.Ref);
        }

        /// <exception cref="Exception">Function `KotlinToString` threw a Kotlin exception</exception>
        /// <exception cref="ObjectDisposedException">Self is disposed</exception>
        public string KotlinToString() 
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalCustomResponseUid), @"Accessing disposed object");

            // The native string handle is disposed after it has been converted.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalCustomResponseUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
        #endregion
    }
}
