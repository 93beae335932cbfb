/*
 * Wraps a Kotlin-side identifier object so .NET code can create, copy, compare, print and read its
 * uid string. Every instance keeps a KotlinRef in pointer, and each Kotlin call goes through the
 * galbevan submittalPackageUid model on Lib.instance, passing either pointer.Ref or the raw
 * internal item. Instances come from the public constructors, from an existing handle via
 * FromPinned or FromStableRef, from the cast helpers or from Copy, and all of these end in the
 * internal constructor. After disposal the Kotlin-backed members throw ObjectDisposedException,
 * while ToString returns a marked .NET string instead.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    using System;
    using global::CodeGen;

    public class SubmittalPackageUid : KotlinWrapper {
        /// <summary>
        /// Holds the Kotlin reference for this wrapper; GetPinned exposes its pinned handle to the
        /// cast and copy helpers, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<global::CodeGen.SubmittalPackageUid__Internal> pointer;
        /// <summary>
        /// Caches the uid string after the first read, so later reads make no Kotlin call. Because
        /// System.Lazy keeps whatever the first read produced, a value read before disposal is
        /// still returned afterwards. If the first read happens after disposal, the
        /// ObjectDisposedException is cached and thrown again on every later read.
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
        /// Takes over item by wrapping it, then builds the lazy factory around the model and item.
        /// The factory reads through item rather than through pointer, and it checks isDisposed
        /// when the value is first read, not at construction time.
        /// </summary>
        internal SubmittalPackageUid(global::CodeGen.SubmittalPackageUid__Internal item) {
            this.pointer = item.Wrap();

            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.submittalPackageUid;
            this.lazyUidString = new System.Lazy<string>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException(nameof(SubmittalPackageUid), "Accessing disposed object");
                }
                // UidString's value comes from Get_UidString, and UnwrapStringAndDispose turns the
                // returned handle into a .NET string and disposes that handle in the same step.
                return model.Get_UidString(item).UnwrapStringAndDispose();
            });
        }

        protected override void OnDispose() {
            // The null-conditional lets disposal complete without a NullReferenceException when
            // pointer is null.
            this.pointer?.Dispose();
        }

        public override string ToString() {
            // Disposal is checked first because KotlinToString throws on a disposed object; a
            // disposed wrapper gets the base text with a marker prefix instead.
            if (this.isDisposed) { return "[Disposed!] " + base.ToString(); }
            return this.KotlinToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other) {
            // A null argument counts as castable. For any other argument, Kotlin is asked whether
            // the object behind the pinned handle is an instance of this type.
            return other == null ? true : Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.submittalPackageUid.Type());
        }

        public static SubmittalPackageUid TryCastFrom(KotlinWrapper other) {
            // For null, IsCastableFrom is true and FromPinned(null) returns null, so the result is
            // null rather than an exception.
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static SubmittalPackageUid CastFrom(KotlinWrapper other) {
            // Null maps to null here, before any Kotlin check runs.
            if (other == null) { return null; }
            var value = TryCastFrom(other);
            // Trace: an argument that wraps another Kotlin type makes IsInstance return false and
            // TryCastFrom return null, so the cast fails here. An argument whose pinned handle is
            // zero also ends here, because FromPinned returns null whatever IsInstance answers.
            if (value == null) {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(SubmittalPackageUid)}");
            }
            return value;
        }

        internal static SubmittalPackageUid FromStableRef(nint stableRef) {
            // Resolves the stable reference to a Kotlin object and wraps that object's pinned
            // handle as it is.
            var newInternal = new global::CodeGen.SubmittalPackageUid__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            };
            return new SubmittalPackageUid(newInternal);
        }

        internal static SubmittalPackageUid FromPinned(IKotlinPinned kotlinPinned) {
            // A missing source or a zero handle yields null, and callers such as TryCastFrom and
            // CreateNewRef pass that null on.
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }

            var newInternal = new global::CodeGen.SubmittalPackageUid__Internal {
                // The source is asked for a new reference instead of handing over its own pinned
                // handle.
                pinned = kotlinPinned.CreateNewRef()
            };
            return new SubmittalPackageUid(newInternal);
        }

        public SubmittalPackageUid CreateNewRef() {
            return FromPinned(this);
        }
 
        private static global::CodeGen.SubmittalPackageUid__Internal BuildNative() {
            // Calls the Kotlin no-argument constructor; its result becomes the item that the
            // internal constructor wraps.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.submittalPackageUid.SubmittalPackageUid();
        }

        public SubmittalPackageUid() : this (BuildNative()) {
        }

        private static global::CodeGen.SubmittalPackageUid__Internal BuildNative(string submittalPackageUid) {
            // SubmittalPackageUid_ is the string-taking counterpart of the call above.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.submittalPackageUid.SubmittalPackageUid_(submittalPackageUid);
        }

        public SubmittalPackageUid(string submittalPackageUid) : this (BuildNative(submittalPackageUid)) {
        }

        public SubmittalPackageUid Copy(string submittalPackageUid) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("SubmittalPackageUid", "Accessing disposed object");
            }
            // Passes this object's reference and the given uid string to Kotlin's Copy, then wraps
            // the returned object as a new instance.
            return new SubmittalPackageUid(Lib.instance.kotlin.root.com.dordetor.galbevan.submittalPackageUid.Copy(pointer.Ref, submittalPackageUid));
        }

        /// <summary>
        /// The other side is a raw internal value, not a wrapper, and the result is Kotlin equality
        /// rather than .NET reference equality.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("SubmittalPackageUid", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.submittalPackageUid.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("SubmittalPackageUid", "Accessing disposed object");
            }
            // The hash is computed by the Kotlin object and is meant to be paired with
            // KotlinEquals.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.submittalPackageUid.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("SubmittalPackageUid", "Accessing disposed object");
            }
            // ToString uses this for live instances; the native string handle is disposed once it
            // has been converted.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.submittalPackageUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
