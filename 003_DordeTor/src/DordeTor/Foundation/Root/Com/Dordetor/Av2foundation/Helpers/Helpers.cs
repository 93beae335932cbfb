/*
 * Wraps native helper objects so C# code can create colors, inset results and polygon helpers,
 * read their fields and call their native operations. There are three outer types, Color,
 * InsetResult and PolyHelper, plus two nested companions. Each wrapper keeps a KotlinRef in
 * pointer and passes pointer.Ref to the matching function on the helpers model reached through
 * Lib.instance. Each method checks disposal first and throws ObjectDisposedException if the
 * wrapper is disposed. Every type shares one cast protocol: IsCastableFrom asks the native runtime
 * about the pinned pointer, and TryCastFrom and CastFrom build a new wrapper through FromPinned.
 * Methods that return a native object wrap it in a new instance that the caller owns.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers
{
    public partial class Color : KotlinWrapper
    {
        /// <summary>
        /// Owning native handle. OnDispose releases it, and GetPinned exposes its pointer for type
        /// checks and for building further references.
        /// </summary>
        internal readonly KotlinRef<Av2foundationHelpersColor__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// A is a float, while R, G and B are ints. Each is fetched from the native object at most
        /// once and then served from the cache, so a value read before disposal stays readable
        /// afterwards.
        /// </summary>
        public float A => lazyA.Value;
        private readonly Lazy<float> lazyA;

        public int B => lazyB.Value;
        private readonly Lazy<int> lazyB;

        public int G => lazyG.Value;
        private readonly Lazy<int> lazyG;

        public int R => lazyR.Value;
        private readonly Lazy<int> lazyR;

        /// <summary>
        /// Each lazy factory captures item and throws ObjectDisposedException if its first read
        /// happens after disposal. Lazy's default mode caches that exception, so later reads of the
        /// same channel keep throwing.
        /// </summary>
        internal Color(Av2foundationHelpersColor__Internal item) {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.color;
            lazyA = new Lazy<float>(() => isDisposed ? throw new ObjectDisposedException(nameof(Color), "Accessing disposed object") : model.Get_A(item));
            lazyB = new Lazy<int>(() => isDisposed ? throw new ObjectDisposedException(nameof(Color), "Accessing disposed object") : model.Get_B(item));
            lazyG = new Lazy<int>(() => isDisposed ? throw new ObjectDisposedException(nameof(Color), "Accessing disposed object") : model.Get_G(item));
            lazyR = new Lazy<int>(() => isDisposed ? throw new ObjectDisposedException(nameof(Color), "Accessing disposed object") : model.Get_R(item));
        }
        /// <summary>
        /// Only the handle needs releasing, because the cached channel values are plain numbers.
        /// </summary>
        protected override void OnDispose() => pointer?.Dispose();

        /// <summary>
        /// Checks disposal before calling KotlinToString, which would otherwise throw.
        /// </summary>
        public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();

        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) returns null and CastFrom can accept null
        /// without throwing.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.color.Type());

        public static Color TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Example: passing a PolyHelper wrapper fails the native type check, so TryCastFrom
        /// returns null and an InvalidCastException naming PolyHelper follows.
        /// </summary>
        public static Color CastFrom(KotlinWrapper other) {
            if (other == null) return null;
            var v = TryCastFrom(other);
            if (v == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to Color");
            return v;
        }

        /// <summary>
        /// Resolves a stable reference to its pinned object and wraps that pointer in a new Color.
        /// </summary>
        internal static Color FromStableRef(IntPtr stableRef) => new Color(new Av2foundationHelpersColor__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

        /// <summary>
        /// Returns null for a null source or a zero pinned pointer. Otherwise the result holds its
        /// own reference from CreateNewRef, separate from the source's handle.
        /// </summary>
        internal static Color FromPinned(IKotlinPinned kotlinPinned) => (kotlinPinned != null && kotlinPinned.Pinned != IntPtr.Zero) ? new Color(new Av2foundationHelpersColor__Internal { pinned = kotlinPinned.CreateNewRef() }) : null;

        public Color CreateNewRef() => FromPinned(this);


        /// <summary>
        /// Static so the public constructor can chain in one expression. The channel values reach
        /// the native constructor with no range checks on this side.
        /// </summary>
        static Av2foundationHelpersColor__Internal BuildNative(int r, int g, int b, float a) => Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.color.Color(r, g, b, a);

        public Color(int r, int g, int b, float a) : this(BuildNative(r, g, b, a)) { }

        /// <summary>
        /// All four values must be given. The native copy is wrapped in a new Color, which the
        /// caller must dispose.
        /// </summary>
        public Color Copy(int r, int g, int b, float a) =>
            isDisposed ? throw new ObjectDisposedException(nameof(Color), "Accessing disposed object") : new Color(Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.color.Copy(pointer.Ref, r, g, b, a));


        /// <summary>
        /// Internal because it takes a raw native value; equality is decided natively.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) =>
            isDisposed ? throw new ObjectDisposedException(nameof(Color), "Accessing disposed object") : Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.color.KotlinEquals(pointer.Ref, other);


        /// <summary>
        /// other must be non-null because its handle is read directly. The comparison itself runs
        /// on the native side.
        /// </summary>
        public bool EqualsWithoutAlpha(Color other) =>
            isDisposed ? throw new ObjectDisposedException(nameof(Color), "Accessing disposed object") : Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.color.EqualsWithoutAlpha(pointer.Ref, other.pointer.Ref);

        /// <summary>
        /// The hash comes from the native object, not from the cached channel values.
        /// </summary>
        public int KotlinHashCode() =>
            isDisposed ? throw new ObjectDisposedException(nameof(Color), "Accessing disposed object") : Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.color.KotlinHashCode(pointer.Ref);

        /// <summary>
        /// The native string is converted and released in one step, so nothing is left for the
        /// caller to free.
        /// </summary>
        public string KotlinToString() =>
            isDisposed ? throw new ObjectDisposedException(nameof(Color), "Accessing disposed object") : Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.color.KotlinToString(pointer.Ref).UnwrapStringAndDispose();

        /// <summary>
        /// Returns a new Color over the native result. The cached channel values of this instance
        /// are not changed.
        /// </summary>
        public Color UpdateAlpha(float a) =>
            isDisposed ? throw new ObjectDisposedException(nameof(Color), "Accessing disposed object") : new Color(Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.color.UpdateAlpha(pointer.Ref, a));


        public partial class ColorCompanion : KotlinWrapper
        {
            /// <summary>
            /// Handle built with new KotlinRef rather than Wrap, as in the other companion.
            /// </summary>
            internal readonly KotlinRef<Av2foundationHelpersColorCompanion__Internal> pointer;

            internal ColorCompanion(Av2foundationHelpersColorCompanion__Internal item)
            {
                pointer = new KotlinRef<Av2foundationHelpersColorCompanion__Internal>(item);
            }
            internal override IntPtr GetPinned() => pointer.Pinned;



            /// <summary>
            /// Binds to the native companion instance from Instance.Invoke. The wrapper has no
            /// cached fields, so disposal only releases the handle.
            /// </summary>
            public ColorCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.color.companion.Instance.Invoke()) { }

            protected override void OnDispose() => pointer?.Dispose();

            public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();

            public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.color.companion.Type());

            /// <summary>
            /// Null passes IsCastableFrom and then yields null from FromPinned, so this never
            /// throws for null.
            /// </summary>
            public static Color.ColorCompanion TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

            public static Color.ColorCompanion CastFrom(KotlinWrapper other) {
                if (other == null) return null;
                var v = TryCastFrom(other);
                if (v == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to ColorCompanion");
                return v;
            }

            internal static Color.ColorCompanion FromStableRef(IntPtr stableRef) => new Color.ColorCompanion(new Av2foundationHelpersColorCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

            internal static Color.ColorCompanion FromPinned(IKotlinPinned kotlinPinned) => (kotlinPinned != null && kotlinPinned.Pinned != IntPtr.Zero) ? new Color.ColorCompanion(new Av2foundationHelpersColorCompanion__Internal { pinned = kotlinPinned.CreateNewRef() }) : null;

            public Color.ColorCompanion CreateNewRef() => FromPinned(this);

            /// <summary>
            /// Disposal is checked before any native call. The native call receives hexString as
            /// given, and a result whose pinned pointer is zero becomes null instead of a wrapper,
            /// so callers must check the return value for null.
            /// </summary>
            public Color Invoke(string hexString) {
                if (isDisposed) throw new ObjectDisposedException(nameof(Color), "Accessing disposed object");
                Color result;
                var tmp = Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.color.companion.Invoke(pointer.Ref, hexString);
                if (tmp.pinned != IntPtr.Zero) result = new Color(tmp);
                else result = null;
                return result;
            }
        }
        
    }

    /// <summary>
    /// Holds four float fields of a native inset result and has no companion. The constructor and
    /// Copy take them in the order x, y, width, height.
    /// </summary>
    public class InsetResult : KotlinWrapper
    {
        internal readonly KotlinRef<Av2foundationHelpersInsetResult__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// Each value is fetched natively once and cached, as in Color.
        /// </summary>
        public float Height => lazyHeight.Value;
        private readonly Lazy<float> lazyHeight;

        public float Width => lazyWidth.Value;
        private readonly Lazy<float> lazyWidth;

        public float X => lazyX.Value;
        private readonly Lazy<float> lazyX;

        public float Y => lazyY.Value;
        private readonly Lazy<float> lazyY;

        /// <summary>
        /// Same lazy rule as Color: each factory reads from item once. A first read after disposal
        /// throws, and Lazy caches that exception for later reads.
        /// </summary>
        internal InsetResult(Av2foundationHelpersInsetResult__Internal item) {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.insetResult;
            lazyHeight = new Lazy<float>(() => isDisposed ? throw new ObjectDisposedException(nameof(InsetResult), "Accessing disposed object") : model.Get_Height(item));
            lazyWidth = new Lazy<float>(() => isDisposed ? throw new ObjectDisposedException(nameof(InsetResult), "Accessing disposed object") : model.Get_Width(item));
            lazyX = new Lazy<float>(() => isDisposed ? throw new ObjectDisposedException(nameof(InsetResult), "Accessing disposed object") : model.Get_X(item));
            lazyY = new Lazy<float>(() => isDisposed ? throw new ObjectDisposedException(nameof(InsetResult), "Accessing disposed object") : model.Get_Y(item));
        }
        /// <summary>
        /// The fields are plain floats, so only the handle is released.
        /// </summary>
        protected override void OnDispose() => pointer?.Dispose();

        /// <summary>
        /// After disposal this returns the marked base text instead of calling into native code.
        /// </summary>
        public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();

        /// <summary>
        /// Null counts as castable; other wrappers are checked natively against the inset-result
        /// type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.insetResult.Type());

        public static InsetResult TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Example: null returns null, while a Color wrapper fails the type check and leads to
        /// InvalidCastException.
        /// </summary>
        public static InsetResult CastFrom(KotlinWrapper other) {
            if (other == null) return null;
            var v = TryCastFrom(other);
            if (v == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to InsetResult");
            return v;
        }

        internal static InsetResult FromStableRef(IntPtr stableRef) => new InsetResult(new Av2foundationHelpersInsetResult__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

        /// <summary>
        /// A null source or a zero pinned pointer yields null; otherwise the result holds a fresh
        /// reference from CreateNewRef.
        /// </summary>
        internal static InsetResult FromPinned(IKotlinPinned kotlinPinned) => (kotlinPinned != null && kotlinPinned.Pinned != IntPtr.Zero) ? new InsetResult(new Av2foundationHelpersInsetResult__Internal { pinned = kotlinPinned.CreateNewRef() }) : null;

        public InsetResult CreateNewRef() => FromPinned(this);


        /// <summary>
        /// Static so the public constructor can chain in one expression. Width and height are not
        /// validated here.
        /// </summary>
        static Av2foundationHelpersInsetResult__Internal BuildNative(float x, float y, float width, float height) => Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.insetResult.InsetResult(x, y, width, height);

        public InsetResult(float x, float y, float width, float height) : this(BuildNative(x, y, width, height)) { }

        /// <summary>
        /// Returns a new native copy with all four values replaced; the caller must dispose the
        /// returned wrapper.
        /// </summary>
        public InsetResult Copy(float x, float y, float width, float height) =>
            isDisposed ? throw new ObjectDisposedException(nameof(InsetResult), "Accessing disposed object") : new InsetResult(Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.insetResult.Copy(pointer.Ref, x, y, width, height));


        internal bool KotlinEquals(KotlinAny__Internal other) =>
            isDisposed ? throw new ObjectDisposedException(nameof(InsetResult), "Accessing disposed object") : Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.insetResult.KotlinEquals(pointer.Ref, other);


        /// <summary>
        /// The hash is computed natively from the wrapped object.
        /// </summary>
        public int KotlinHashCode() =>
            isDisposed ? throw new ObjectDisposedException(nameof(InsetResult), "Accessing disposed object") : Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.insetResult.KotlinHashCode(pointer.Ref);

        /// <summary>
        /// The native string is unwrapped and released, so the caller gets a managed string only.
        /// </summary>
        public string KotlinToString() =>
            isDisposed ? throw new ObjectDisposedException(nameof(InsetResult), "Accessing disposed object") : Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.insetResult.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
    }

    public partial class PolyHelper : KotlinWrapper
    {
        /// <summary>
        /// PolyHelper carries no fields; apart from the cast helpers, its only operation is in the
        /// nested companion.
        /// </summary>
        internal readonly KotlinRef<Av2foundationHelpersPolyHelper__Internal> pointer;

        internal PolyHelper(Av2foundationHelpersPolyHelper__Internal item)
        {
            pointer = new KotlinRef<Av2foundationHelpersPolyHelper__Internal>(item);
        }
        internal override IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// Releases only the handle, since no cached values exist.
        /// </summary>
        protected override void OnDispose() => pointer?.Dispose();

        public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();

        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.polyHelper.Type());

        public static PolyHelper TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        public static PolyHelper CastFrom(KotlinWrapper other) {
            if (other == null) return null;
            var v = TryCastFrom(other);
            if (v == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to PolyHelper");
            return v;
        }

        internal static PolyHelper FromStableRef(IntPtr stableRef) => new PolyHelper(new Av2foundationHelpersPolyHelper__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

        internal static PolyHelper FromPinned(IKotlinPinned kotlinPinned) => (kotlinPinned != null && kotlinPinned.Pinned != IntPtr.Zero) ? new PolyHelper(new Av2foundationHelpersPolyHelper__Internal { pinned = kotlinPinned.CreateNewRef() }) : null;

        public PolyHelper CreateNewRef() => FromPinned(this);


        /// <summary>
        /// Static so the public parameterless constructor can chain in one expression. Each
        /// construction creates a new native instance.
        /// </summary>
        static Av2foundationHelpersPolyHelper__Internal BuildNative() => Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.polyHelper.PolyHelper();

        public PolyHelper() : this(BuildNative()) { }



        public partial class PolyHelperCompanion : KotlinWrapper
        {
            internal readonly KotlinRef<Av2foundationHelpersPolyHelperCompanion__Internal> pointer;

            internal PolyHelperCompanion(Av2foundationHelpersPolyHelperCompanion__Internal item)
            {
                // Handle built with new KotlinRef instead of Wrap, like the other companions.
                pointer = new KotlinRef<Av2foundationHelpersPolyHelperCompanion__Internal>(item);
            }
            internal override IntPtr GetPinned() => pointer.Pinned;



            /// <summary>
            /// Binds to the native companion instance from Instance.Invoke.
            /// </summary>
            public PolyHelperCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.polyHelper.companion.Instance.Invoke()) { }

            protected override void OnDispose() => pointer?.Dispose();

            public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();

            public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.polyHelper.companion.Type());

            public static PolyHelper.PolyHelperCompanion TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

            public static PolyHelper.PolyHelperCompanion CastFrom(KotlinWrapper other) {
                if (other == null) return null;
                var v = TryCastFrom(other);
                if (v == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to PolyHelperCompanion");
                return v;
            }

            internal static PolyHelper.PolyHelperCompanion FromStableRef(IntPtr stableRef) => new PolyHelper.PolyHelperCompanion(new Av2foundationHelpersPolyHelperCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

            /// <summary>
            /// Null or a zero pinned pointer gives null; otherwise the companion wrapper holds a
            /// new reference from CreateNewRef.
            /// </summary>
            internal static PolyHelper.PolyHelperCompanion FromPinned(IKotlinPinned kotlinPinned) => (kotlinPinned != null && kotlinPinned.Pinned != IntPtr.Zero) ? new PolyHelper.PolyHelperCompanion(new Av2foundationHelpersPolyHelperCompanion__Internal { pinned = kotlinPinned.CreateNewRef() }) : null;

            public PolyHelper.PolyHelperCompanion CreateNewRef() => FromPinned(this);

            /// <summary>
            /// polyline and fillColor must be non-null, because their handles are read directly.
            /// The native ToPolygon result is wrapped in a new annotation, which the caller must
            /// dispose; the input annotation is not replaced.
            /// </summary>
            public Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation ToPolygon(Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation polyline, Color fillColor) =>
                isDisposed ? throw new ObjectDisposedException(nameof(PolyHelper), "Accessing disposed object") : new Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation(Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.polyHelper.companion.ToPolygon(pointer.Ref, polyline.pointer.Ref, fillColor.pointer.Ref));
        }
        
    }
}
