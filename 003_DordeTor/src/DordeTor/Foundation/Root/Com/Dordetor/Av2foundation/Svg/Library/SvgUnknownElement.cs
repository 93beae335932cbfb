/*
 * Wraps a native SVG element whose state, as exposed here, is an attribute map, together with a
 * companion that hands out its serializer. The element wrapper owns one KotlinRef in pointer and
 * reads the map lazily on first use of Attributes, caching it and releasing it in OnDispose only
 * if it was ever read. Construction can start from a native struct, from a raw map, or from
 * serialization arguments; the last two call a native constructor and forward its result to the
 * struct-taking constructor. Copy and UpdateAttributes leave this wrapper's pointer as it is and
 * return new wrappers over whatever the native side returns.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library
{
    /// <summary>
    /// When we encounter an unsupported element, we store it into a map indexed by attributes.
    /// </summary>
    public partial class SvgUnknownElement : KotlinWrapper {
        internal readonly KotlinRef<Av2foundationSvgLibrarySvgUnknownElement__Internal> pointer;
        internal override IntPtr GetPinned()
        {
            return this.pointer.Pinned;
        }
        /// <summary>
        /// Caches the attribute map reference after its first read. With the default Lazy mode the
        /// factory runs at most once, and an exception it throws, such as ObjectDisposedException,
        /// is cached and rethrown on every later read.
        /// </summary>
        private readonly Lazy<KotlinRef<KotlinCollectionsMap__Internal>> lazyAttributes;
        internal KotlinRef<KotlinCollectionsMap__Internal> Attributes { get { return this.lazyAttributes.Value; } }
        internal SvgUnknownElement(Av2foundationSvgLibrarySvgUnknownElement__Internal item)
        {
            // Unlike the companion, the element takes ownership of its native struct through
            // item.Wrap rather than through new KotlinRef.
            pointer = item.Wrap<Av2foundationSvgLibrarySvgUnknownElement__Internal>();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgUnknownElement;
            // The factory reads from item, the struct given to this constructor, and checks
            // disposal first, so a first read after Dispose throws instead of calling the native
            // getter.
            lazyAttributes = new Lazy<KotlinRef<KotlinCollectionsMap__Internal>>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("SvgUnknownElement", "Accessing disposed object");
                return model.Get_Attributes(item).Wrap<KotlinCollectionsMap__Internal>();
            });
        }
        protected override void OnDispose()
        {
            pointer?.Dispose();
            // Checking IsValueCreated stops disposal from running the factory just to release a
            // map that was never read.
            if (this.lazyAttributes.IsValueCreated) this.lazyAttributes.Value?.Dispose();
        }
        public override string ToString()
        {
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            // When the wrapper is live, the text comes from the native side through
            // KotlinToString. The disposed branch avoids the ObjectDisposedException that
            // KotlinToString would throw.
            return this.KotlinToString();
        }
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null counts as castable, so TryCastFrom(null) and CastFrom(null) both return null. A
            // non-null wrapper passes only if Lib.instance.IsInstance matches its handle to the
            // native element type.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgUnknownElement.Type());
        }
        public static SvgUnknownElement TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }
        public static SvgUnknownElement CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            var result = TryCastFrom(other);
            // Reached only for a non-null wrapper of another native type; the message names its
            // .NET type.
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to SvgUnknownElement");
            return result;
        }
        internal static SvgUnknownElement FromStableRef(IntPtr stableRef)
        {
            // Keeps the pinned handle resolved from the stable reference directly, with no
            // CreateNewRef call.
            return new SvgUnknownElement(new Av2foundationSvgLibrarySvgUnknownElement__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }
        internal static SvgUnknownElement FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero handle yields null; otherwise the new wrapper holds its own
            // reference from CreateNewRef and is disposed separately.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new SvgUnknownElement(new Av2foundationSvgLibrarySvgUnknownElement__Internal { pinned = kotlinPinned.CreateNewRef()});
        }

        public SvgUnknownElement CreateNewRef()
        {
            return SvgUnknownElement.FromPinned(this);
        }

        /// <summary>
        /// The three-argument form takes a kotlinx.serialization constructor marker and passes
        /// seen1, attributes and the marker to the native constructor unchanged.
        /// </summary>
        private static Av2foundationSvgLibrarySvgUnknownElement__Internal BuildNative(int seen1, KotlinCollectionsMap__Internal attributes, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgUnknownElement.SvgUnknownElement(seen1, attributes, serializationConstructorMarker);
        }

        internal SvgUnknownElement(int seen1, KotlinCollectionsMap__Internal attributes, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, attributes, serializationConstructorMarker))
        {
        }

        private static Av2foundationSvgLibrarySvgUnknownElement__Internal BuildNative(KotlinCollectionsMap__Internal attributes)
        {
            // The map-only form goes through the native SvgUnknownElement_ entry.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgUnknownElement.SvgUnknownElement_(attributes);
        }

        internal SvgUnknownElement(KotlinCollectionsMap__Internal attributes) : this(BuildNative(attributes))
        {
        }

        /// <summary>
        /// The receiver keeps its own pointer and cached Attributes; the returned wrapper is a
        /// separate object, and both must be disposed.
        /// </summary>
        internal SvgUnknownElement Copy(KotlinCollectionsMap__Internal attributes)
        {
            if (this.isDisposed) throw new ObjectDisposedException("SvgUnknownElement", "Accessing disposed object");
            return new SvgUnknownElement(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgUnknownElement.Copy(pointer.Ref, attributes));
        }

        /// <summary>
        /// Equality is decided on the native side against a raw native value, not by .NET reference
        /// comparison.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (this.isDisposed) throw new ObjectDisposedException("SvgUnknownElement", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgUnknownElement.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode()
        {
            if (this.isDisposed) throw new ObjectDisposedException("SvgUnknownElement", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgUnknownElement.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString()
        {
            if (this.isDisposed) throw new ObjectDisposedException("SvgUnknownElement", "Accessing disposed object");
            // UnwrapStringAndDispose turns the native string into a .NET string and releases the
            // native one, so the caller gets no handle to free.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgUnknownElement.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

        internal SvgUnknownElement UpdateAttributes(KotlinCollectionsMap__Internal attributes)
        {
            if (this.isDisposed) throw new ObjectDisposedException("SvgUnknownElement", "Accessing disposed object");
            // Like Copy, this returns a new wrapper over the native result and leaves this
            // wrapper's pointer unchanged.
            return new SvgUnknownElement(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgUnknownElement.UpdateAttributes(pointer.Ref, attributes));
        }

        public partial class SvgUnknownElementCompanion : KotlinWrapper {
            internal readonly KotlinRef<Av2foundationSvgLibrarySvgUnknownElementCompanion__Internal> pointer;

            internal SvgUnknownElementCompanion(Av2foundationSvgLibrarySvgUnknownElementCompanion__Internal item)
            {
                pointer = new KotlinRef<Av2foundationSvgLibrarySvgUnknownElementCompanion__Internal>(item);
            }
            internal override IntPtr GetPinned()
            {
                return this.pointer.Pinned;
            }
            /// <summary>
            /// Wraps whatever companion.Instance() returns; each construction makes another wrapper
            /// to dispose.
            /// </summary>
            public SvgUnknownElementCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgUnknownElement.companion.Instance())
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
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgUnknownElement.companion.Type());
            }
            public static SvgUnknownElement.SvgUnknownElementCompanion TryCastFrom(KotlinWrapper other)
            {
                if (IsCastableFrom(other))
                    return FromPinned(other);
                return null;
            }
            public static SvgUnknownElement.SvgUnknownElementCompanion CastFrom(KotlinWrapper other)
            {
                if (other == null) return null;
                var result = TryCastFrom(other);
                if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to SvgUnknownElementCompanion");
                return result;
            }
            internal static SvgUnknownElement.SvgUnknownElementCompanion FromStableRef(IntPtr stableRef)
            {
                return new SvgUnknownElement.SvgUnknownElementCompanion(new Av2foundationSvgLibrarySvgUnknownElementCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
            }
            internal static SvgUnknownElement.SvgUnknownElementCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
                return new SvgUnknownElement.SvgUnknownElementCompanion(new Av2foundationSvgLibrarySvgUnknownElementCompanion__Internal { pinned = kotlinPinned.CreateNewRef()});
            }

            public SvgUnknownElement.SvgUnknownElementCompanion CreateNewRef()
            {
                return SvgUnknownElement.SvgUnknownElementCompanion.FromPinned(this);
            }

            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (this.isDisposed) throw new ObjectDisposedException("SvgUnknownElement", "Accessing disposed object");
                // Returns a raw reference to the native serializer, which the caller owns and must
                // dispose.
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgUnknownElement.companion.Serializer(pointer.Ref).Wrap<KotlinxSerializationKSerializer__Internal>();
            }
        }
    }
}
