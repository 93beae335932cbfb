/*
 * Wraps a native elliptical area held on the Kotlin side, so C# code can build one from two Vector
 * wrappers, read its Position and Span, and test points and line segments against it. Each
 * instance keeps a KotlinRef handle in pointer. Each instance method checks isDisposed, then
 * passes pointer.Ref and the arguments' handles to the matching function on the ellipticalArea
 * model reached through Lib.instance. Copy and WithPadding wrap the returned native value in a new
 * EllipticalArea, and the caller must dispose it. The nested companion runs the same checks
 * without an instance, taking position and span as arguments.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry
{
    public partial class EllipticalArea : KotlinWrapper
    {
        /// <summary>
        /// Owning handle to the native object. OnDispose releases it, and GetPinned exposes its
        /// pinned pointer for the native type check and for FromPinned.
        /// </summary>
        internal readonly KotlinRef<Av2foundationGeometryEllipticalArea__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// Fetched from the native object on first access only and then cached, so two reads return
        /// the same Vector instance. That Vector belongs to this area and is disposed with it, so
        /// callers must not dispose it or use it after disposing the area.
        /// </summary>
        public Vector Position => lazyPosition.Value;
        private readonly Lazy<Vector> lazyPosition;

        public Vector Span => lazySpan.Value;
        private readonly Lazy<Vector> lazySpan;

        /// <summary>
        /// The lazy factories capture item itself, so they read the native object this wrapper was
        /// built over. If a property is first read after disposal, its factory throws
        /// ObjectDisposedException; Lazy's default mode caches that exception, so every later read
        /// throws it again.
        /// </summary>
        internal EllipticalArea(Av2foundationGeometryEllipticalArea__Internal item) {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.ellipticalArea;
            lazyPosition = new Lazy<Vector>(() => isDisposed ? throw new ObjectDisposedException(nameof(EllipticalArea), "Accessing disposed object") : new Vector(model.Get_Position(item)));
            lazySpan = new Lazy<Vector>(() => isDisposed ? throw new ObjectDisposedException(nameof(EllipticalArea), "Accessing disposed object") : new Vector(model.Get_Span(item)));
        }
        /// <summary>
        /// Releases the handle, then disposes only the Vectors that a property read actually
        /// created. Checking IsValueCreated means no lazy factory runs during disposal.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
            if (lazyPosition.IsValueCreated) lazyPosition.Value?.Dispose();
            if (lazySpan.IsValueCreated) lazySpan.Value?.Dispose();
        }

        /// <summary>
        /// After disposal this skips KotlinToString, which would throw, and returns the base text
        /// with a marker instead.
        /// </summary>
        public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();

        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) reaches FromPinned, which returns null.
        /// For anything else the native runtime checks the pinned object against the
        /// elliptical-area type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.ellipticalArea.Type());

        public static EllipticalArea TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Example: null returns null. A wrapper over a non-elliptical native object fails
        /// IsCastableFrom, so TryCastFrom returns null and this throws InvalidCastException naming
        /// the source's C# type.
        /// </summary>
        public static EllipticalArea CastFrom(KotlinWrapper other) {
            if (other == null) return null;
            var v = TryCastFrom(other);
            if (v == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to EllipticalArea");
            return v;
        }

        /// <summary>
        /// Resolves the stable reference to its pinned object through the root model and wraps that
        /// pointer in a new instance.
        /// </summary>
        internal static EllipticalArea FromStableRef(IntPtr stableRef) => new EllipticalArea(new Av2foundationGeometryEllipticalArea__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

        /// <summary>
        /// Returns null for a null source or a zero pinned pointer. Otherwise the new wrapper holds
        /// the reference returned by the source's CreateNewRef, not the source's own handle, so
        /// each wrapper releases its own handle.
        /// </summary>
        internal static EllipticalArea FromPinned(IKotlinPinned kotlinPinned) => (kotlinPinned != null && kotlinPinned.Pinned != IntPtr.Zero) ? new EllipticalArea(new Av2foundationGeometryEllipticalArea__Internal { pinned = kotlinPinned.CreateNewRef() }) : null;

        public EllipticalArea CreateNewRef() => FromPinned(this);


        /// <summary>
        /// Static so the public constructor can chain to the internal one in one expression. Both
        /// vectors must be non-null, because their handles are read directly.
        /// </summary>
        static Av2foundationGeometryEllipticalArea__Internal BuildNative(Vector position, Vector span) => Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.ellipticalArea.EllipticalArea(position.pointer.Ref, span.pointer.Ref);

        public EllipticalArea(Vector position, Vector span) : this(BuildNative(position, span)) { }

        /// <summary>
        /// point must be non-null. maxDistance goes unchanged to the native Borders call, which
        /// produces the answer.
        /// </summary>
        public bool Borders(Vector point, float maxDistance) =>
            isDisposed ? throw new ObjectDisposedException(nameof(EllipticalArea), "Accessing disposed object") : Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.ellipticalArea.Borders(pointer.Ref, point.pointer.Ref, maxDistance);

        public bool Contains(Vector point) =>
            isDisposed ? throw new ObjectDisposedException(nameof(EllipticalArea), "Accessing disposed object") : Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.ellipticalArea.Contains(pointer.Ref, point.pointer.Ref);

        /// <summary>
        /// Both vectors must be non-null. The native copy result is wrapped in a new
        /// EllipticalArea, which the caller owns and must dispose.
        /// </summary>
        public EllipticalArea Copy(Vector position, Vector span) =>
            isDisposed ? throw new ObjectDisposedException(nameof(EllipticalArea), "Accessing disposed object") : new EllipticalArea(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.ellipticalArea.Copy(pointer.Ref, position.pointer.Ref, span.pointer.Ref));


        /// <summary>
        /// Internal because it takes a raw native value rather than a wrapper. Equality is decided
        /// on the native side.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) =>
            isDisposed ? throw new ObjectDisposedException(nameof(EllipticalArea), "Accessing disposed object") : Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.ellipticalArea.KotlinEquals(pointer.Ref, other);


        public int KotlinHashCode() =>
            isDisposed ? throw new ObjectDisposedException(nameof(EllipticalArea), "Accessing disposed object") : Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.ellipticalArea.KotlinHashCode(pointer.Ref);

        public bool Intersects(LineSegment line) =>
            isDisposed ? throw new ObjectDisposedException(nameof(EllipticalArea), "Accessing disposed object") : Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.ellipticalArea.Intersects(pointer.Ref, line.pointer.Ref);

        /// <summary>
        /// UnwrapStringAndDispose turns the native string into a managed string and releases the
        /// native one, so the caller has nothing to free.
        /// </summary>
        public string KotlinToString() =>
            isDisposed ? throw new ObjectDisposedException(nameof(EllipticalArea), "Accessing disposed object") : Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.ellipticalArea.KotlinToString(pointer.Ref).UnwrapStringAndDispose();

        /// <summary>
        /// Returns a separate wrapper over the native result. The Position and Span already cached
        /// on this instance are left as they are.
        /// </summary>
        public EllipticalArea WithPadding(float padding) =>
            isDisposed ? throw new ObjectDisposedException(nameof(EllipticalArea), "Accessing disposed object") : new EllipticalArea(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.ellipticalArea.WithPadding(pointer.Ref, padding));


        public partial class EllipticalAreaCompanion : KotlinWrapper
        {
            /// <summary>
            /// Unlike in the outer class, the handle is built with new KotlinRef instead of Wrap.
            /// </summary>
            internal readonly KotlinRef<Av2foundationGeometryEllipticalAreaCompanion__Internal> pointer;

            internal EllipticalAreaCompanion(Av2foundationGeometryEllipticalAreaCompanion__Internal item)
            {
                pointer = new KotlinRef<Av2foundationGeometryEllipticalAreaCompanion__Internal>(item);
            }
            internal override IntPtr GetPinned() => pointer.Pinned;



            /// <summary>
            /// Binds the wrapper to the native companion instance returned by Instance.Invoke.
            /// </summary>
            public EllipticalAreaCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.ellipticalArea.companion.Instance.Invoke()) { }

            protected override void OnDispose() => pointer?.Dispose();

            public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();

            public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.ellipticalArea.companion.Type());

            public static EllipticalArea.EllipticalAreaCompanion TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

            public static EllipticalArea.EllipticalAreaCompanion CastFrom(KotlinWrapper other) {
                if (other == null) return null;
                var v = TryCastFrom(other);
                if (v == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to EllipticalAreaCompanion");
                return v;
            }

            internal static EllipticalArea.EllipticalAreaCompanion FromStableRef(IntPtr stableRef) => new EllipticalArea.EllipticalAreaCompanion(new Av2foundationGeometryEllipticalAreaCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

            internal static EllipticalArea.EllipticalAreaCompanion FromPinned(IKotlinPinned kotlinPinned) => (kotlinPinned != null && kotlinPinned.Pinned != IntPtr.Zero) ? new EllipticalArea.EllipticalAreaCompanion(new Av2foundationGeometryEllipticalAreaCompanion__Internal { pinned = kotlinPinned.CreateNewRef() }) : null;

            public EllipticalArea.EllipticalAreaCompanion CreateNewRef() => FromPinned(this);

            /// <summary>
            /// Same check as the instance Borders, but the shape comes from the position and span
            /// arguments, so no EllipticalArea wrapper is needed. Every Vector argument must be
            /// non-null.
            /// </summary>
            public bool Borders(Vector position, Vector span, Vector point, float maxDistance) =>
                isDisposed ? throw new ObjectDisposedException(nameof(EllipticalArea), "Accessing disposed object") : Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.ellipticalArea.companion.Borders(pointer.Ref, position.pointer.Ref, span.pointer.Ref, point.pointer.Ref, maxDistance);

            /// <summary>
            /// width and height go straight to the native calculation; no range check happens here.
            /// </summary>
            public float CalculateArea(float width, float height) =>
                isDisposed ? throw new ObjectDisposedException(nameof(EllipticalArea), "Accessing disposed object") : Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.ellipticalArea.companion.CalculateArea(pointer.Ref, width, height);

            /// <summary>
            /// Containment test for a shape given by position and span. All three vectors must be
            /// non-null, because their handles are read directly.
            /// </summary>
            public bool Contains(Vector position, Vector span, Vector point) =>
                isDisposed ? throw new ObjectDisposedException(nameof(EllipticalArea), "Accessing disposed object") : Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.ellipticalArea.companion.Contains(pointer.Ref, position.pointer.Ref, span.pointer.Ref, point.pointer.Ref);
        }
        
    }
}
