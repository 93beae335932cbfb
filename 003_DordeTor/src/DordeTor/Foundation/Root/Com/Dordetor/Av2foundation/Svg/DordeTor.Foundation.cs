/*
 * Managed wrappers over native Kotlin-side objects for SVG path pieces: an arc, a cubic Bézier
 * segment, a general command and a message-carrying ArcBoundingBoxNotImplemented type. Each
 * wrapper owns one native reference and forwards each operation to the matching accessor under
 * Lib.instance.kotlin.root. Any native object that comes back is wrapped in a new managed object,
 * which the caller then owns. Property values are read from the native side on first use and
 * cached, and Vector wrappers created this way are disposed together with their parent. Casting
 * works by checking the runtime type of the pinned handle, and a successful cast always yields a
 * new, independently disposable reference.
 */
using System;
using System.Collections.Immutable;
using System.Reactive.Subjects;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg
{
    // com.dordetor.av2foundation.svg.Arc
    public class Arc : KotlinWrapper
    {
        /// <summary>
        /// Native reference owned by this wrapper and released in OnDispose. GetPinned exposes its
        /// pinned handle, which the cast checks and FromPinned read.
        /// </summary>
        internal readonly KotlinRef<Av2foundationSvgArc__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// Each property sits behind a Lazy field, so the native getter runs once, on first read,
        /// and the result is cached. Vector results are new wrappers owned by this Arc and disposed
        /// in OnDispose.
        /// </summary>
        private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> lazyEnd;
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector End { get { return lazyEnd.Value; } }

        private readonly Lazy<bool> lazyLargeArc;
        public bool LargeArc { get { return lazyLargeArc.Value; } }

        private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> lazyRadii;
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector Radii { get { return lazyRadii.Value; } }

        /// <summary>
        /// Rotation and the two flags are plain values, so OnDispose has nothing to release for
        /// them.
        /// </summary>
        private readonly Lazy<float> lazyRotation;
        public float Rotation { get { return lazyRotation.Value; } }

        private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> lazyStart;
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector Start { get { return lazyStart.Value; } }

        private readonly Lazy<bool> lazySweep;
        public bool Sweep { get { return lazySweep.Value; } }

        /// <summary>
        /// Takes ownership of item through item.Wrap(). The lambdas capture item and model, not
        /// pointer. Each lambda checks isDisposed only when its value is first created. Later reads
        /// return the cached value without running that check.
        /// </summary>
        internal Arc(Av2foundationSvgArc__Internal item)
        {
            pointer = item.Wrap();
            // The Arc accessor table is resolved once here and shared by all six lazy getters.
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.arc;
            lazyEnd = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("Arc", "Accessing disposed object");
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(model.Get_End(item));
            });
            lazyLargeArc = new Lazy<bool>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("Arc", "Accessing disposed object");
                return model.Get_LargeArc(item);
            });
            lazyRadii = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("Arc", "Accessing disposed object");
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(model.Get_Radii(item));
            });
            lazyRotation = new Lazy<float>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("Arc", "Accessing disposed object");
                return model.Get_Rotation(item);
            });
            lazyStart = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("Arc", "Accessing disposed object");
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(model.Get_Start(item));
            });
            lazySweep = new Lazy<bool>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("Arc", "Accessing disposed object");
                return model.Get_Sweep(item);
            });
        }

        /// <summary>
        /// The native reference is released first, then any Vector wrappers the lazy getters
        /// created. Checking IsValueCreated first stops disposal from creating a value, and so
        /// calling into native code, only to dispose that value straight away.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyEnd.IsValueCreated) lazyEnd.Value?.Dispose();
            if (lazyRadii.IsValueCreated) lazyRadii.Value?.Dispose();
            if (lazyStart.IsValueCreated) lazyStart.Value?.Dispose();
        }

        /// <summary>
        /// Once the object is disposed, the managed base string gets a prefix and no native call is
        /// made. Otherwise the native object's own text is returned.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// A null argument counts as castable. TryCastFrom(null) therefore reaches
        /// FromPinned(null), which returns null rather than throwing. For any other value, the
        /// native runtime is asked whether the pinned handle is an Arc instance.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
            => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.arc.Type());

        /// <summary>
        /// On success the result holds a reference of its own, made through FromPinned's
        /// CreateNewRef. The caller must dispose it separately from other. On a type mismatch the
        /// result is null.
        /// </summary>
        public static Arc TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? Arc.FromPinned(other) : (Arc)null;
        /// <summary>
        /// A null argument gives null. A non-null argument of the wrong native type throws
        /// InvalidCastException, and the message names the source's managed type.
        /// </summary>
        public static Arc CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            var ret = TryCastFrom(other);
            if (ret == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to Arc");

            return ret;
        }


        /// <summary>
        /// Resolves the stable reference to its object and wraps that pinned handle directly,
        /// without calling CreateNewRef.
        /// </summary>
        internal static Arc FromStableRef(IntPtr stableRef) => new Arc(new Av2foundationSvgArc__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        /// <summary>
        /// A null source or a zero handle yields null. Otherwise a fresh reference is taken, so the
        /// new wrapper and the source can be disposed independently.
        /// </summary>
        internal static Arc FromPinned(IKotlinPinned kotlinPinned) => 
            kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new Arc(new Av2foundationSvgArc__Internal { pinned = kotlinPinned.CreateNewRef() });
        /// <summary>
        /// Returns a second wrapper over the same native object, with its own disposable reference.
        /// </summary>
        public Arc CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Passes the three Vectors' references in the order start, radii, rotation, largeArc,
        /// sweep, end. The caller keeps ownership of its Vector wrappers. A null Vector throws
        /// NullReferenceException when its pointer is read.
        /// </summary>
        private static Av2foundationSvgArc__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector start, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector radii, float rotation, bool largeArc, bool sweep, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector end) => Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.arc.Arc(start.pointer.Ref, radii.pointer.Ref, rotation, largeArc, sweep, end.pointer.Ref);
        public Arc(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector start, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector radii, float rotation, bool largeArc, bool sweep, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector end) : this(BuildNative(start, radii, rotation, largeArc, sweep, end)) { }


        /// <summary>
        /// All six values must be supplied. The result is a separate Arc wrapper built from the
        /// native return value, and the caller must dispose it.
        /// </summary>
        public Arc Copy(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector start, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector radii, float rotation, bool largeArc, bool sweep, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector end)
        {
            if (isDisposed) throw new ObjectDisposedException("Arc", "Accessing disposed object");
            return new Arc(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.arc.Copy(pointer.Ref, start.pointer.Ref, radii.pointer.Ref, rotation, largeArc, sweep, end.pointer.Ref));
        }

        /// <summary>
        /// Compares against a raw native handle rather than a wrapper, so callers pass a pinned
        /// handle of any type.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException("Arc", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.arc.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// The native list is wrapped in a using declaration, so its handle is released when this
        /// method returns. Each element is copied into a Vector with its own new reference, so the
        /// returned Vectors remain valid after the list is released, and the caller owns every one
        /// of them. divisions is passed on unchecked.
        /// </summary>
        public ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> GetPoints(int divisions)
        {
            if (isDisposed) throw new ObjectDisposedException("Arc", "Accessing disposed object");
            using var ret_wrapped = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.arc.GetPoints(pointer.Ref, divisions).Wrap<KotlinCollectionsList__Internal>();
            return ret_wrapped.ToList(x => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(new Av2foundationGeometryVector__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }

        /// <summary>
        /// Hash code computed by the native object, not by the managed wrapper.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException("Arc", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.arc.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// Returns a new EllipseCurve wrapper over the native conversion result, and the caller
        /// must dispose it.
        /// </summary>
        public EllipseCurve ToEllipseCurve()
        {
            if (isDisposed) throw new ObjectDisposedException("Arc", "Accessing disposed object");
            return new EllipseCurve(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.arc.ToEllipseCurve(pointer.Ref));
        }

        /// <summary>
        /// UnwrapStringAndDispose reads the native string into a managed one and releases the
        /// native handle. This call throws on a disposed object, whereas ToString does not.
        /// </summary>
        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException("Arc", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.arc.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Returns a new Arc built from the native result, and the caller owns it. m's reference is
        /// passed through, so a null m throws NullReferenceException.
        /// </summary>
        public Arc Transform(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix m)
        {
            if (isDisposed) throw new ObjectDisposedException("Arc", "Accessing disposed object");
            return new Arc(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.arc.Transform(pointer.Ref, m.pointer.Ref));
        }
    }


    // com.dordetor.av2foundation.svg.ArcBoundingBoxNotImplemented
    public partial class ArcBoundingBoxNotImplemented : KotlinWrapper
    {
        /// <summary>
        /// Native reference owned by this wrapper; OnDispose releases it and nothing else.
        /// </summary>
        internal readonly KotlinRef<Av2foundationSvgArcBoundingBoxNotImplemented__Internal> pointer;

        /// <summary>
        /// Builds the KotlinRef directly instead of calling item.Wrap(). There are no lazy
        /// properties, so construction makes no native reads.
        /// </summary>
        internal ArcBoundingBoxNotImplemented(Av2foundationSvgArcBoundingBoxNotImplemented__Internal item)
        {
            pointer = new KotlinRef<Av2foundationSvgArcBoundingBoxNotImplemented__Internal>(item);
        }
        internal override IntPtr GetPinned() => pointer.Pinned;

        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        /// <summary>
        /// Both branches use the managed base string, so this never calls into native code. A
        /// disposed object only adds the prefix.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return base.ToString();
        }

        /// <summary>
        /// Null counts as castable, as in the other wrappers. Otherwise the native type check runs
        /// against this type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
            => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.arcBoundingBoxNotImplemented.Type());

        public static ArcBoundingBoxNotImplemented TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? ArcBoundingBoxNotImplemented.FromPinned(other) : (ArcBoundingBoxNotImplemented)null;
        public static ArcBoundingBoxNotImplemented CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            var ret = TryCastFrom(other);
            if (ret == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to ArcBoundingBoxNotImplemented");

            return ret;
        }


        /// <summary>
        /// Wraps the stable reference's pinned handle directly; no new reference is created.
        /// </summary>
        internal static ArcBoundingBoxNotImplemented FromStableRef(IntPtr stableRef) => new ArcBoundingBoxNotImplemented(new Av2foundationSvgArcBoundingBoxNotImplemented__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        /// <summary>
        /// A null source or zero handle gives null; otherwise a new reference makes the wrapper
        /// independently disposable.
        /// </summary>
        internal static ArcBoundingBoxNotImplemented FromPinned(IKotlinPinned kotlinPinned) => 
            kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new ArcBoundingBoxNotImplemented(new Av2foundationSvgArcBoundingBoxNotImplemented__Internal { pinned = kotlinPinned.CreateNewRef() });
        public ArcBoundingBoxNotImplemented CreateNewRef() => FromPinned(this);

        /// <summary>
        /// The message string is passed straight to the native constructor.
        /// </summary>
        private static Av2foundationSvgArcBoundingBoxNotImplemented__Internal BuildNative(string message) => Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.arcBoundingBoxNotImplemented.ArcBoundingBoxNotImplemented(message);
        public ArcBoundingBoxNotImplemented(string message) : this(BuildNative(message)) { }

    }

    // com.dordetor.av2foundation.svg.Command
    public partial class Command : KotlinWrapper
    {
        /// <summary>
        /// Native reference owned by this wrapper and released in OnDispose. Command holds no
        /// cached property values.
        /// </summary>
        internal readonly KotlinRef<Av2foundationSvgCommand__Internal> pointer;

        internal Command(Av2foundationSvgCommand__Internal item)
        {
            pointer = new KotlinRef<Av2foundationSvgCommand__Internal>(item);
        }
        internal override IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// Only the native reference needs releasing, because Command never creates child wrappers.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        /// <summary>
        /// Never calls into native code: it returns the managed base string, with a prefix once
        /// disposed.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return base.ToString();
        }

        /// <summary>
        /// Null counts as castable; any other value is checked against the native Command type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
            => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.command.Type());

        public static Command TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? Command.FromPinned(other) : (Command)null;
        public static Command CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            var ret = TryCastFrom(other);
            if (ret == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to Command");

            return ret;
        }


        internal static Command FromStableRef(IntPtr stableRef) => new Command(new Av2foundationSvgCommand__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        /// <summary>
        /// A null source or zero handle gives null; otherwise a new reference is taken for the new
        /// wrapper.
        /// </summary>
        internal static Command FromPinned(IKotlinPinned kotlinPinned) => 
            kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new Command(new Av2foundationSvgCommand__Internal { pinned = kotlinPinned.CreateNewRef() });
        public Command CreateNewRef() => FromPinned(this);

        /// <summary>
        /// The native list handle is released at method exit by the using declaration. Each element
        /// gets its own reference, and the caller owns and disposes the returned Vectors.
        /// </summary>
        public ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> GetPoints(int divisions)
        {
            if (isDisposed) throw new ObjectDisposedException("Command", "Accessing disposed object");
            using var ret_wrapped = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.command.GetPoints(pointer.Ref, divisions).Wrap<KotlinCollectionsList__Internal>();
            return ret_wrapped.ToList(x => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(new Av2foundationGeometryVector__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }

        /// <summary>
        /// The native result is wrapped as a Command only. Reaching a more specific type goes
        /// through that class's CastFrom, which checks the native runtime type. A null m throws
        /// NullReferenceException.
        /// </summary>
        public Command Transform(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix m)
        {
            if (isDisposed) throw new ObjectDisposedException("Command", "Accessing disposed object");
            return new Command(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.command.Transform(pointer.Ref, m.pointer.Ref));
        }
    }


    // com.dordetor.av2foundation.svg.CubicBezier
    public class CubicBezier : KotlinWrapper
    {
        /// <summary>
        /// Native reference owned by this wrapper and released in OnDispose.
        /// </summary>
        internal readonly KotlinRef<Av2foundationSvgCubicBezier__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// The four point properties are each read once from the native object and cached as new
        /// Vector wrappers that this CubicBezier owns.
        /// </summary>
        private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> lazyControl1;
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector Control1 { get { return lazyControl1.Value; } }

        private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> lazyControl2;
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector Control2 { get { return lazyControl2.Value; } }

        private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> lazyEnd;
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector End { get { return lazyEnd.Value; } }

        private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> lazyStart;
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector Start { get { return lazyStart.Value; } }

        /// <summary>
        /// Takes ownership of item through item.Wrap(). As in Arc, the disposed check inside each
        /// lambda runs only when the value is first created. After that, reads return the cached
        /// Vector.
        /// </summary>
        internal CubicBezier(Av2foundationSvgCubicBezier__Internal item)
        {
            pointer = item.Wrap();
            // The CubicBezier accessor table is resolved once and captured by the four getters.
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.cubicBezier;
            lazyControl1 = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("CubicBezier", "Accessing disposed object");
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(model.Get_Control1(item));
            });
            lazyControl2 = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("CubicBezier", "Accessing disposed object");
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(model.Get_Control2(item));
            });
            lazyEnd = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("CubicBezier", "Accessing disposed object");
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(model.Get_End(item));
            });
            lazyStart = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("CubicBezier", "Accessing disposed object");
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(model.Get_Start(item));
            });
        }

        /// <summary>
        /// Releases the native reference, then each of the four Vectors that was actually created.
        /// Unread properties are skipped, so disposal makes no native getter calls.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyControl1.IsValueCreated) lazyControl1.Value?.Dispose();
            if (lazyControl2.IsValueCreated) lazyControl2.Value?.Dispose();
            if (lazyEnd.IsValueCreated) lazyEnd.Value?.Dispose();
            if (lazyStart.IsValueCreated) lazyStart.Value?.Dispose();
        }

        /// <summary>
        /// Once the object is disposed, the managed base string gets a prefix and no native call is
        /// made; otherwise the native text is returned.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// Null counts as castable; any other value is checked against the native CubicBezier type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
            => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.cubicBezier.Type());

        /// <summary>
        /// A successful cast yields a wrapper with its own reference; the caller disposes it
        /// separately.
        /// </summary>
        public static CubicBezier TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? CubicBezier.FromPinned(other) : (CubicBezier)null;
        public static CubicBezier CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            var ret = TryCastFrom(other);
            if (ret == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to CubicBezier");

            return ret;
        }


        /// <summary>
        /// Wraps the stable reference's pinned handle directly, without a new reference.
        /// </summary>
        internal static CubicBezier FromStableRef(IntPtr stableRef) => new CubicBezier(new Av2foundationSvgCubicBezier__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        /// <summary>
        /// A null source or zero handle gives null; otherwise a new reference is created.
        /// </summary>
        internal static CubicBezier FromPinned(IKotlinPinned kotlinPinned) => 
            kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new CubicBezier(new Av2foundationSvgCubicBezier__Internal { pinned = kotlinPinned.CreateNewRef() });
        public CubicBezier CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Passes references in the order start, control1, control2, end. The caller keeps
        /// ownership of the four Vector wrappers.
        /// </summary>
        private static Av2foundationSvgCubicBezier__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector start, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector control1, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector control2, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector end) => Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.cubicBezier.CubicBezier(start.pointer.Ref, control1.pointer.Ref, control2.pointer.Ref, end.pointer.Ref);
        public CubicBezier(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector start, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector control1, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector control2, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector end) : this(BuildNative(start, control1, control2, end)) { }


        /// <summary>
        /// Takes only scalars, so no wrappers are created and none need disposing. The instance
        /// reference is still passed, so the disposed check applies.
        /// </summary>
        public float CalcCubicBezier(float t, float p0, float p1, float p2, float p3)
        {
            if (isDisposed) throw new ObjectDisposedException("CubicBezier", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.cubicBezier.CalcCubicBezier(pointer.Ref, t, p0, p1, p2, p3);
        }

        /// <summary>
        /// Takes t and a single scalar; as with the other CalcCubicBezier methods, no native
        /// objects are returned.
        /// </summary>
        public float CalcCubicBezierP0(float t, float p)
        {
            if (isDisposed) throw new ObjectDisposedException("CubicBezier", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.cubicBezier.CalcCubicBezierP0(pointer.Ref, t, p);
        }

        /// <summary>
        /// Same calling pattern as CalcCubicBezierP0: scalars in, one float out, with the disposed
        /// check first.
        /// </summary>
        public float CalcCubicBezierP1(float t, float p)
        {
            if (isDisposed) throw new ObjectDisposedException("CubicBezier", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.cubicBezier.CalcCubicBezierP1(pointer.Ref, t, p);
        }

        /// <summary>
        /// Same calling pattern as the other single-value CalcCubicBezier methods; no objects are
        /// created.
        /// </summary>
        public float CalcCubicBezierP2(float t, float p)
        {
            if (isDisposed) throw new ObjectDisposedException("CubicBezier", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.cubicBezier.CalcCubicBezierP2(pointer.Ref, t, p);
        }

        /// <summary>
        /// Same calling pattern as the other single-value CalcCubicBezier methods; only the float
        /// result crosses back.
        /// </summary>
        public float CalcCubicBezierP3(float t, float p)
        {
            if (isDisposed) throw new ObjectDisposedException("CubicBezier", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.cubicBezier.CalcCubicBezierP3(pointer.Ref, t, p);
        }

        /// <summary>
        /// All four points must be supplied. The result is a separate CubicBezier wrapper from the
        /// native return value, and the caller must dispose it.
        /// </summary>
        public CubicBezier Copy(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector start, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector control1, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector control2, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector end)
        {
            if (isDisposed) throw new ObjectDisposedException("CubicBezier", "Accessing disposed object");
            return new CubicBezier(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.cubicBezier.Copy(pointer.Ref, start.pointer.Ref, control1.pointer.Ref, control2.pointer.Ref, end.pointer.Ref));
        }

        /// <summary>
        /// Compares against a raw native handle, so callers can pass a pinned handle of any type.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException("CubicBezier", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.cubicBezier.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// The native list is released at method exit. Each element becomes a Vector with its own
        /// reference, which the caller owns. divisions is passed on unchecked.
        /// </summary>
        public ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> GetPoints(int divisions)
        {
            if (isDisposed) throw new ObjectDisposedException("CubicBezier", "Accessing disposed object");
            using var ret_wrapped = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.cubicBezier.GetPoints(pointer.Ref, divisions).Wrap<KotlinCollectionsList__Internal>();
            return ret_wrapped.ToList(x => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(new Av2foundationGeometryVector__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }

        /// <summary>
        /// Hash code computed by the native object, not by the managed wrapper.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException("CubicBezier", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.cubicBezier.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// Reads the native string and releases its handle. This throws when disposed, unlike
        /// ToString.
        /// </summary>
        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException("CubicBezier", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.cubicBezier.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Returns a new CubicBezier over the native result, and the caller owns it. A null m
        /// throws NullReferenceException.
        /// </summary>
        public CubicBezier Transform(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix m)
        {
            if (isDisposed) throw new ObjectDisposedException("CubicBezier", "Accessing disposed object");
            return new CubicBezier(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.cubicBezier.Transform(pointer.Ref, m.pointer.Ref));
        }
    }

}
