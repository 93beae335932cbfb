/*
 * Gives .NET code a handle on a Kotlin identifier object: it can build one empty or from a string,
 * copy it with a new string, compare and hash it, and read its uid string. The KotlinRef in
 * pointer is the single reference that the wrapper releases in OnDispose, and calls are routed
 * through the submittalReviewResponseUid model on Lib.instance. Factory and cast helpers turn
 * existing handles into wrappers by passing a fresh reference to the internal constructor. Members
 * that reach Kotlin check isDisposed first and throw ObjectDisposedException once the wrapper is
 * disposed.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    using System;
    using global::CodeGen;

    public class SubmittalReviewResponseUid : KotlinWrapper {
        /// <summary>
        /// This reference is what GetPinned reports and what the Kotlin calls receive as
        /// pointer.Ref; OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<global::CodeGen.SubmittalReviewResponseUid__Internal> pointer;
        /// <summary>
        /// Filled on first access and then reused. With System.Lazy's default caching, a disposal
        /// exception raised on that first access is also kept and rethrown on every later access.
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
        /// Wraps item first so pointer is set before anything else; the lazy factory captures item
        /// and the model, and it queries Kotlin only when UidString is first read.
        /// </summary>
        internal SubmittalReviewResponseUid(global::CodeGen.SubmittalReviewResponseUid__Internal item) {
            this.pointer = item.Wrap();

            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.submittalReviewResponseUid;
            this.lazyUidString = new System.Lazy<string>(() => {
                // The check runs at first read, so a wrapper disposed before its uid was ever read
                // cannot produce one.
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException(nameof(SubmittalReviewResponseUid), "Accessing disposed object");
                }
                // UnwrapStringAndDispose converts the Kotlin string handle and disposes it in one
                // call.
                return model.Get_UidString(item).UnwrapStringAndDispose();
            });
        }

        protected override void OnDispose() {
            // The null-conditional means disposal is a no-op when pointer was never set.
            this.pointer?.Dispose();
        }

        public override string ToString() {
            // Disposed wrappers fall back to the base text with a marker, because KotlinToString
            // would throw for them.
            if (this.isDisposed) { return "[Disposed!] " + base.ToString(); }
            return this.KotlinToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other) {
            // Null is treated as castable, so that a null input flows on to a null result rather
            // than failing; other inputs are checked with Kotlin's instance test on their pinned
            // handle.
            return other == null ? true : Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.submittalReviewResponseUid.Type());
        }

        public static SubmittalReviewResponseUid TryCastFrom(KotlinWrapper other) {
            // Trace for null: IsCastableFrom returns true, FromPinned(null) returns null, and the
            // caller receives null.
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static SubmittalReviewResponseUid CastFrom(KotlinWrapper other) {
            // Null input gives null output without reaching the type check.
            if (other == null) { return null; }
            var value = TryCastFrom(other);
            // Reached both for a wrapper of a different Kotlin type and for one whose pinned
            // handle is zero, since TryCastFrom returns null in each case.
            if (value == null) {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(SubmittalReviewResponseUid)}");
            }
            return value;
        }

        internal static SubmittalReviewResponseUid FromStableRef(nint stableRef) {
            var newInternal = new global::CodeGen.SubmittalReviewResponseUid__Internal {
                // Looks the stable reference up in Kotlin and wraps the pinned handle of the
                // object it resolves to.
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            };
            return new SubmittalReviewResponseUid(newInternal);
        }

        internal static SubmittalReviewResponseUid FromPinned(IKotlinPinned kotlinPinned) {
            // Returns null for a missing source or a zero handle, so a wrapper is never built
            // around a zero handle here.
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }

            var newInternal = new global::CodeGen.SubmittalReviewResponseUid__Internal {
                // The wrapper receives a new reference from the source rather than the source's
                // own handle.
                pinned = kotlinPinned.CreateNewRef()
            };
            return new SubmittalReviewResponseUid(newInternal);
        }

        public SubmittalReviewResponseUid CreateNewRef() {
            // Routes through FromPinned with this wrapper as the source, and so returns null if
            // this wrapper's handle is zero.
            return FromPinned(this);
        }
 
        private static global::CodeGen.SubmittalReviewResponseUid__Internal BuildNative() {
            // Kotlin's parameterless constructor provides the item for the public no-argument
            // constructor.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.submittalReviewResponseUid.SubmittalReviewResponseUid();
        }

        public SubmittalReviewResponseUid() : this (BuildNative()) {
        }

        private static global::CodeGen.SubmittalReviewResponseUid__Internal BuildNative(string submittalReviewResponseUid) {
            // SubmittalReviewResponseUid_ is the variant that takes the uid string.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.submittalReviewResponseUid.SubmittalReviewResponseUid_(submittalReviewResponseUid);
        }

        public SubmittalReviewResponseUid(string submittalReviewResponseUid) : this (BuildNative(submittalReviewResponseUid)) {
        }

        public SubmittalReviewResponseUid Copy(string submittalReviewResponseUid) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("SubmittalReviewResponseUid", "Accessing disposed object");
            }
            // Kotlin builds the copy from this object's reference and the new uid string, and the
            // result is wrapped as a separate instance.
            return new SubmittalReviewResponseUid(Lib.instance.kotlin.root.com.dordetor.galbevan.submittalReviewResponseUid.Copy(pointer.Ref, submittalReviewResponseUid));
        }

        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("SubmittalReviewResponseUid", "Accessing disposed object");
            }
            // Compares through Kotlin's equality; the argument must already be a raw internal
            // value.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.submittalReviewResponseUid.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("SubmittalReviewResponseUid", "Accessing disposed object");
            }
            // Hash computed on the Kotlin side, consistent with KotlinEquals rather than with .NET
            // object identity.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.submittalReviewResponseUid.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("SubmittalReviewResponseUid", "Accessing disposed object");
            }
            // The string handle returned by Kotlin is disposed as soon as it has been converted.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.submittalReviewResponseUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
