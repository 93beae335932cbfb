/*
 * Wraps a native SVG use element, exposing its attribute map and an Href string, together with a
 * companion that hands out its serializer. The element wrapper owns one KotlinRef in pointer. Both
 * properties are read lazily from the native struct on first access and then cached, and OnDispose
 * releases the map only if it was read. Constructors start from a native struct, a raw map or
 * serialization arguments, and the last two forward their native result to the struct-taking
 * constructor. Copy and UpdateAttributes return new wrappers and leave this one's pointer as it
 * is.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library
{
    /// <summary>
    /// A native use tag <see href="https://developer.mozilla.org/en-US/docs/Web/SVG/Element/use"/>
    /// </summary>
    public partial class SvgUseElement : KotlinWrapper {
        internal readonly KotlinRef<Av2foundationSvgLibrarySvgUseElement__Internal> pointer;
        internal override IntPtr GetPinned()
        {
            return this.pointer.Pinned;
        }
        /// <summary>
        /// With the default Lazy mode the factory runs at most once, and an ObjectDisposedException
        /// it throws is cached and rethrown on later reads.
        /// </summary>
        private readonly Lazy<KotlinRef<KotlinCollectionsMap__Internal>> lazyAttributes;
        internal KotlinRef<KotlinCollectionsMap__Internal> Attributes { get { return this.lazyAttributes.Value; } }
        /// <summary>
        /// Href holds a managed string, so it has no native handle to release; OnDispose deals only
        /// with the attribute map.
        /// </summary>
        private readonly Lazy<string> lazyHref;
        /// <summary>
        /// A value read before Dispose stays cached and is still returned afterwards; a first read
        /// after Dispose throws.
        /// </summary>
        public string Href { get { return this.lazyHref.Value; } }
        internal SvgUseElement(Av2foundationSvgLibrarySvgUseElement__Internal item)
        {
            // The element takes ownership of its native struct through item.Wrap, while the
            // companion uses new KotlinRef.
            pointer = item.Wrap<Av2foundationSvgLibrarySvgUseElement__Internal>();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgUseElement;
            // The factory reads from item, the struct passed to this constructor, and checks
            // disposal before calling the native getter.
            lazyAttributes = new Lazy<KotlinRef<KotlinCollectionsMap__Internal>>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("SvgUseElement", "Accessing disposed object");
                return model.Get_Attributes(item).Wrap<KotlinCollectionsMap__Internal>();
            });
            lazyHref = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("SvgUseElement", "Accessing disposed object");
                // UnwrapStringAndDispose converts the native string to .NET and releases the
                // native copy within this first read.
                return model.Get_Href(item).UnwrapStringAndDispose();
            });
        }
        protected override void OnDispose()
        {
            pointer?.Dispose();
            // Checking IsValueCreated keeps disposal from running the factory just to release a
            // map that was never read.
            if (this.lazyAttributes.IsValueCreated) this.lazyAttributes.Value?.Dispose();
        }
        public override string ToString()
        {
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            // A live wrapper takes its text from the native side; the disposed branch avoids the
            // ObjectDisposedException from KotlinToString.
            return this.KotlinToString();
        }
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null counts as castable, so TryCastFrom(null) and CastFrom(null) return null; a
            // non-null wrapper must match the native use-element type through
            // Lib.instance.IsInstance.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgUseElement.Type());
        }
        public static SvgUseElement TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }
        public static SvgUseElement CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            var result = TryCastFrom(other);
            // Reached only for a non-null wrapper of another native type.
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to SvgUseElement");
            return result;
        }
        internal static SvgUseElement FromStableRef(IntPtr stableRef)
        {
            // Keeps the pinned handle resolved from the stable reference as it is, with no
            // CreateNewRef call.
            return new SvgUseElement(new Av2foundationSvgLibrarySvgUseElement__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }
        internal static SvgUseElement FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero handle yields null; otherwise the new wrapper holds its own
            // reference from CreateNewRef.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new SvgUseElement(new Av2foundationSvgLibrarySvgUseElement__Internal { pinned = kotlinPinned.CreateNewRef()});
        }

        public SvgUseElement CreateNewRef()
        {
            return SvgUseElement.FromPinned(this);
        }

        private static Av2foundationSvgLibrarySvgUseElement__Internal BuildNative(int seen1, KotlinCollectionsMap__Internal attributes, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            // seen1, attributes and the kotlinx.serialization constructor marker go to the native
            // constructor unchanged.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgUseElement.SvgUseElement(seen1, attributes, serializationConstructorMarker);
        }

        internal SvgUseElement(int seen1, KotlinCollectionsMap__Internal attributes, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, attributes, serializationConstructorMarker))
        {
        }

        private static Av2foundationSvgLibrarySvgUseElement__Internal BuildNative(KotlinCollectionsMap__Internal attributes)
        {
            // The map-only form goes through the native SvgUseElement_ entry.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgUseElement.SvgUseElement_(attributes);
        }

        internal SvgUseElement(KotlinCollectionsMap__Internal attributes) : this(BuildNative(attributes))
        {
        }

        /// <summary>
        /// The returned wrapper is separate from this one, which keeps its pointer and any cached
        /// Attributes and Href; both must be disposed.
        /// </summary>
        internal SvgUseElement Copy(KotlinCollectionsMap__Internal attributes)
        {
            if (this.isDisposed) throw new ObjectDisposedException("SvgUseElement", "Accessing disposed object");
            return new SvgUseElement(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgUseElement.Copy(pointer.Ref, attributes));
        }

        /// <summary>
        /// Equality is decided natively against a raw native value, not by .NET reference
        /// comparison.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (this.isDisposed) throw new ObjectDisposedException("SvgUseElement", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgUseElement.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// The hash comes from the native side, consistent with KotlinEquals rather than with .NET
        /// object identity.
        /// </summary>
        public int KotlinHashCode()
        {
            if (this.isDisposed) throw new ObjectDisposedException("SvgUseElement", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgUseElement.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString()
        {
            if (this.isDisposed) throw new ObjectDisposedException("SvgUseElement", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgUseElement.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Returns a new wrapper over the native result; this wrapper's pointer and cached values
        /// stay as they were.
        /// </summary>
        internal SvgUseElement UpdateAttributes(KotlinCollectionsMap__Internal attributes)
        {
            if (this.isDisposed) throw new ObjectDisposedException("SvgUseElement", "Accessing disposed object");
            return new SvgUseElement(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgUseElement.UpdateAttributes(pointer.Ref, attributes));
        }

        public partial class SvgUseElementCompanion : KotlinWrapper {
            internal readonly KotlinRef<Av2foundationSvgLibrarySvgUseElementCompanion__Internal> pointer;

            internal SvgUseElementCompanion(Av2foundationSvgLibrarySvgUseElementCompanion__Internal item)
            {
                pointer = new KotlinRef<Av2foundationSvgLibrarySvgUseElementCompanion__Internal>(item);
            }
            internal override IntPtr GetPinned()
            {
                return this.pointer.Pinned;
            }
            /// <summary>
            /// Wraps whatever companion.Instance() returns; each construction needs its own
            /// disposal.
            /// </summary>
            public SvgUseElementCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgUseElement.companion.Instance())
            {
            }
            protected override void OnDispose()
            {
                pointer?.Dispose();
            }
            public override string ToString()
            {
                if (this.isDisposed) return "[Disposed!] " + base.ToString();
                return base.ToString();
            }
            public static bool IsCastableFrom(KotlinWrapper other)
            {
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgUseElement.companion.Type());
            }
            public static SvgUseElement.SvgUseElementCompanion TryCastFrom(KotlinWrapper other)
            {
                if (IsCastableFrom(other))
                    return FromPinned(other);
                return null;
            }
            public static SvgUseElement.SvgUseElementCompanion CastFrom(KotlinWrapper other)
            {
                if (other == null) return null;
                var result = TryCastFrom(other);
                if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to SvgUseElementCompanion");
                return result;
            }
            internal static SvgUseElement.SvgUseElementCompanion FromStableRef(IntPtr stableRef)
            {
                return new SvgUseElement.SvgUseElementCompanion(new Av2foundationSvgLibrarySvgUseElementCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
            }
            internal static SvgUseElement.SvgUseElementCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
                return new SvgUseElement.SvgUseElementCompanion(new Av2foundationSvgLibrarySvgUseElementCompanion__Internal { pinned = kotlinPinned.CreateNewRef()});
            }

            public SvgUseElement.SvgUseElementCompanion CreateNewRef()
            {
                return SvgUseElement.SvgUseElementCompanion.FromPinned(this);
            }

            /// <summary>
            /// The returned raw serializer reference belongs to the caller, who must dispose it.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (this.isDisposed) throw new ObjectDisposedException("SvgUseElement", "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgUseElement.companion.Serializer(pointer.Ref).Wrap<KotlinxSerializationKSerializer__Internal>();
            }
        }
    }
}
