/*
 * Lets .NET code create and manipulate a Kotlin identifier object: construct it empty or from a
 * string, copy it with a new string, compare, hash, print it and read its uid string. The
 * wrapper's single KotlinRef in pointer is the target of every call to the surfaceUid model on
 * Lib.instance and is released in OnDispose. Existing handles are turned into wrappers by
 * FromPinned, FromStableRef and the cast helpers, each of which builds an internal value for the
 * internal constructor. After disposal, Kotlin-backed members throw ObjectDisposedException.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    using System;
    using global::CodeGen;

    public class SurfaceUid : KotlinWrapper {
        /// <summary>
        /// Owned Kotlin reference; GetPinned returns its handle and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<global::CodeGen.SurfaceUid__Internal> pointer;
        /// <summary>
        /// Computed once on first read and then reused. System.Lazy caches a thrown disposal
        /// exception the same way it caches a value.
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
        /// Sets pointer by wrapping item, then defers the uid string lookup, through the captured
        /// item and model, until UidString is first read.
        /// </summary>
        internal SurfaceUid(global::CodeGen.SurfaceUid__Internal item) {
            this.pointer = item.Wrap();

            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.surfaceUid;
            this.lazyUidString = new System.Lazy<string>(() => {
                // Evaluated at first read, so disposing before that read makes the read fail.
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException(nameof(SurfaceUid), "Accessing disposed object");
                }
                // Converts the Kotlin string handle and disposes it in the same call.
                return model.Get_UidString(item).UnwrapStringAndDispose();
            });
        }

        protected override void OnDispose() {
            // Null-safe, so disposal does nothing when there is no reference.
            this.pointer?.Dispose();
        }

        public override string ToString() {
            // Printing a disposed wrapper gives the marked base text instead of an exception from
            // KotlinToString.
            if (this.isDisposed) { return "[Disposed!] " + base.ToString(); }
            return this.KotlinToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other) {
            // True for null; otherwise the Kotlin instance check on the pinned handle decides.
            return other == null ? true : Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.surfaceUid.Type());
        }

        public static SurfaceUid TryCastFrom(KotlinWrapper other) {
            // Null input and zero handles both come back as null through FromPinned.
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static SurfaceUid CastFrom(KotlinWrapper other) {
            // Null is returned before the type check, so it never throws.
            if (other == null) { return null; }
            var value = TryCastFrom(other);
            // Thrown for an argument of another Kotlin type, and for one with a zero handle, as
            // both leave TryCastFrom returning null.
            if (value == null) {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(SurfaceUid)}");
            }
            return value;
        }

        internal static SurfaceUid FromStableRef(nint stableRef) {
            var newInternal = new global::CodeGen.SurfaceUid__Internal {
                // Wraps the pinned handle of the object that Kotlin returns for the stable
                // reference.
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            };
            return new SurfaceUid(newInternal);
        }

        internal static SurfaceUid FromPinned(IKotlinPinned kotlinPinned) {
            // Nothing is wrapped for a null source or a zero handle.
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }

            var newInternal = new global::CodeGen.SurfaceUid__Internal {
                // The wrapper is given a new reference obtained from the source.
                pinned = kotlinPinned.CreateNewRef()
            };
            return new SurfaceUid(newInternal);
        }

        public SurfaceUid CreateNewRef() {
            // Goes through FromPinned on itself and so returns null when its own handle is zero.
            return FromPinned(this);
        }
 
        private static global::CodeGen.SurfaceUid__Internal BuildNative() {
            // Item for the no-argument constructor, taken from Kotlin's default constructor.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.surfaceUid.SurfaceUid();
        }

        public SurfaceUid() : this (BuildNative()) {
        }

        private static global::CodeGen.SurfaceUid__Internal BuildNative(string surfaceUid) {
            // SurfaceUid_ is the variant that takes the uid string.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.surfaceUid.SurfaceUid_(surfaceUid);
        }

        public SurfaceUid(string surfaceUid) : this (BuildNative(surfaceUid)) {
        }

        public SurfaceUid Copy(string surfaceUid) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("SurfaceUid", "Accessing disposed object");
            }
            // Wraps the object that Kotlin's Copy returns from this reference and the new uid
            // string.
            return new SurfaceUid(Lib.instance.kotlin.root.com.dordetor.galbevan.surfaceUid.Copy(pointer.Ref, surfaceUid));
        }

        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("SurfaceUid", "Accessing disposed object");
            }
            // Kotlin equality against a raw internal value.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.surfaceUid.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("SurfaceUid", "Accessing disposed object");
            }
            // Kotlin-side hash, consistent with KotlinEquals.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.surfaceUid.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("SurfaceUid", "Accessing disposed object");
            }
            // The Kotlin string handle is disposed after conversion.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.surfaceUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
