using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    /// <summary>
    /// kotlin.root.com.dordetor.galbevan.GGSubmittalItemUid
    /// </summary>
    public class GGSubmittalItemUid : KotlinWrapper
    {
        /// <summary>
        /// The UidString lambda captures the local item, not the pointer field.
        /// </summary>
        internal GGSubmittalItemUid(GGSubmittalItemUid__Internal item) : base()
        {
            // pointer must be set before GetPinned or any member function runs.
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalItemUid;
            // The native getter runs only on the first UidString read, and its result is cached.
            // After disposal, only a never-read value throws.
            lazyUidString = new Lazy<string>(
                () => isDisposed
                    ? throw new ObjectDisposedException(nameof(GGSubmittalItemUid), @"Accessing disposed object")
                    : model.Get_UidString.Invoke(item).UnwrapStringAndDispose());
        }
        internal readonly KotlinRef<GGSubmittalItemUid__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// Getter for the property `UidString`.
        /// </summary>
        public string UidString => lazyUidString.Value;
        private readonly Lazy<string> lazyUidString;

        /// <summary>
        /// Null-conditional because pointer is unset if Wrap threw.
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
        ///  to GGSubmittalItemUid
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null counts as castable, so TryCastFrom(null) returns null.
            return other == null || Lib.instance.IsInstance(
                       other.GetPinned(),
                       Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalItemUid.Type()
                   );
        }

        /// <summary>
        ///  Returns the given KotlinWrapper as a GGSubmittalItemUid
        ///  in a safe way. If the object is not castable
        ///  it will return null.
        /// </summary>
        public static GGSubmittalItemUid TryCastFrom(KotlinWrapper other)
        {
            // A fresh reference is taken, so the result and other are disposed separately.
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        /// <summary>
        ///  Force casts the given KotlinWrapper as a GGSubmittalItemUid
        ///  If the object is not castable it will throw an exception.
        /// </summary>
        public static GGSubmittalItemUid CastFrom(KotlinWrapper other)
        {
            // Null returns null, not an exception.
            if (other == null) return null;

            var ret = TryCastFrom(other);
            // Means a non-null object of another native type.
            if (ret == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGSubmittalItemUid");

            return ret;
        }
        #endregion

        #region Cpp pointer representations

        /// <summary>
        /// Uses the stable reference's pinned value directly, with no CreateNewRef.
        /// </summary>
        internal static GGSubmittalItemUid FromStableRef(IntPtr stableRef) =>
            new GGSubmittalItemUid(new GGSubmittalItemUid__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

        /// <summary>
        ///  Get a copy of the Kotlin object.
        /// </summary>
        internal static GGSubmittalItemUid FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new GGSubmittalItemUid(new GGSubmittalItemUid__Internal { pinned = kotlinPinned.CreateNewRef() });

        /// <summary>
        /// Get a copy of the same Kotlin object
        /// </summary>
        public GGSubmittalItemUid CreateNewRef() => FromPinned(this);
        #endregion

        #region Constructors
        /// <summary>
        /// Native construction with no id argument.
        /// </summary>
        private static GGSubmittalItemUid__Internal BuildNative() {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalItemUid.GGSubmittalItemUid();
        }

        /// <exception cref="Exception">Constructor `GGSubmittalItemUid` threw a Kotlin exception</exception>
        public GGSubmittalItemUid() : this(BuildNative())
        {
        }

        /// <summary>
        /// Forwards the id text unchanged to the native constructor.
        /// </summary>
        private static GGSubmittalItemUid__Internal BuildNative(string gGSubmittalItemUid) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalItemUid.GGSubmittalItemUid_(gGSubmittalItemUid);
        }

        /// <exception cref="Exception">Constructor `GGSubmittalItemUid` threw a Kotlin exception</exception>
        public GGSubmittalItemUid(string gGSubmittalItemUid) : this(BuildNative(gGSubmittalItemUid))
        {
        }

        #endregion

        #region Member Functions

        /// <exception cref="Exception">Function `Copy` threw a Kotlin exception</exception>
        /// <exception cref="ObjectDisposedException">Self is disposed</exception>
        public GGSubmittalItemUid Copy(string gGSubmittalItemUid) 
        {
            // Must precede the pointer.Ref access, which is invalid after disposal.
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalItemUid), @"Accessing disposed object");

            // Builds a separate wrapper from the given id text and leaves this one as it is.
            return new GGSubmittalItemUid(Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalItemUid.Copy(pointer.Ref, gGSubmittalItemUid));
        }

        /// <exception cref="Exception">Function `KotlinEquals` threw a Kotlin exception</exception>
        /// <exception cref="ObjectDisposedException">Self is disposed</exception>
        internal bool KotlinEquals(KotlinAny__Internal other) 
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalItemUid), @"Accessing disposed object");

            // other remains owned by the caller.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalItemUid.KotlinEquals(pointer.Ref, other);
        }

        /// <exception cref="Exception">Function `KotlinHashCode` threw a Kotlin exception</exception>
        /// <exception cref="ObjectDisposedException">Self is disposed</exception>
        public int KotlinHashCode() 
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalItemUid), @"Accessing disposed object");

            // Comes from the native object and is unrelated to GetHashCode.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalItemUid.KotlinHashCode(pointer.Ref);
        }

        /// <exception cref="Exception">Function `KotlinToString` threw a Kotlin exception</exception>
        /// <exception cref="ObjectDisposedException">Self is disposed</exception>
        public string KotlinToString() 
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalItemUid), @"Accessing disposed object");

            // The native string handle is disposed after conversion.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalItemUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
        #endregion
    }
}
