/*
 * Wraps a native Kotlin Filter model from the issues package in a disposable .NET class exposing
 * three string fields: Field, Operator and Value. The wrapper owns one KotlinRef in pointer. Each
 * string is read from its native getter on first access, converted to a .NET string and cached.
 * Members that call into the native side throw ObjectDisposedException once isDisposed is set. No
 * constructor here takes field values and there is no Copy, so instances come only from native
 * handles through FromPinned, FromStableRef and the cast helpers. The nested FilterCompanion wraps
 * the companion object and exposes its serializer.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues {
    public partial class Filter : KotlinWrapper {
        /// <summary>
        /// Native handle owned by this wrapper. Instance methods pass pointer.Ref, and GetPinned
        /// exposes pointer.Pinned.
        /// </summary>
        internal readonly KotlinRef<ModelsIssuesFilter__Internal> pointer;
        /// <summary>
        /// Each of the three Lazy fields runs its native getter at most once. A value cached before
        /// disposal remains readable afterwards. A first read after disposal throws an
        /// ObjectDisposedException that Lazy rethrows on every later read.
        /// </summary>
        private readonly Lazy<string> lazyField;
        private readonly Lazy<string> lazyOperator;
        private readonly Lazy<string> lazyValue;

        internal override IntPtr GetPinned() {
            return pointer.Pinned;
        }

        public string Field {
            get { return lazyField.Value; }
        }

        public string Operator {
            get { return lazyOperator.Value; }
        }

        public string Value {
            get { return lazyValue.Value; }
        }

        /// <summary>
        /// Takes ownership of item through Wrap. The three getter lambdas read from the captured
        /// item, and each native string result is converted and disposed in one call by
        /// UnwrapStringAndDispose.
        /// </summary>
        internal Filter(ModelsIssuesFilter__Internal item) {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.filter;
            lazyField = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("Filter", "Accessing disposed object");
                return model.Get_Field(item).UnwrapStringAndDispose();
            });
            lazyOperator = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("Filter", "Accessing disposed object");
                return model.Get_Operator(item).UnwrapStringAndDispose();
            });
            lazyValue = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("Filter", "Accessing disposed object");
                return model.Get_Value(item).UnwrapStringAndDispose();
            });
        }

        protected override void OnDispose() {
            pointer?.Dispose();
        }

        /// <summary>
        /// After disposal, prints a prefixed base string instead of calling KotlinToString, which
        /// would throw.
        /// </summary>
        public override string ToString() {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// Null is treated as castable, so TryCastFrom(null) returns null through FromPinned. Any
        /// other wrapper is checked against the native Filter type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.filter.Type());
        }

        public static Filter TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) return FromPinned(other);
            return null;
        }

        /// <summary>
        /// Null in gives null out. A non-null wrapper of another type makes TryCastFrom return
        /// null, which this method turns into an InvalidCastException.
        /// </summary>
        public static Filter CastFrom(KotlinWrapper other) {
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException("Cannot cast from " + other.GetType() + " to Filter");
            return result;
        }

        /// <summary>
        /// Wraps the object behind a stable reference, taking its pinned handle into a new owning
        /// wrapper.
        /// </summary>
        internal static Filter FromStableRef(IntPtr stableRef) {
            return new Filter(new ModelsIssuesFilter__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        /// <summary>
        /// A null source or a zero handle gives null. Otherwise the new wrapper receives its own
        /// reference, separate from the source's pointer.
        /// </summary>
        internal static Filter FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new Filter(new ModelsIssuesFilter__Internal {
                pinned = kotlinPinned.CreateNewRef() // NB this will createAt a new pinned, because the constructor will wrap it
            });
        }

        /// <summary>
        /// Returns an independent wrapper of the same native object, or null if this wrapper's
        /// handle is IntPtr.Zero.
        /// </summary>
        public Filter CreateNewRef() {
            return FromPinned(this);
        }

        /// <summary>
        /// Equality and hashing are computed natively, so they follow the native model's rules
        /// rather than .NET reference identity.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) throw new ObjectDisposedException("Filter", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.filter.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode() {
            if (isDisposed) throw new ObjectDisposedException("Filter", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.filter.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// Converts the native string handle and disposes it in one step.
        /// </summary>
        public string KotlinToString() {
            if (isDisposed) throw new ObjectDisposedException("Filter", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.filter.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

        public partial class FilterCompanion : KotlinWrapper {
            /// <summary>
            /// Companion handle, built with new KotlinRef in the constructor rather than with Wrap.
            /// </summary>
            internal readonly KotlinRef<ModelsIssuesFilterCompanion__Internal> pointer;

            internal FilterCompanion(ModelsIssuesFilterCompanion__Internal item)
            {
                pointer = new KotlinRef<ModelsIssuesFilterCompanion__Internal>(item);
            }

            internal override IntPtr GetPinned() {
                return pointer.Pinned;
            }

            /// <summary>
            /// Fetches the native companion instance and wraps it.
            /// </summary>
            public FilterCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.filter.companion.Instance()) {
            }

            protected override void OnDispose() {
                pointer?.Dispose();
            }

            /// <summary>
            /// Prints the base string whether or not the companion is disposed, and never calls the
            /// native side.
            /// </summary>
            public override string ToString() {
                if (isDisposed) return "[Disposed!] " + base.ToString();
                return base.ToString();
            }

            public static bool IsCastableFrom(KotlinWrapper other) {
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.filter.companion.Type());
            }

            public static FilterCompanion TryCastFrom(KotlinWrapper other) {
                if (IsCastableFrom(other)) return FromPinned(other);
                return null;
            }

            public static FilterCompanion CastFrom(KotlinWrapper other) {
                if (other == null) return null;
                var result = TryCastFrom(other);
                if (result == null) throw new InvalidCastException("Cannot cast from " + other.GetType() + " to FilterCompanion");
                return result;
            }

            internal static FilterCompanion FromStableRef(IntPtr stableRef) {
                return new FilterCompanion(new ModelsIssuesFilterCompanion__Internal {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                });
            }

            internal static FilterCompanion FromPinned(IKotlinPinned kotlinPinned) {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
                return new FilterCompanion(new ModelsIssuesFilterCompanion__Internal {
                    pinned = kotlinPinned.CreateNewRef() // NB this will createAt a new pinned, because the constructor will wrap it
                });
            }

            public FilterCompanion CreateNewRef() {
                return FromPinned(this);
            }

            /** kotlinx.serialization compiler plugin generated method providing the serializer for a given type. */
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer() {
                // Returns the native serializer in a new KotlinRef, separate from this companion's
                // own pointer.
                if (isDisposed) throw new ObjectDisposedException("Filter", "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.filter.companion.Serializer(pointer.Ref).Wrap();
            }
        }
    }
}
