/*
 * Wraps a native document identifier and exposes its string form, equality, hashing and text
 * through Lib.instance.kotlin.root.com.dordetor.galbevan.documentUid. A wrapper either creates a
 * new native object (with or without a string) or wraps an existing one via the cast and reference
 * factories. The handle is kept in pointer for every later native call. UidString is read from the
 * native side once, on first access, and cached for the life of the wrapper.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {

    public class DocumentUid : KotlinWrapper {
        /// <summary>
        /// Handle to the native object, released by OnDispose and exposed through GetPinned for the
        /// cast helpers.
        /// </summary>
        internal readonly KotlinRef<DocumentUid__Internal> pointer;

        private readonly Lazy<String> lazyUidString;

        internal override IntPtr GetPinned() {
            return pointer.Pinned;
        }

        public String UidString {
            get {
                return lazyUidString.Value;
            }
        }

        /// <summary>
        /// item.Wrap() provides the handle that is stored and later disposed. The lazy getter
        /// instead captures the raw item and the documentUid namespace object.
        /// </summary>
        internal DocumentUid(DocumentUid__Internal item) {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.documentUid;
            // Lazy with default settings runs this getter once under a lock and caches the result.
            // The disposal check therefore only guards the first read. If that first read happens
            // after disposal, the ObjectDisposedException is cached and rethrown on every later
            // read.
            this.lazyUidString = new Lazy<String>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException($"{nameof(DocumentUid)}", "Accessing disposed object");
                }

                return model.Get_UidString(item).UnwrapStringAndDispose();
            });
        }

        protected override void OnDispose() {
            pointer?.Dispose();
        }

        public override string ToString() {
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            else {
                // Unlike CSharpInterop, a live wrapper asks the native object for its own text
                // here.
                return KotlinToString();
            }
        }

        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) returns null rather than throwing.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.documentUid.Type());
        }

        public static DocumentUid TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return FromPinned(other);
            }
            return null;
        }

        public static DocumentUid CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }

            var x = TryCastFrom(other);
            if (x == null) {
                throw new InvalidCastException(String.Format("Cannot cast from {0} to {1}", other.GetType(), "DocumentUid"));
            }
            return x;
        }

        internal static DocumentUid FromStableRef(IntPtr stableRef) {
            var pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
            return new DocumentUid(new DocumentUid__Internal { pinned = pinned.pinned });
        }

        /// <summary>
        /// Null input or a zero pinned pointer gives null. Otherwise a fresh reference from
        /// CreateNewRef lets the new wrapper be disposed independently of its source.
        /// </summary>
        internal static DocumentUid FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }
            return new DocumentUid(new DocumentUid__Internal { pinned = kotlinPinned.CreateNewRef() });
        }

        public DocumentUid CreateNewRef() {
            return FromPinned(this);
        }

        private static DocumentUid__Internal BuildNative() {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.documentUid.DocumentUid();
        }

        /// <summary>
        /// Uses the argument-less native constructor.
        /// </summary>
        public DocumentUid() : this(BuildNative()) {
        }

        private static DocumentUid__Internal BuildNative(string documentUid) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.documentUid.DocumentUid_(((String)documentUid));
        }

        /// <summary>
        /// Builds the native object from the given string through DocumentUid_, the native
        /// constructor that takes an argument.
        /// </summary>
        public DocumentUid(string documentUid) : this(BuildNative(documentUid)) {
        }

        /// <summary>
        /// Returns a separate wrapper around the native copy, which needs its own disposal.
        /// </summary>
        public DocumentUid Copy(string documentUid) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(DocumentUid)}", "Accessing disposed object");
            }

            return new DocumentUid(Lib.instance.kotlin.root.com.dordetor.galbevan.documentUid.Copy(pointer.Ref,((String)documentUid)));
        }

        /// <summary>
        /// Internal because it takes a raw KotlinAny__Internal. The comparison is done entirely on
        /// the native side.
        /// </summary>
        internal Boolean KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(DocumentUid)}", "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.documentUid.KotlinEquals(pointer.Ref,((KotlinAny__Internal)other));
        }

        /// <summary>
        /// The hash is fetched from the native object on every call and is not cached, unlike
        /// UidString.
        /// </summary>
        public Int32 KotlinHashCode() {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(DocumentUid)}", "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.documentUid.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// The native string is unwrapped and its handle released. ToString relies on this while
        /// the wrapper is live.
        /// </summary>
        public String KotlinToString() {
            if (isDisposed) {
                throw new ObjectDisposedException($"{nameof(DocumentUid)}", "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.documentUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
