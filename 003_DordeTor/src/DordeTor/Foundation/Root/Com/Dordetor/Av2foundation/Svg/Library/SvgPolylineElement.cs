/*
 * Wraps a native Kotlin SVG polyline element in a disposable C# object, and each instance member
 * passes the held pointer to the matching native function on Lib.instance. Every way of getting an
 * instance ends in the constructor that takes the native item: the two BuildNative-backed
 * constructors, FromStableRef, FromPinned and the cast helpers. That constructor wraps the handle
 * and sets up a lazy read of the attributes map. Members that reach the native object check
 * isDisposed first and throw ObjectDisposedException. Copy and UpdateAttributes hand back new
 * wrappers the caller must dispose, and the nested companion wrapper supplies the serializer.
 */
using CodeGen;
using System;
using System.Linq;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library {
    public partial class SvgPolylineElement : KotlinWrapper {
        /// <summary>
        /// Reference to the native element; OnDispose releases it, and GetPinned gives its pinned
        /// handle to the IsInstance checks and to FromPinned.
        /// </summary>
        internal readonly KotlinRef<Av2foundationSvgLibrarySvgPolylineElement__Internal> pointer;
        private readonly Lazy<KotlinRef<KotlinCollectionsMap__Internal>> lazyAttributes;
        internal override IntPtr GetPinned() { return pointer.Pinned; }
        internal KotlinRef<KotlinCollectionsMap__Internal> Attributes { get { return lazyAttributes.Value; }}
        internal SvgPolylineElement(Av2foundationSvgLibrarySvgPolylineElement__Internal item) {
            this.pointer = item.Wrap();
            // The model is captured by the lazy lambda below, so the attributes can be fetched
            // after the constructor has returned.
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPolylineElement;
            // The attributes map is fetched from native code on first access and then cached. The
            // disposal check runs only on that first fetch, and with the default Lazy mode an
            // exception thrown there is cached and rethrown on later reads.
            lazyAttributes = new Lazy<KotlinRef<KotlinCollectionsMap__Internal>>(() => { if (isDisposed) { throw new ObjectDisposedException("SvgPolylineElement", "Accessing disposed object"); } return model.Get_Attributes(item).Wrap(); });
        }

        protected override void OnDispose() {
            pointer?.Dispose();
            // The map is disposed only if it was ever fetched, because reading Value
            // unconditionally would start a native fetch during disposal just to release it.
            if (lazyAttributes.IsValueCreated) { lazyAttributes.Value?.Dispose(); }
        }

        /// <summary>
        /// A disposed wrapper falls back to base.ToString with a prefix, because KotlinToString
        /// would throw ObjectDisposedException.
        /// </summary>
        public override string ToString() { if (isDisposed) { return "[Disposed!] " + base.ToString(); } return KotlinToString(); }

        /// <summary>
        /// A null argument counts as castable, so TryCastFrom passes it on to FromPinned, which
        /// returns null for it.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) { return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPolylineElement.Type()); }
        public static SvgPolylineElement TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) { return FromPinned(other); }
            return null;
        }
        /// <summary>
        /// Differs from TryCastFrom only on failure: null in gives null out, while a wrapper of
        /// another native type gives InvalidCastException.
        /// </summary>
        public static SvgPolylineElement CastFrom(KotlinWrapper other) {
            if (other == null) { return null; }
            var x = TryCastFrom(other);
            if (x == null) { throw new InvalidCastException($"Cannot cast from {other.GetType()} to SvgPolylineElement"); }
            return x;
        }
        internal static SvgPolylineElement FromStableRef(IntPtr stableRef) {
            return new SvgPolylineElement(new Av2foundationSvgLibrarySvgPolylineElement__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static SvgPolylineElement FromPinned(IKotlinPinned kotlinPinned) {
            // A null wrapper or a zero pinned handle yields null rather than a wrapper around
            // nothing. Otherwise the result holds the handle from CreateNewRef instead of sharing
            // the source's KotlinRef, and it is disposed on its own.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) { return null; }
            return new SvgPolylineElement(new Av2foundationSvgLibrarySvgPolylineElement__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        /// <summary>
        /// Gives a second wrapper for the same native object, which the caller owns and must
        /// dispose separately.
        /// </summary>
        public SvgPolylineElement CreateNewRef() { return FromPinned(this); }

        /// <summary>
        /// Static so the constructor below can create the native object before chaining to the item
        /// constructor; seen1 and the marker are passed through unchanged.
        /// </summary>
        private static Av2foundationSvgLibrarySvgPolylineElement__Internal BuildNative(Int32 seen1, KotlinCollectionsMap__Internal attributes, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) {
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPolylineElement.SvgPolylineElement(seen1,attributes,serializationConstructorMarker);
        }
        internal SvgPolylineElement(Int32 seen1, KotlinCollectionsMap__Internal attributes, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this (BuildNative(seen1,attributes,serializationConstructorMarker)) { }

        /// <summary>
        /// The attributes-only overload calls the native SvgPolylineElement_ entry, which is kept
        /// apart from the three-argument one.
        /// </summary>
        private static Av2foundationSvgLibrarySvgPolylineElement__Internal BuildNative(KotlinCollectionsMap__Internal attributes) {
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPolylineElement.SvgPolylineElement_(attributes);
        }
        internal SvgPolylineElement(KotlinCollectionsMap__Internal attributes) : this (BuildNative(attributes)) { }

        /// <summary>
        /// Returns a new wrapper around the native copy; this wrapper and its cached attributes are
        /// left as they were.
        /// </summary>
        internal SvgPolylineElement Copy(KotlinCollectionsMap__Internal attributes) {
            if (isDisposed) { throw new ObjectDisposedException("SvgPolylineElement", "Accessing disposed object"); }
            return new SvgPolylineElement(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPolylineElement.Copy(pointer.Ref,attributes));
        }

        internal Boolean KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) { throw new ObjectDisposedException("SvgPolylineElement", "Accessing disposed object"); }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPolylineElement.KotlinEquals(pointer.Ref,other);
        }

        public Int32 KotlinHashCode() {
            if (isDisposed) { throw new ObjectDisposedException("SvgPolylineElement", "Accessing disposed object"); }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPolylineElement.KotlinHashCode(pointer.Ref);
        }

        public String KotlinToString() {
            if (isDisposed) { throw new ObjectDisposedException("SvgPolylineElement", "Accessing disposed object"); }
            // UnwrapStringAndDispose turns the native string into a C# string and releases the
            // native one.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPolylineElement.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Like Copy, this produces a separate wrapper that the caller must dispose.
        /// </summary>
        internal SvgPolylineElement UpdateAttributes(KotlinCollectionsMap__Internal attributes) {
            if (isDisposed) { throw new ObjectDisposedException("SvgPolylineElement", "Accessing disposed object"); }
            return new SvgPolylineElement(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPolylineElement.UpdateAttributes(pointer.Ref,attributes));
        }

        public partial class SvgPolylineElementCompanion : KotlinWrapper {
            internal readonly KotlinRef<Av2foundationSvgLibrarySvgPolylineElementCompanion__Internal> pointer;

            internal SvgPolylineElementCompanion(Av2foundationSvgLibrarySvgPolylineElementCompanion__Internal item)
            {
                // The item is wrapped directly in a new KotlinRef, where the element constructor
                // uses item.Wrap().
                pointer = new KotlinRef<Av2foundationSvgLibrarySvgPolylineElementCompanion__Internal>(item);
            }
            internal override IntPtr GetPinned() { return pointer.Pinned; }

            /// <summary>
            /// Fetches the native companion through Instance(), and each call creates a new wrapper
            /// that needs disposing.
            /// </summary>
            public SvgPolylineElementCompanion() : this (Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPolylineElement.companion.Instance()) { }

            protected override void OnDispose() {
                pointer?.Dispose();
            }

            /// <summary>
            /// The companion has no KotlinToString, so both branches use base.ToString.
            /// </summary>
            public override string ToString() { if (isDisposed) { return "[Disposed!] " + base.ToString(); } return base.ToString(); }

            public static bool IsCastableFrom(KotlinWrapper other) { return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPolylineElement.companion.Type()); }
            public static SvgPolylineElementCompanion TryCastFrom(KotlinWrapper other) {
                if (IsCastableFrom(other)) { return FromPinned(other); }
                return null;
            }
            public static SvgPolylineElementCompanion CastFrom(KotlinWrapper other) {
                if (other == null) { return null; }
                var x = TryCastFrom(other);
                if (x == null) { throw new InvalidCastException($"Cannot cast from {other.GetType()} to SvgPolylineElementCompanion"); }
                return x;
            }
            internal static SvgPolylineElementCompanion FromStableRef(IntPtr stableRef) {
                return new SvgPolylineElementCompanion(new Av2foundationSvgLibrarySvgPolylineElementCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
            }
            internal static SvgPolylineElementCompanion FromPinned(IKotlinPinned kotlinPinned) {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) { return null; }
                return new SvgPolylineElementCompanion(new Av2foundationSvgLibrarySvgPolylineElementCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });
            }
            public SvgPolylineElementCompanion CreateNewRef() { return FromPinned(this); }

            /// <summary>
            /// Each call wraps a fresh serializer reference, which belongs to the caller.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer() {
                if (isDisposed) { throw new ObjectDisposedException("SvgPolylineElement", "Accessing disposed object"); }
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgPolylineElement.companion.Serializer(pointer.Ref).Wrap();
            }

        }
    }
}
