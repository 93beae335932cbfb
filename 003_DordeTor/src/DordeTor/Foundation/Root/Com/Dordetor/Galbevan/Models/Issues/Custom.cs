/*
 * Wraps a native Kotlin object of the issues Custom model in a disposable .NET class and exposes
 * its one boolean field, ShouldShowLocation. Each instance owns one KotlinRef in pointer, built
 * from the internal handle its constructor receives, and OnDispose releases it. Members that call
 * into the native side check isDisposed first and throw ObjectDisposedException once it is set.
 * New wrappers come from the public constructor, from Copy, or from the cast, FromPinned and
 * FromStableRef factories, and each of these hands a fresh handle to the internal constructor. The
 * nested CustomCompanion wraps the model's companion object the same way and exposes its
 * serializer.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues {
    public partial class Custom : KotlinWrapper {
        /// <summary>
        /// Native handle owned by this wrapper. Instance methods pass pointer.Ref to the native
        /// model, and GetPinned exposes pointer.Pinned for type checks and for making new
        /// references.
        /// </summary>
        internal readonly KotlinRef<ModelsIssuesCustom__Internal> pointer;
        /// <summary>
        /// Lazy computes the value on first read and caches it, so the native getter runs at most
        /// once per wrapper. A value read before disposal stays readable afterwards. A first read
        /// after disposal throws, and Lazy rethrows that same exception on every later read.
        /// </summary>
        private readonly Lazy<bool> lazyShouldShowLocation;

        internal override IntPtr GetPinned() {
            return pointer.Pinned;
        }

        public bool ShouldShowLocation {
            get { return lazyShouldShowLocation.Value; }
        }

        /// <summary>
        /// Takes ownership of item by wrapping it into pointer. The getter lambda captures item
        /// itself and the shared model accessor, so the flag comes from the same native object the
        /// first time ShouldShowLocation is read.
        /// </summary>
        internal Custom(ModelsIssuesCustom__Internal item) {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.custom;
            lazyShouldShowLocation = new Lazy<bool>(() => {
                if (isDisposed) throw new ObjectDisposedException("Custom", "Accessing disposed object");
                return model.Get_ShouldShowLocation(item);
            });
        }

        protected override void OnDispose() {
            pointer?.Dispose();
        }

        /// <summary>
        /// A disposed wrapper falls back to a prefixed base ToString instead of calling
        /// KotlinToString, which would throw ObjectDisposedException.
        /// </summary>
        public override string ToString() {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// A null argument counts as castable, so TryCastFrom(null) reaches FromPinned(null) and
        /// yields null instead of an exception. Any other wrapper is checked against the native
        /// Custom type through its pinned handle.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.custom.Type());
        }

        public static Custom TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) return FromPinned(other);
            return null;
        }

        /// <summary>
        /// Returns null for null input. For a non-null wrapper of another native type, TryCastFrom
        /// returns null and this method turns that into an InvalidCastException naming the source
        /// type.
        /// </summary>
        public static Custom CastFrom(KotlinWrapper other) {
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException("Cannot cast from " + other.GetType() + " to Custom");
            return result;
        }

        /// <summary>
        /// Resolves a stable reference to its native object and wraps that object's pinned handle
        /// in a new owning wrapper.
        /// </summary>
        internal static Custom FromStableRef(IntPtr stableRef) {
            return new Custom(new ModelsIssuesCustom__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        /// <summary>
        /// Returns null for a missing source or a zero handle. Otherwise the new wrapper gets its
        /// own reference from CreateNewRef, separate from the source's pointer, so disposing one
        /// wrapper releases only its own pointer.
        /// </summary>
        internal static Custom FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new Custom(new ModelsIssuesCustom__Internal {
                pinned = kotlinPinned.CreateNewRef() // NB this will createAt a new pinned, because the constructor will wrap it
            });
        }

        /// <summary>
        /// Returns a second, independent wrapper of the same native object, or null if this
        /// wrapper's handle is IntPtr.Zero.
        /// </summary>
        public Custom CreateNewRef() {
            return FromPinned(this);
        }

        /// <summary>
        /// Calls the native constructor overload that also takes seen1 and a serialization
        /// constructor marker. The internal constructor below uses it, and the values pass through
        /// unchanged.
        /// </summary>
        private static ModelsIssuesCustom__Internal BuildNative(int seen1, bool shouldShowLocation, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.custom.Custom(seen1, shouldShowLocation, serializationConstructorMarker);
        }

        internal Custom(int seen1, bool shouldShowLocation, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, shouldShowLocation, serializationConstructorMarker)) {
        }

        private static ModelsIssuesCustom__Internal BuildNative(bool shouldShowLocation) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.custom.Custom_(shouldShowLocation);
        }

        /// <summary>
        /// Creates a new native Custom through the one-argument native constructor Custom_. The
        /// chained internal constructor then takes ownership of the returned handle.
        /// </summary>
        public Custom(bool shouldShowLocation) : this(BuildNative(shouldShowLocation)) {
        }

        /// <summary>
        /// Asks the native side for a copy of this object with shouldShowLocation replaced, then
        /// wraps the result in a new owning wrapper. This wrapper and its cached value are left as
        /// they are.
        /// </summary>
        public Custom Copy(bool shouldShowLocation) {
            if (isDisposed) throw new ObjectDisposedException("Custom", "Accessing disposed object");
            return new Custom(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.custom.Copy(pointer.Ref, shouldShowLocation));
        }

        /// <summary>
        /// Equality is decided by the native model against another native handle, not by .NET
        /// reference identity.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) throw new ObjectDisposedException("Custom", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.custom.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode() {
            if (isDisposed) throw new ObjectDisposedException("Custom", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.custom.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// UnwrapStringAndDispose converts the native string handle and disposes it in one step.
        /// </summary>
        public string KotlinToString() {
            if (isDisposed) throw new ObjectDisposedException("Custom", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.custom.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

        public partial class CustomCompanion : KotlinWrapper {
            /// <summary>
            /// Companion handle owned by this wrapper. The constructor builds it with new KotlinRef
            /// rather than Wrap.
            /// </summary>
            internal readonly KotlinRef<ModelsIssuesCustomCompanion__Internal> pointer;

            internal CustomCompanion(ModelsIssuesCustomCompanion__Internal item)
            {
                pointer = new KotlinRef<ModelsIssuesCustomCompanion__Internal>(item);
            }

            internal override IntPtr GetPinned() {
                return pointer.Pinned;
            }

            /// <summary>
            /// Fetches the native companion instance and wraps it.
            /// </summary>
            public CustomCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.custom.companion.Instance()) {
            }

            protected override void OnDispose() {
                pointer?.Dispose();
            }

            /// <summary>
            /// Never calls into the native side, so a live companion prints as the plain base
            /// ToString.
            /// </summary>
            public override string ToString() {
                if (isDisposed) return "[Disposed!] " + base.ToString();
                return base.ToString();
            }

            public static bool IsCastableFrom(KotlinWrapper other) {
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.custom.companion.Type());
            }

            public static CustomCompanion TryCastFrom(KotlinWrapper other) {
                if (IsCastableFrom(other)) return FromPinned(other);
                return null;
            }

            public static CustomCompanion CastFrom(KotlinWrapper other) {
                if (other == null) return null;
                var result = TryCastFrom(other);
                if (result == null) throw new InvalidCastException("Cannot cast from " + other.GetType() + " to CustomCompanion");
                return result;
            }

            internal static CustomCompanion FromStableRef(IntPtr stableRef) {
                return new CustomCompanion(new ModelsIssuesCustomCompanion__Internal {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                });
            }

            internal static CustomCompanion FromPinned(IKotlinPinned kotlinPinned) {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
                return new CustomCompanion(new ModelsIssuesCustomCompanion__Internal {
                    pinned = kotlinPinned.CreateNewRef() // NB this will createAt a new pinned, because the constructor will wrap it
                });
            }

            public CustomCompanion CreateNewRef() {
                return FromPinned(this);
            }

            /** kotlinx.serialization compiler plugin generated method providing the serializer for a given type. */
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer() {
                // Returns the native serializer in a new KotlinRef, separate from this companion's
                // own pointer.
                if (isDisposed) throw new ObjectDisposedException("Custom", "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.custom.companion.Serializer(pointer.Ref).Wrap();
            }
        }
    }
}
