/*
 * Wraps a native SVG polygon element whose only cached property is its attribute map, fetched from
 * the native side on first read. OnDispose releases the element handle, and the attribute handle
 * only if it was already fetched. Copy and UpdateAttributes return new wrappers around separate
 * native results. Equality, hashing and the string form all come from the native object. The
 * nested companion hands out the native serializer.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library
{
    public partial class SvgPolygonElement : KotlinWrapper
    {
        /// <summary>
        /// Native element handle; every instance method passes pointer.Ref to the native side, and
        /// OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationSvgLibrarySvgPolygonElement__Internal> pointer;
        /// <summary>
        /// The disposal check inside this factory runs once; after that, Lazy returns the stored
        /// handle or rethrows the stored exception.
        /// </summary>
        private readonly Lazy<KotlinRef<KotlinCollectionsMap__Internal>> lazyAttributes;

        internal override nint GetPinned()
        {
            return pointer.Pinned;
        }

        internal KotlinRef<KotlinCollectionsMap__Internal> Attributes { get => lazyAttributes.Value; }

        /// <summary>
        /// Takes ownership of item through Wrap. The attribute factory captures item directly, so
        /// creating the wrapper makes no native call for attributes.
        /// </summary>
        internal SvgPolygonElement(Av2foundationSvgLibrarySvgPolygonElement__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPolygonElement;
            lazyAttributes = new Lazy<KotlinRef<KotlinCollectionsMap__Internal>>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SvgPolygonElement), "Accessing disposed object"); }
                return model.Get_Attributes(
                    item
                    ).Wrap();
            });
        }

        /// <summary>
        /// Releases the element handle first, then the attribute handle, but only if the attribute
        /// handle exists.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            // Reading Value here when nothing was created would run the factory, costing a native
            // fetch whose result would be released at once.
            if (lazyAttributes.IsValueCreated)
            {
                lazyAttributes.Value?.Dispose();
            }
        }

        public override string ToString()
        {
            // After disposal it avoids KotlinToString, which would throw, and prints a prefixed
            // base string instead.
            return isDisposed
                ? $"[Disposed!] {base.ToString()}"
                : KotlinToString();
        }

        public static Boolean IsCastableFrom(KotlinWrapper other)
        {
            // Returns true for null, so the cast helpers turn a null input into a null result.
            return other == null
                || Lib.instance.IsInstance(
                    other.GetPinned(),
                    Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPolygonElement.Type());
        }

        public static SvgPolygonElement TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other)
                ? SvgPolygonElement.FromPinned(other)
                : null;
        }

        public static SvgPolygonElement CastFrom(KotlinWrapper other)
        {
            // Null in gives null out. A non-null wrapper of another native type throws
            // InvalidCastException, where TryCastFrom would return null.
            if (other == null)
            {
                return null;
            }
            var cast = TryCastFrom(other);
            if (cast == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to SvgPolygonElement");
            }
            return cast;
        }

        internal static SvgPolygonElement FromStableRef(nint stableRef)
        {
            // The stable reference is resolved by the native root, and the pinned value it returns
            // becomes this wrapper's handle.
            return new SvgPolygonElement(
                new Av2foundationSvgLibrarySvgPolygonElement__Internal
                {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                });
        }

        internal static SvgPolygonElement FromPinned(IKotlinPinned kotlinPinned)
        {
            // A zero handle is treated like null. Any other handle is duplicated with
            // CreateNewRef, so disposing the source does not affect the result.
            return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero
                ? null
                : new SvgPolygonElement(
                    new Av2foundationSvgLibrarySvgPolygonElement__Internal
                    {
                        pinned = kotlinPinned.CreateNewRef()
                    });
        }

        public SvgPolygonElement CreateNewRef()
        {
            return SvgPolygonElement.FromPinned(this);
        }

        /// <summary>
        /// Feeds seen1, the attribute map and the serialization constructor marker to the native
        /// constructor overload that takes them.
        /// </summary>
        private static Av2foundationSvgLibrarySvgPolygonElement__Internal BuildNative(int seen1, KotlinCollectionsMap__Internal attributes, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPolygonElement.SvgPolygonElement(
                seen1,
                attributes,
                serializationConstructorMarker
            );
        }

        internal SvgPolygonElement(int seen1, KotlinCollectionsMap__Internal attributes, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, attributes, serializationConstructorMarker)) {}

        /// <summary>
        /// Builds the native element from the attribute map alone.
        /// </summary>
        private static Av2foundationSvgLibrarySvgPolygonElement__Internal BuildNative(KotlinCollectionsMap__Internal attributes)
        {
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPolygonElement.SvgPolygonElement_(
                attributes
            );
        }

        internal SvgPolygonElement(KotlinCollectionsMap__Internal attributes) : this(BuildNative(attributes)) {}

        /// <summary>
        /// The new wrapper and this one each hold a separate handle, so each is disposed on its
        /// own.
        /// </summary>
        internal SvgPolygonElement Copy(KotlinCollectionsMap__Internal attributes)
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(SvgPolygonElement), "Accessing disposed object"); }
            return new SvgPolygonElement(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPolygonElement.Copy(
                pointer.Ref,
                attributes
                ));
        }

        /// <summary>
        /// Compares through the native object using this handle and the given native value.
        /// </summary>
        internal Boolean KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(SvgPolygonElement), "Accessing disposed object"); }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPolygonElement.KotlinEquals(
                pointer.Ref,
                other
                );
        }

        /// <summary>
        /// Computed natively, so it stays consistent with KotlinEquals.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(SvgPolygonElement), "Accessing disposed object"); }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPolygonElement.KotlinHashCode(
                pointer.Ref
                );
        }

        /// <summary>
        /// The native string handle is disposed as soon as its text is copied into a managed
        /// string.
        /// </summary>
        public String KotlinToString()
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(SvgPolygonElement), "Accessing disposed object"); }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPolygonElement.KotlinToString(
                pointer.Ref
                ).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Returns the native result in a new SvgPolygonElement; this wrapper keeps its own handle.
        /// </summary>
        internal SvgPolygonElement UpdateAttributes(KotlinCollectionsMap__Internal attributes)
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(SvgPolygonElement), "Accessing disposed object"); }
            return new SvgPolygonElement(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPolygonElement.UpdateAttributes(
                pointer.Ref,
                attributes
                ));
        }

        public partial class SvgPolygonElementCompanion : KotlinWrapper
        {
            /// <summary>
            /// Native companion handle; the parameterless constructor fills it from Instance().
            /// </summary>
            internal readonly KotlinRef<Av2foundationSvgLibrarySvgPolygonElementCompanion__Internal> pointer;

            internal SvgPolygonElementCompanion(Av2foundationSvgLibrarySvgPolygonElementCompanion__Internal item)
            {
                pointer = new KotlinRef<Av2foundationSvgLibrarySvgPolygonElementCompanion__Internal>(item);
            }

            internal override nint GetPinned()
            {
                return pointer.Pinned;
            }

            public SvgPolygonElementCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPolygonElement.companion.Instance()) {}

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
                // Checks the native type against the companion type, not the element type; null
                // still counts as castable.
                return other == null
                    || Lib.instance.IsInstance(
                        other.GetPinned(),
                        Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPolygonElement.companion.Type());
            }

            public static SvgPolygonElement.SvgPolygonElementCompanion TryCastFrom(KotlinWrapper other)
            {
                return IsCastableFrom(other)
                    ? SvgPolygonElement.SvgPolygonElementCompanion.FromPinned(other)
                    : null;
            }

            public static SvgPolygonElement.SvgPolygonElementCompanion CastFrom(KotlinWrapper other)
            {
                if (other == null)
                {
                    return null;
                }
                var cast = TryCastFrom(other);
                if (cast == null)
                {
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to SvgPolygonElementCompanion");
                }
                return cast;
            }

            /// <summary>
            /// Wraps the pinned value of the object the native root resolves from the stable
            /// reference.
            /// </summary>
            internal static SvgPolygonElement.SvgPolygonElementCompanion FromStableRef(nint stableRef)
            {
                return new SvgPolygonElement.SvgPolygonElementCompanion(
                    new Av2foundationSvgLibrarySvgPolygonElementCompanion__Internal
                    {
                        pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                    });
            }

            internal static SvgPolygonElement.SvgPolygonElementCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero
                    ? null
                    : new SvgPolygonElement.SvgPolygonElementCompanion(
                        new Av2foundationSvgLibrarySvgPolygonElementCompanion__Internal
                        {
                            pinned = kotlinPinned.CreateNewRef()
                        });
            }

            public SvgPolygonElement.SvgPolygonElementCompanion CreateNewRef()
            {
                return SvgPolygonElement.SvgPolygonElementCompanion.FromPinned(this);
            }

            /// <summary>
            /// Returns the native serializer wrapped in a new KotlinRef for the caller.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SvgPolygonElement), "Accessing disposed object"); }
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPolygonElement.companion.Serializer(
                    pointer.Ref
                    ).Wrap();
            }
        }
    }
}
