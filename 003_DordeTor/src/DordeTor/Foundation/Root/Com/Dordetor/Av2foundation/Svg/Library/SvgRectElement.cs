/*
 * Wraps a native Kotlin SVG rectangle element in a disposable C# object. Besides the attributes
 * map it exposes X, Y, Width and Height, read from native getters. The constructor that takes the
 * native item is the one place where the pointer and all five lazy readers are set up, and every
 * creation path leads there: both native constructors, FromStableRef, FromPinned and the casts.
 * The geometry values are plain floats, read once and cached, so only the pointer and the
 * attributes map are released in OnDispose. Copy and UpdateAttributes build new wrappers, and the
 * nested companion yields the serializer.
 */
using CodeGen;
using System;
using System.Linq;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library {
    public partial class SvgRectElement : KotlinWrapper {
        /// <summary>
        /// Reference to the native rectangle; OnDispose releases it, and GetPinned exposes its
        /// handle for type checks and FromPinned.
        /// </summary>
        internal readonly KotlinRef<Av2foundationSvgLibrarySvgRectElement__Internal> pointer;
        private readonly Lazy<KotlinRef<KotlinCollectionsMap__Internal>> lazyAttributes;
        /// <summary>
        /// Each geometry property calls its native getter at most once and then returns the cached
        /// float without re-reading the native object.
        /// </summary>
        private readonly Lazy<Single> lazyHeight;
        private readonly Lazy<Single> lazyWidth;
        private readonly Lazy<Single> lazyX;
        private readonly Lazy<Single> lazyY;
        internal override IntPtr GetPinned() { return pointer.Pinned; }
        internal KotlinRef<KotlinCollectionsMap__Internal> Attributes { get { return lazyAttributes.Value; }}
        /// <summary>
        /// Reading Height or the other geometry properties first on a disposed wrapper throws
        /// ObjectDisposedException, and that exception is cached by the Lazy and thrown again on
        /// every later read.
        /// </summary>
        public Single Height { get { return lazyHeight.Value; }}
        public Single Width { get { return lazyWidth.Value; }}
        public Single X { get { return lazyX.Value; }}
        public Single Y { get { return lazyY.Value; }}
        internal SvgRectElement(Av2foundationSvgLibrarySvgRectElement__Internal item) {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgRectElement;
            // The attributes map is a native reference that has to be disposed, unlike the four
            // float values that follow.
            lazyAttributes = new Lazy<KotlinRef<KotlinCollectionsMap__Internal>>(() => { if (isDisposed) { throw new ObjectDisposedException("SvgRectElement", "Accessing disposed object"); } return model.Get_Attributes(item).Wrap(); });
            // Each reader checks isDisposed before calling its native getter with the captured
            // item, and the check happens only on that first read.
            lazyHeight = new Lazy<Single>(() => { if (isDisposed) { throw new ObjectDisposedException("SvgRectElement", "Accessing disposed object"); } return model.Get_Height(item); });
            lazyWidth = new Lazy<Single>(() => { if (isDisposed) { throw new ObjectDisposedException("SvgRectElement", "Accessing disposed object"); } return model.Get_Width(item); });
            lazyX = new Lazy<Single>(() => { if (isDisposed) { throw new ObjectDisposedException("SvgRectElement", "Accessing disposed object"); } return model.Get_X(item); });
            lazyY = new Lazy<Single>(() => { if (isDisposed) { throw new ObjectDisposedException("SvgRectElement", "Accessing disposed object"); } return model.Get_Y(item); });
        }

        protected override void OnDispose() {
            pointer?.Dispose();
            // Height, Width, X and Y hold nothing to release, so only the attributes map needs the
            // IsValueCreated guard, which keeps disposal from starting a fetch.
            if (lazyAttributes.IsValueCreated) { lazyAttributes.Value?.Dispose(); }
        }

        /// <summary>
        /// A disposed wrapper avoids KotlinToString, which would throw, and returns the prefixed
        /// base string.
        /// </summary>
        public override string ToString() { if (isDisposed) { return "[Disposed!] " + base.ToString(); } return KotlinToString(); }

        /// <summary>
        /// Null is treated as castable, and the null then flows through TryCastFrom and FromPinned
        /// back out as null.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) { return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgRectElement.Type()); }
        public static SvgRectElement TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) { return FromPinned(other); }
            return null;
        }
        /// <summary>
        /// Null returns null, and a non-null wrapper of another native type throws
        /// InvalidCastException instead of returning null as TryCastFrom does.
        /// </summary>
        public static SvgRectElement CastFrom(KotlinWrapper other) {
            if (other == null) { return null; }
            var x = TryCastFrom(other);
            if (x == null) { throw new InvalidCastException($"Cannot cast from {other.GetType()} to SvgRectElement"); }
            return x;
        }
        internal static SvgRectElement FromStableRef(IntPtr stableRef) {
            // The stable reference is resolved to a native object, and only its pinned handle is
            // kept for the new wrapper.
            return new SvgRectElement(new Av2foundationSvgLibrarySvgRectElement__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static SvgRectElement FromPinned(IKotlinPinned kotlinPinned) {
            // A null wrapper or a zero handle yields null. Otherwise the new wrapper holds the
            // handle from CreateNewRef rather than sharing the source's KotlinRef.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) { return null; }
            return new SvgRectElement(new Av2foundationSvgLibrarySvgRectElement__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        /// <summary>
        /// The caller owns the returned wrapper and must dispose it apart from this one.
        /// </summary>
        public SvgRectElement CreateNewRef() { return FromPinned(this); }

        /// <summary>
        /// Static so the chained constructor can create the native object before the item
        /// constructor runs; all three arguments go straight to the native call.
        /// </summary>
        private static Av2foundationSvgLibrarySvgRectElement__Internal BuildNative(Int32 seen1, KotlinCollectionsMap__Internal attributes, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) {
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgRectElement.SvgRectElement(seen1,attributes,serializationConstructorMarker);
        }
        internal SvgRectElement(Int32 seen1, KotlinCollectionsMap__Internal attributes, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this (BuildNative(seen1,attributes,serializationConstructorMarker)) { }

        /// <summary>
        /// The attributes-only form uses the separate native SvgRectElement_ entry.
        /// </summary>
        private static Av2foundationSvgLibrarySvgRectElement__Internal BuildNative(KotlinCollectionsMap__Internal attributes) {
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgRectElement.SvgRectElement_(attributes);
        }
        internal SvgRectElement(KotlinCollectionsMap__Internal attributes) : this (BuildNative(attributes)) { }

        /// <summary>
        /// The native copy comes back as a new wrapper, and the geometry and attributes cached in
        /// this wrapper are left as they were.
        /// </summary>
        internal SvgRectElement Copy(KotlinCollectionsMap__Internal attributes) {
            if (isDisposed) { throw new ObjectDisposedException("SvgRectElement", "Accessing disposed object"); }
            return new SvgRectElement(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgRectElement.Copy(pointer.Ref,attributes));
        }

        internal Boolean KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) { throw new ObjectDisposedException("SvgRectElement", "Accessing disposed object"); }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgRectElement.KotlinEquals(pointer.Ref,other);
        }

        public Int32 KotlinHashCode() {
            if (isDisposed) { throw new ObjectDisposedException("SvgRectElement", "Accessing disposed object"); }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgRectElement.KotlinHashCode(pointer.Ref);
        }

        public String KotlinToString() {
            if (isDisposed) { throw new ObjectDisposedException("SvgRectElement", "Accessing disposed object"); }
            // The native string is released after it is converted to a C# string.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgRectElement.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Returns a new wrapper for the native result, which the caller must dispose, and leaves
        /// this one as it was.
        /// </summary>
        internal SvgRectElement UpdateAttributes(KotlinCollectionsMap__Internal attributes) {
            if (isDisposed) { throw new ObjectDisposedException("SvgRectElement", "Accessing disposed object"); }
            return new SvgRectElement(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgRectElement.UpdateAttributes(pointer.Ref,attributes));
        }

        public partial class SvgRectElementCompanion : KotlinWrapper {
            internal readonly KotlinRef<Av2foundationSvgLibrarySvgRectElementCompanion__Internal> pointer;

            internal SvgRectElementCompanion(Av2foundationSvgLibrarySvgRectElementCompanion__Internal item)
            {
                // The item goes straight into a new KotlinRef rather than through item.Wrap().
                pointer = new KotlinRef<Av2foundationSvgLibrarySvgRectElementCompanion__Internal>(item);
            }
            internal override IntPtr GetPinned() { return pointer.Pinned; }

            /// <summary>
            /// Each call fetches the native companion through Instance() and creates a separate
            /// wrapper to dispose.
            /// </summary>
            public SvgRectElementCompanion() : this (Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgRectElement.companion.Instance()) { }

            protected override void OnDispose() {
                pointer?.Dispose();
            }

            /// <summary>
            /// Both branches end in base.ToString because the companion has no KotlinToString.
            /// </summary>
            public override string ToString() { if (isDisposed) { return "[Disposed!] " + base.ToString(); } return base.ToString(); }

            public static bool IsCastableFrom(KotlinWrapper other) { return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgRectElement.companion.Type()); }
            public static SvgRectElementCompanion TryCastFrom(KotlinWrapper other) {
                if (IsCastableFrom(other)) { return FromPinned(other); }
                return null;
            }
            public static SvgRectElementCompanion CastFrom(KotlinWrapper other) {
                if (other == null) { return null; }
                var x = TryCastFrom(other);
                if (x == null) { throw new InvalidCastException($"Cannot cast from {other.GetType()} to SvgRectElementCompanion"); }
                return x;
            }
            internal static SvgRectElementCompanion FromStableRef(IntPtr stableRef) {
                return new SvgRectElementCompanion(new Av2foundationSvgLibrarySvgRectElementCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
            }
            internal static SvgRectElementCompanion FromPinned(IKotlinPinned kotlinPinned) {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) { return null; }
                return new SvgRectElementCompanion(new Av2foundationSvgLibrarySvgRectElementCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });
            }
            public SvgRectElementCompanion CreateNewRef() { return FromPinned(this); }

            /// <summary>
            /// Each call returns a newly wrapped serializer reference owned by the caller.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer() {
                if (isDisposed) { throw new ObjectDisposedException("SvgRectElement", "Accessing disposed object"); }
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgRectElement.companion.Serializer(pointer.Ref).Wrap();
            }

        }
    }
}
