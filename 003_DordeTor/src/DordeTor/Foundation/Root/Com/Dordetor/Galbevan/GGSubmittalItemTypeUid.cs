using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    /// <summary>
    /// kotlin.root.com.dordetor.galbevan.GGSubmittalItemTypeUid
    /// </summary>
    public class GGSubmittalItemTypeUid : KotlinWrapper
    {
        /// <summary>
        /// The UidString lambda captures the local item rather than pointer.
        /// </summary>
        internal GGSubmittalItemTypeUid(GGSubmittalItemTypeUid__Internal item) : base()
        {
            // This is set before any code path reads pointer.
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalItemTypeUid;
            // The id text is fetched lazily, once, and cached. Only an unfetched value throws
            // after disposal; a cached one is returned even after Dispose.
            lazyUidString = new Lazy<string>(
                () => isDisposed
                    ? throw new ObjectDisposedException(nameof(GGSubmittalItemTypeUid), @"Accessing disposed object")
                    : model.Get_UidString.Invoke(item).UnwrapStringAndDispose());
        }
        internal readonly KotlinRef<GGSubmittalItemTypeUid__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// Getter for the property `UidString`.
        /// </summary>
        public string UidString => lazyUidString.Value;
        private readonly Lazy<string> lazyUidString;

        /// <summary>
        /// pointer may be null when Wrap threw during construction.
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
        ///  to GGSubmittalItemTypeUid
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Treats null as castable, so TryCastFrom(null) gives null.
            return other == null || Lib.instance.IsInstance(
                       other.GetPinned(),
                       Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalItemTypeUid.Type()
                   );
        }

        /// <summary>
        ///  Returns the given KotlinWrapper as a GGSubmittalItemTypeUid
        ///  in a safe way. If the object is not castable
        ///  it will return null.
        /// </summary>
        public static GGSubmittalItemTypeUid TryCastFrom(KotlinWrapper other)
        {
            // Takes a new reference, leaving other's lifetime independent of the result.
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        /// <summary>
        ///  Force casts the given KotlinWrapper as a GGSubmittalItemTypeUid
        ///  If the object is not castable it will throw an exception.
        /// </summary>
        public static GGSubmittalItemTypeUid CastFrom(KotlinWrapper other)
        {
            // Null maps to null rather than to an InvalidCastException.
            if (other == null) return null;

            var ret = TryCastFrom(other);
            // Reached only for a non-null object of a different native type.
            if (ret == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGSubmittalItemTypeUid");

            return ret;
        }
        #endregion

        #region Cpp pointer representations

        /// <summary>
        /// No new reference is taken here; the stable reference's pinned value is used directly.
        /// </summary>
        internal static GGSubmittalItemTypeUid FromStableRef(IntPtr stableRef) =>
            new GGSubmittalItemTypeUid(new GGSubmittalItemTypeUid__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

        /// <summary>
        ///  Get a copy of the Kotlin object.
        /// </summary>
        internal static GGSubmittalItemTypeUid FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new GGSubmittalItemTypeUid(new GGSubmittalItemTypeUid__Internal { pinned = kotlinPinned.CreateNewRef() });

        /// <summary>
        /// Get a copy of the same Kotlin object
        /// </summary>
        public GGSubmittalItemTypeUid CreateNewRef() => FromPinned(this);
        #endregion

        #region Constructors
        /// <summary>
        /// Builds the native object without an id. Any native exception surfaces to the caller.
        /// </summary>
        private static GGSubmittalItemTypeUid__Internal BuildNative() {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalItemTypeUid.GGSubmittalItemTypeUid();
        }

        /// <exception cref="Exception">Constructor `GGSubmittalItemTypeUid` threw a Kotlin exception</exception>
        public GGSubmittalItemTypeUid() : this(BuildNative())
        {
        }

        /// <summary>
        /// Passes the id text through unchanged for native validation.
        /// </summary>
        private static GGSubmittalItemTypeUid__Internal BuildNative(string gGSubmittalItemTypeUid) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalItemTypeUid.GGSubmittalItemTypeUid_(gGSubmittalItemTypeUid);
        }

        /// <exception cref="Exception">Constructor `GGSubmittalItemTypeUid` threw a Kotlin exception</exception>
        public GGSubmittalItemTypeUid(string gGSubmittalItemTypeUid) : this(BuildNative(gGSubmittalItemTypeUid))
        {
        }

        #endregion

        #region Member Functions

        /// <exception cref="Exception">Function `Copy` threw a Kotlin exception</exception>
        /// <exception cref="ObjectDisposedException">Self is disposed</exception>
        public GGSubmittalItemTypeUid Copy(string gGSubmittalItemTypeUid) 
        {
            // The disposed check guards the pointer.Ref use that follows.
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalItemTypeUid), @"Accessing disposed object");

            // The result is a new wrapper with the given id text, and this one is unchanged.
            return new GGSubmittalItemTypeUid(Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalItemTypeUid.Copy(pointer.Ref, gGSubmittalItemTypeUid));
        }

        /// <exception cref="Exception">Function `KotlinEquals` threw a Kotlin exception</exception>
        /// <exception cref="ObjectDisposedException">Self is disposed</exception>
        internal bool KotlinEquals(KotlinAny__Internal other) 
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalItemTypeUid), @"Accessing disposed object");

            // other stays owned by the caller.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalItemTypeUid.KotlinEquals(pointer.Ref, other);
        }

        /// <exception cref="Exception">Function `KotlinHashCode` threw a Kotlin exception</exception>
        /// <exception cref="ObjectDisposedException">Self is disposed</exception>
        public int KotlinHashCode() 
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalItemTypeUid), @"Accessing disposed object");

            // Native hash, not GetHashCode.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalItemTypeUid.KotlinHashCode(pointer.Ref);
        }

        /// <exception cref="Exception">Function `KotlinToString` threw a Kotlin exception</exception>
        /// <exception cref="ObjectDisposedException">Self is disposed</exception>
        public string KotlinToString() 
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalItemTypeUid), @"Accessing disposed object");

            // The native string handle is released after conversion.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalItemTypeUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
        #endregion
    }
}
