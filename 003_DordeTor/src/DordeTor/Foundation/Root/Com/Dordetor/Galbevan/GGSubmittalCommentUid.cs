using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    /// <summary>
    /// kotlin.root.com.dordetor.galbevan.GGSubmittalCommentUid
    /// </summary>
    public class GGSubmittalCommentUid : KotlinWrapper
    {
        /// <summary>
        /// Wraps the native item. The UidString lambda captures the local item rather than pointer.
        /// </summary>
        internal GGSubmittalCommentUid(GGSubmittalCommentUid__Internal item) : base()
        {
            // This must run before anything reads pointer, including GetPinned and every member
            // function.
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalCommentUid;
            // The id text is fetched from the native side at most once and then cached. The
            // disposed check runs only on that first read, so a value read before disposal is
            // still returned afterwards.
            lazyUidString = new Lazy<string>(
                () => isDisposed
                    ? throw new ObjectDisposedException(nameof(GGSubmittalCommentUid), @"Accessing disposed object")
                    : model.Get_UidString.Invoke(item).UnwrapStringAndDispose());
        }
        internal readonly KotlinRef<GGSubmittalCommentUid__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// Getter for the property `UidString`.
        /// </summary>
        public string UidString => lazyUidString.Value;
        private readonly Lazy<string> lazyUidString;

        /// <summary>
        /// pointer can be null here if Wrap threw during construction, so the null-conditional call
        /// is needed.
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
        ///  to GGSubmittalCommentUid
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null argument counts as castable, so TryCastFrom(null) reaches FromPinned(null)
            // and yields null rather than failing.
            return other == null || Lib.instance.IsInstance(
                       other.GetPinned(),
                       Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalCommentUid.Type()
                   );
        }

        /// <summary>
        ///  Returns the given KotlinWrapper as a GGSubmittalCommentUid
        ///  in a safe way. If the object is not castable
        ///  it will return null.
        /// </summary>
        public static GGSubmittalCommentUid TryCastFrom(KotlinWrapper other)
        {
            // A successful cast takes a new reference instead of sharing other's pointer, so
            // disposing either wrapper leaves the other usable.
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        /// <summary>
        ///  Force casts the given KotlinWrapper as a GGSubmittalCommentUid
        ///  If the object is not castable it will throw an exception.
        /// </summary>
        public static GGSubmittalCommentUid CastFrom(KotlinWrapper other)
        {
            // Null maps to null without an exception, matching IsCastableFrom treating null as
            // castable.
            if (other == null) return null;

            var ret = TryCastFrom(other);
            // Reaching here means other is non-null but is a different native type.
            if (ret == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGSubmittalCommentUid");

            return ret;
        }
        #endregion

        #region Cpp pointer representations

        /// <summary>
        /// This uses the pinned value from the stable reference directly, without calling
        /// CreateNewRef.
        /// </summary>
        internal static GGSubmittalCommentUid FromStableRef(IntPtr stableRef) =>
            new GGSubmittalCommentUid(new GGSubmittalCommentUid__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

        /// <summary>
        ///  Get a copy of the Kotlin object.
        /// </summary>
        internal static GGSubmittalCommentUid FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new GGSubmittalCommentUid(new GGSubmittalCommentUid__Internal { pinned = kotlinPinned.CreateNewRef() });

        /// <summary>
        /// Get a copy of the same Kotlin object
        /// </summary>
        public GGSubmittalCommentUid CreateNewRef() => FromPinned(this);
        #endregion

        #region Constructors
        /// <summary>
        /// Builds the native object with no id argument. Any native exception surfaces from the
        /// public constructor.
        /// </summary>
        private static GGSubmittalCommentUid__Internal BuildNative() {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalCommentUid.GGSubmittalCommentUid();
        }

        /// <exception cref="Exception">Constructor `GGSubmittalCommentUid` threw a Kotlin exception</exception>
        public GGSubmittalCommentUid() : this(BuildNative())
        {
        }

        /// <summary>
        /// Passes the id text to the native constructor unchanged. Null or empty input is handled
        /// by the native side.
        /// </summary>
        private static GGSubmittalCommentUid__Internal BuildNative(string gGSubmittalCommentUid) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalCommentUid.GGSubmittalCommentUid_(gGSubmittalCommentUid);
        }

        /// <exception cref="Exception">Constructor `GGSubmittalCommentUid` threw a Kotlin exception</exception>
        public GGSubmittalCommentUid(string gGSubmittalCommentUid) : this(BuildNative(gGSubmittalCommentUid))
        {
        }

        #endregion

        #region Member Functions

        /// <exception cref="Exception">Function `Copy` threw a Kotlin exception</exception>
        /// <exception cref="ObjectDisposedException">Self is disposed</exception>
        public GGSubmittalCommentUid Copy(string gGSubmittalCommentUid) 
        {
            // The disposed check comes first because pointer.Ref is unusable once the reference
            // has been released.
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalCommentUid), @"Accessing disposed object");

            // This returns a new wrapper built from the given id text and leaves this instance
            // unchanged.
            return new GGSubmittalCommentUid(Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalCommentUid.Copy(pointer.Ref, gGSubmittalCommentUid));
        }

        /// <exception cref="Exception">Function `KotlinEquals` threw a Kotlin exception</exception>
        /// <exception cref="ObjectDisposedException">Self is disposed</exception>
        internal bool KotlinEquals(KotlinAny__Internal other) 
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalCommentUid), @"Accessing disposed object");

            // other is passed through as a raw native value, so the caller keeps ownership of it.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalCommentUid.KotlinEquals(pointer.Ref, other);
        }

        /// <exception cref="Exception">Function `KotlinHashCode` threw a Kotlin exception</exception>
        /// <exception cref="ObjectDisposedException">Self is disposed</exception>
        public int KotlinHashCode() 
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalCommentUid), @"Accessing disposed object");

            // This comes from the native object, not from GetHashCode.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalCommentUid.KotlinHashCode(pointer.Ref);
        }

        /// <exception cref="Exception">Function `KotlinToString` threw a Kotlin exception</exception>
        /// <exception cref="ObjectDisposedException">Self is disposed</exception>
        public string KotlinToString() 
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalCommentUid), @"Accessing disposed object");

            // The native string handle is released once it has been converted.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalCommentUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
        #endregion
    }
}
