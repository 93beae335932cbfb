/*
 * Wraps a native SVG path element. Its attribute map, d string and command list are fetched from
 * the native side on first read and then cached. Each lazy getter checks for disposal only when
 * its factory runs, because Lazy keeps the outcome. OnDispose releases the element handle, plus
 * the attribute handle and the Command wrappers if they were already created. Copy and
 * UpdateAttributes return a new wrapper around a separate native element built with a given
 * attribute map. The nested companion hands out the native serializer.
 */
using System;
using System.Linq;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library
{
    public partial class SvgPathElement : KotlinWrapper
    {
        internal readonly KotlinRef<Av2foundationSvgLibrarySvgPathElement__Internal> pointer;
        /// <summary>
        /// Cached native handle to the attribute map; OnDispose releases it only if it was fetched.
        /// </summary>
        private readonly Lazy<KotlinRef<KotlinCollectionsMap__Internal>> lazyAttributes;
        /// <summary>
        /// Holds a plain managed string: the native string is unwrapped and disposed when fetched,
        /// so OnDispose has nothing to release for it.
        /// </summary>
        private readonly Lazy<String> lazyD;
        /// <summary>
        /// Commands built from the native path list; each holds its own reference, and OnDispose
        /// disposes each one that was created.
        /// </summary>
        private readonly Lazy<System.Collections.Immutable.ImmutableList<Command>> lazyPath;

        internal override nint GetPinned()
        {
            return pointer.Pinned;
        }

        internal KotlinRef<KotlinCollectionsMap__Internal> Attributes { get => lazyAttributes.Value; }
        public String D { get => lazyD.Value; }
        public System.Collections.Immutable.ImmutableList<Command> Path { get => lazyPath.Value; }

        /// <summary>
        /// Takes ownership of item through Wrap. The factories capture item and the native accessor
        /// object, so no native call happens until a property is read.
        /// </summary>
        internal SvgPathElement(Av2foundationSvgLibrarySvgPathElement__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPathElement;
            lazyAttributes = new Lazy<KotlinRef<KotlinCollectionsMap__Internal>>(() =>
            {
                // Runs only on the first read of Attributes. If that read comes after disposal,
                // Lazy keeps the exception and every later read rethrows it.
                if (isDisposed) { throw new ObjectDisposedException(nameof(SvgPathElement), "Accessing disposed object"); }
                return model.Get_Attributes(
                    item
                    ).Wrap();
            });
            lazyD = new Lazy<String>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SvgPathElement), "Accessing disposed object"); }
                return model.Get_D(
                    item
                    ).UnwrapStringAndDispose();
            });
            lazyPath = new Lazy<System.Collections.Immutable.ImmutableList<Command>>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SvgPathElement), "Accessing disposed object"); }
                // The native list handle lives only for the conversion: the using block disposes
                // it once every element has become a Command.
                using (var tmp = model.Get_Path(
                    item
                    ).Wrap())
                {
                    // Each element gets its own reference through CreateNewRef, so the Commands
                    // stay valid after the temporary list handle is released.
                    return tmp
                        .ToList
                        (x => new Command(
                                new Av2foundationSvgCommand__Internal
                                {
                                    pinned = ((IKotlinPinned)x).CreateNewRef()
                                }));
                }
            });
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();
            // Tests IsValueCreated instead of reading Value, because reading Value would run the
            // factory and make a native call only to release its result.
            if (lazyAttributes.IsValueCreated)
            {
                lazyAttributes.Value?.Dispose();
            }
            if (lazyPath.IsValueCreated)
            {
                // For a list of three Commands, all three are disposed here; a null or empty list
                // is skipped.
                System.Collections.Immutable.ImmutableList<Command> tmp = lazyPath.Value;
                if (tmp != null && tmp.Any())
                {
                    foreach (var item in tmp)
                    {
                        item.Dispose();
                    }
                }
            }
        }

        public override string ToString()
        {
            // Uses the native string form while the object is live. After disposal it falls back
            // to the base string with a prefix, because KotlinToString would throw.
            return isDisposed
                ? $"[Disposed!] {base.ToString()}"
                : KotlinToString();
        }

        /// <summary>
        /// Null counts as castable, so TryCastFrom and CastFrom both return null for null input.
        /// </summary>
        public static Boolean IsCastableFrom(KotlinWrapper other)
        {
            return other == null
                || Lib.instance.IsInstance(
                    other.GetPinned(),
                    Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPathElement.Type());
        }

        public static SvgPathElement TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other)
                ? SvgPathElement.FromPinned(other)
                : null;
        }

        public static SvgPathElement CastFrom(KotlinWrapper other)
        {
            // Differs from TryCastFrom only in throwing InvalidCastException when a non-null
            // wrapper fails the native type check.
            if (other == null)
            {
                return null;
            }
            var cast = TryCastFrom(other);
            if (cast == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to SvgPathElement");
            }
            return cast;
        }

        internal static SvgPathElement FromStableRef(nint stableRef)
        {
            // Resolves the stable reference through the native root and wraps the pinned value it
            // returns.
            return new SvgPathElement(
                new Av2foundationSvgLibrarySvgPathElement__Internal
                {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                });
        }

        internal static SvgPathElement FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null or zero handle gives null. Otherwise the result wraps
            // kotlinPinned.CreateNewRef(), so the result and the source release their handles
            // independently.
            return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero
                ? null
                : new SvgPathElement(
                    new Av2foundationSvgLibrarySvgPathElement__Internal
                    {
                        pinned = kotlinPinned.CreateNewRef()
                    });
        }

        public SvgPathElement CreateNewRef()
        {
            return SvgPathElement.FromPinned(this);
        }

        /// <summary>
        /// Passes seen1, the attribute map and the serialization constructor marker unchanged to
        /// the native constructor overload that takes all three.
        /// </summary>
        private static Av2foundationSvgLibrarySvgPathElement__Internal BuildNative(int seen1, KotlinCollectionsMap__Internal attributes, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPathElement.SvgPathElement(
                seen1,
                attributes,
                serializationConstructorMarker
            );
        }

        internal SvgPathElement(int seen1, KotlinCollectionsMap__Internal attributes, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, attributes, serializationConstructorMarker)) {}

        /// <summary>
        /// Native constructor overload that takes only the attribute map; the public-facing path
        /// for building a new element from attributes.
        /// </summary>
        private static Av2foundationSvgLibrarySvgPathElement__Internal BuildNative(KotlinCollectionsMap__Internal attributes)
        {
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPathElement.SvgPathElement_(
                attributes
            );
        }

        internal SvgPathElement(KotlinCollectionsMap__Internal attributes) : this(BuildNative(attributes)) {}

        /// <summary>
        /// Returns a new wrapper around the native element that Copy produces from this one and the
        /// given attributes. This wrapper keeps its own handle, so each wrapper releases only its
        /// own.
        /// </summary>
        internal SvgPathElement Copy(KotlinCollectionsMap__Internal attributes)
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(SvgPathElement), "Accessing disposed object"); }
            return new SvgPathElement(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPathElement.Copy(
                pointer.Ref,
                attributes
                ));
        }

        /// <summary>
        /// Equality is decided by the native object from this handle and the given native value,
        /// not by the identity of the .NET wrapper.
        /// </summary>
        internal Boolean KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(SvgPathElement), "Accessing disposed object"); }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPathElement.KotlinEquals(
                pointer.Ref,
                other
                );
        }

        /// <summary>
        /// The hash comes from the native object, so it agrees with KotlinEquals rather than with
        /// wrapper identity.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(SvgPathElement), "Accessing disposed object"); }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPathElement.KotlinHashCode(
                pointer.Ref
                );
        }

        public String KotlinToString()
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(SvgPathElement), "Accessing disposed object"); }
            // The native string is converted to a managed string and its native handle disposed in
            // the same step.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPathElement.KotlinToString(
                pointer.Ref
                ).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Wraps the native result in a new SvgPathElement; the caller gets a second wrapper with
        /// its own handle alongside this one.
        /// </summary>
        internal SvgPathElement UpdateAttributes(KotlinCollectionsMap__Internal attributes)
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(SvgPathElement), "Accessing disposed object"); }
            return new SvgPathElement(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPathElement.UpdateAttributes(
                pointer.Ref,
                attributes
                ));
        }

        public partial class SvgPathElementCompanion : KotlinWrapper
        {
            /// <summary>
            /// Wraps the native companion object. The public parameterless constructor fetches it
            /// through Instance(), and OnDispose releases this reference.
            /// </summary>
            internal readonly KotlinRef<Av2foundationSvgLibrarySvgPathElementCompanion__Internal> pointer;

            internal SvgPathElementCompanion(Av2foundationSvgLibrarySvgPathElementCompanion__Internal item)
            {
                pointer = new KotlinRef<Av2foundationSvgLibrarySvgPathElementCompanion__Internal>(item);
            }

            internal override nint GetPinned()
            {
                return pointer.Pinned;
            }

            public SvgPathElementCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPathElement.companion.Instance()) {}

            protected override void OnDispose()
            {
                pointer?.Dispose();
            }

            public override string ToString()
            {
                return isDisposed
                    ? $"[Disposed!] {base.ToString()}"
                    : base.ToString();
            }

            public static Boolean IsCastableFrom(KotlinWrapper other)
            {
                return other == null
                    || Lib.instance.IsInstance(
                        other.GetPinned(),
                        Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPathElement.companion.Type());
            }

            public static SvgPathElement.SvgPathElementCompanion TryCastFrom(KotlinWrapper other)
            {
                return IsCastableFrom(other)
                    ? SvgPathElement.SvgPathElementCompanion.FromPinned(other)
                    : null;
            }

            public static SvgPathElement.SvgPathElementCompanion CastFrom(KotlinWrapper other)
            {
                if (other == null)
                {
                    return null;
                }
                var cast = TryCastFrom(other);
                if (cast == null)
                {
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to SvgPathElementCompanion");
                }
                return cast;
            }

            internal static SvgPathElement.SvgPathElementCompanion FromStableRef(nint stableRef)
            {
                return new SvgPathElement.SvgPathElementCompanion(
                    new Av2foundationSvgLibrarySvgPathElementCompanion__Internal
                    {
                        pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                    });
            }

            internal static SvgPathElement.SvgPathElementCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero
                    ? null
                    : new SvgPathElement.SvgPathElementCompanion(
                        new Av2foundationSvgLibrarySvgPathElementCompanion__Internal
                        {
                            pinned = kotlinPinned.CreateNewRef()
                        });
            }

            public SvgPathElement.SvgPathElementCompanion CreateNewRef()
            {
                return SvgPathElement.SvgPathElementCompanion.FromPinned(this);
            }

            /// <summary>
            /// Hands the caller the native serializer inside a new KotlinRef, obtained through this
            /// companion's handle.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SvgPathElement), "Accessing disposed object"); }
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPathElement.companion.Serializer(
                    pointer.Ref
                    ).Wrap();
            }
        }
    }
}
