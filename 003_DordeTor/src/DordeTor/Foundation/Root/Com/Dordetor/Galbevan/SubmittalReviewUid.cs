/*
 * Exposes a Kotlin identifier object to .NET with construction, copying, equality, hashing,
 * printing and a cached uid string. Each wrapper holds one KotlinRef in pointer, which is passed
 * as pointer.Ref to the submittalReviewUid model on Lib.instance and released in OnDispose.
 * FromPinned, FromStableRef, CreateNewRef and the cast helpers all build a new internal value and
 * hand it to the internal constructor. Every method that reaches Kotlin throws
 * ObjectDisposedException after disposal, and ToString avoids Kotlin altogether once disposed.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    using System;
    using global::CodeGen;

    public class SubmittalReviewUid : KotlinWrapper {
        /// <summary>
        /// The reference this wrapper owns and releases in OnDispose; GetPinned returns its pinned
        /// handle.
        /// </summary>
        internal readonly KotlinRef<global::CodeGen.SubmittalReviewUid__Internal> pointer;
        /// <summary>
        /// Lazily holds the uid string. Whatever the first read produced, whether a value or a
        /// disposal exception, is what every later read returns, as System.Lazy caches both.
        /// </summary>
        private readonly System.Lazy<string> lazyUidString;

        internal override nint GetPinned() {
            return this.pointer.Pinned;
        }

        public string UidString {
            get {
                return this.lazyUidString.Value;
            }
        }

        /// <summary>
        /// Wrapping item sets pointer; the lazy factory keeps item and the model so that the uid
        /// string is fetched only on demand.
        /// </summary>
        internal SubmittalReviewUid(global::CodeGen.SubmittalReviewUid__Internal item) {
            this.pointer = item.Wrap();

            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.submittalReviewUid;
            this.lazyUidString = new System.Lazy<string>(() => {
                // Disposal is tested at the moment of first read, not when the wrapper is created.
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException(nameof(SubmittalReviewUid), "Accessing disposed object");
                }
                // The Kotlin string handle is unwrapped and disposed together.
                return model.Get_UidString(item).UnwrapStringAndDispose();
            });
        }

        protected override void OnDispose() {
            // Skips the release without error when pointer is null.
            this.pointer?.Dispose();
        }

        public override string ToString() {
            // This guard avoids calling KotlinToString, which throws once the wrapper is disposed.
            if (this.isDisposed) { return "[Disposed!] " + base.ToString(); }
            return this.KotlinToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other) {
            // Null passes the check; otherwise Kotlin decides from the pinned handle whether the
            // object is an instance of this type.
            return other == null ? true : Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.submittalReviewUid.Type());
        }

        public static SubmittalReviewUid TryCastFrom(KotlinWrapper other) {
            // For null or a zero handle, FromPinned yields null, so this returns null in both
            // cases.
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static SubmittalReviewUid CastFrom(KotlinWrapper other) {
            // Returns null for null so that only real mismatches throw below.
            if (other == null) { return null; }
            var value = TryCastFrom(other);
            // Example: a wrapper over another Kotlin type fails IsInstance, TryCastFrom gives
            // null, and the InvalidCastException names that wrapper's .NET type.
            if (value == null) {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(SubmittalReviewUid)}");
            }
            return value;
        }

        internal static SubmittalReviewUid FromStableRef(nint stableRef) {
            var newInternal = new global::CodeGen.SubmittalReviewUid__Internal {
                // Resolves the stable reference through Kotlin and wraps the resulting pinned
                // handle.
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            };
            return new SubmittalReviewUid(newInternal);
        }

        internal static SubmittalReviewUid FromPinned(IKotlinPinned kotlinPinned) {
            // A null source or a zero handle produces no wrapper.
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }

            var newInternal = new global::CodeGen.SubmittalReviewUid__Internal {
                // A fresh reference is requested from the source instead of its own handle being
                // reused.
                pinned = kotlinPinned.CreateNewRef()
            };
            return new SubmittalReviewUid(newInternal);
        }

        public SubmittalReviewUid CreateNewRef() {
            // Delegates to FromPinned with this wrapper as the source, so a zero handle gives
            // null.
            return FromPinned(this);
        }
 
        private static global::CodeGen.SubmittalReviewUid__Internal BuildNative() {
            // Produces the item for the no-argument public constructor from Kotlin's default
            // constructor.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.submittalReviewUid.SubmittalReviewUid();
        }

        public SubmittalReviewUid() : this (BuildNative()) {
        }

        private static global::CodeGen.SubmittalReviewUid__Internal BuildNative(string submittalReviewUid) {
            // SubmittalReviewUid_ is the string-taking variant used by the public string
            // constructor.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.submittalReviewUid.SubmittalReviewUid_(submittalReviewUid);
        }

        public SubmittalReviewUid(string submittalReviewUid) : this (BuildNative(submittalReviewUid)) {
        }

        public SubmittalReviewUid Copy(string submittalReviewUid) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("SubmittalReviewUid", "Accessing disposed object");
            }
            // Kotlin's Copy receives this reference and the new uid string, and the object it
            // returns becomes a new wrapper.
            return new SubmittalReviewUid(Lib.instance.kotlin.root.com.dordetor.galbevan.submittalReviewUid.Copy(pointer.Ref, submittalReviewUid));
        }

        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("SubmittalReviewUid", "Accessing disposed object");
            }
            // Equality is decided by Kotlin against a raw internal value, not by .NET identity.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.submittalReviewUid.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("SubmittalReviewUid", "Accessing disposed object");
            }
            // The Kotlin hash, to be used together with KotlinEquals.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.submittalReviewUid.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("SubmittalReviewUid", "Accessing disposed object");
            }
            // Backs ToString for live wrappers; the native string is disposed once it has been
            // read.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.submittalReviewUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
