/*
 * Wraps a native polyline object so C# code can read its points and test a point against it. Each
 * instance holds one reference to the native object in pointer. Every member call checks that the
 * wrapper is not disposed and then passes pointer.Ref to the matching native function. Points are
 * fetched once, on first read, and wrapped as Vector objects; the polyline owns these vectors and
 * disposes them with itself. The cast helpers and FromPinned build further wrappers, each over a
 * new reference, and the nested companion answers the same border question for a bare list of
 * points.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using CodeGen;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.PolylineVTable;
using static CodeGen.Lib;

// ReSharper disable once CheckNamespace
// ReSharper disable once InconsistentNaming
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry
{

    public partial class
    Polyline : KotlinWrapper
    {
        /// <summary>
        /// Reference to the native polyline. Every member call passes its Ref across, and OnDispose
        /// releases it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationGeometryPolyline__Internal> pointer;

        // ~~~~~ MEMBER PROPERTIES ~~~~~

        internal override nint GetPinned() => pointer.Pinned;

        /// <summary>
        /// Stays unevaluated until Points is first read, so a polyline whose points are never read
        /// makes no native list call.
        /// </summary>
        private readonly Lazy<ImmutableList<Vector>> lazyPoints;
        public ImmutableList<Vector> Points { get => lazyPoints.Value; }

        // ~~~~~ INIT FROM POINTER ~~~~~

        internal
        Polyline(Av2foundationGeometryPolyline__Internal item)
        {
            this.pointer = item.Wrap();
            // Captures the native accessor table so the lazy body below can reach Get_Points later
            // without looking it up again.
            var model = instance.kotlin.root.com.dordetor.av2foundation.geometry.polyline;

            lazyPoints = new Lazy<ImmutableList<Vector>>(() =>
            {
                // The first read of Points after dispose throws here. A list built before dispose
                // is still returned from the Lazy cache, but its vectors were disposed together
                // with the polyline.
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(Polyline), "Accessing disposed object");

                using (var _list = model.Get_Points(item).Wrap()) {
                // Each native element gets its own new reference and Vector wrapper, so the
                // vectors outlive the temporary native list that this using block releases once
                // the copy is made.
                return _list.ToList(x => new Vector(new Av2foundationGeometryVector__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() })); }
            });
        }


        // ~~~~~ DISPOSE ~~~~~

        protected override void OnDispose()
        {
            pointer?.Dispose();
            // Checking IsValueCreated first keeps dispose from fetching a point list only to throw
            // it away. Only vectors that were actually built get disposed.
            if (lazyPoints.IsValueCreated)
            {
                var array = lazyPoints.Value;
                if (array != null && array.Any())
                {
                    foreach (var item in array)
                        item.Dispose();
                }
            }
        }

        // ~~~~~ TO STRING ~~~~~

        public override string ToString()
        {
            // A disposed wrapper can no longer reach the native object, so this returns the base
            // text with a marker instead of throwing the way KotlinToString would.
            if (isDisposed)
                return "[Disposed!] " + base.ToString();

            return KotlinToString();
        }

        // ~~~~~ KOTLIN TYPECAST ~~~~~

        public static bool IsCastableFrom(KotlinWrapper other) =>
            other == null || instance.IsInstance(other.GetPinned(), instance.kotlin.root.com.dordetor.av2foundation.geometry.polyline.Type());

        /// <summary>
        /// IsCastableFrom treats null as castable, so a null argument reaches FromPinned and comes
        /// back as null. A non-null argument of the wrong native type also yields null.
        /// </summary>
        public static Polyline TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
                return FromPinned(other);

            return null;
        }

        /// <summary>
        /// Null still maps to null, but unlike TryCastFrom, a non-null argument of the wrong native
        /// type throws InvalidCastException.
        /// </summary>
        public static Polyline CastFrom(KotlinWrapper other)
        {
            if (other == null)
                return null;

            var result = TryCastFrom(other);
            if (result == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(Polyline)}");

            return result;
        }

        
        // ~~~~~ INIT FROM KOTLIN ~~~~~

        internal static
        Polyline FromStableRef(nint stableRef) =>
            new Polyline(new Av2foundationGeometryPolyline__Internal() { pinned = instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

        internal static
        Polyline FromPinned(IKotlinPinned kotlinPinned)
        {
            // A missing holder or a zero handle gives null rather than a wrapper around nothing.
            // Otherwise the wrapper takes a new reference from the holder instead of sharing its
            // existing one.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new Polyline(new Av2foundationGeometryPolyline__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// Gives a second wrapper over the same native polyline, with its own reference to dispose
        /// independently.
        /// </summary>
        public Polyline
        CreateNewRef() => FromPinned(this);

        // ~~~~~ BUILD KOTLIN OBJECT ~~~~~

        private static
        Av2foundationGeometryPolyline__Internal BuildNative(IList<Vector> points)
        {
            // Turns the C# vectors into a temporary native list of their references. The list is
            // released when the using block ends, after the native constructor has returned.
            using (var _list = points.ToKotlin(genericParam => (genericParam.pointer, false))) {
            return instance.kotlin.root.com.dordetor.av2foundation.geometry.polyline.Polyline(_list.Ref); }
        }

        // ~~~~~ INIT MEMBER FUNCTIONS ~~~~~

        public
        Polyline(IList<Vector> points) : this(BuildNative(points))
        {
        }

        // ~~~~~ CALL MEMBER FUNCTIONS ~~~~~

        public bool
        Borders(Vector point, float maxDistance)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(Polyline), "Accessing disposed object");

            return ((instance.kotlin.root.com.dordetor.av2foundation.geometry.polyline.Borders(pointer.Ref, point.pointer.Ref, maxDistance)));
        }

        public Polyline
        Copy(IList<Vector> points)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(Polyline), "Accessing disposed object");

            using (var _list = points.ToKotlin(genericParam => (genericParam.pointer, false))) {
            // The result is a new wrapper built from the given points, not from this polyline's
            // Points. The caller owns it and must dispose it apart from this one.
            return ((new Polyline(instance.kotlin.root.com.dordetor.av2foundation.geometry.polyline.Copy(pointer.Ref, _list.Ref)))); }
        }

        internal bool
        KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(Polyline), "Accessing disposed object");

            // other is a raw native handle, so a caller must already hold the other object in its
            // internal form.
            return ((instance.kotlin.root.com.dordetor.av2foundation.geometry.polyline.KotlinEquals(pointer.Ref, other)));
        }

        public Int32
        KotlinHashCode()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(Polyline), "Accessing disposed object");

            return ((instance.kotlin.root.com.dordetor.av2foundation.geometry.polyline.KotlinHashCode(pointer.Ref)));
        }

        public String
        KotlinToString()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(Polyline), "Accessing disposed object");

            return ((instance.kotlin.root.com.dordetor.av2foundation.geometry.polyline.KotlinToString(pointer.Ref).UnwrapStringAndDispose()));
        }

        public partial class
        PolylineCompanion : KotlinWrapper
        {
            /// <summary>
            /// Reference to the native companion, built here directly with new KotlinRef rather
            /// than through Wrap as the outer constructor does.
            /// </summary>
            internal readonly KotlinRef<Av2foundationGeometryPolylineCompanion__Internal> pointer;

            internal PolylineCompanion(Av2foundationGeometryPolylineCompanion__Internal item)
            {
                pointer = new KotlinRef<Av2foundationGeometryPolylineCompanion__Internal>(item);
            }

            // ~~~~~ MEMBER PROPERTIES ~~~~~

            internal override nint GetPinned() => pointer.Pinned;


            // ~~~~~ INIT FROM POINTER ~~~~~



            public
            PolylineCompanion() : this(instance.kotlin.root.com.dordetor.av2foundation.geometry.polyline.companion.Instance())
            {
            }

            // ~~~~~ DISPOSE ~~~~~

            protected override void OnDispose()
            {
                pointer?.Dispose();
            }

            // ~~~~~ TO STRING ~~~~~

            public override string ToString()
            {
                if (isDisposed)
                    return "[Disposed!] " + base.ToString();

                return base.ToString();
            }

            // ~~~~~ KOTLIN TYPECAST ~~~~~

            public static bool IsCastableFrom(KotlinWrapper other) =>
                other == null || instance.IsInstance(other.GetPinned(), instance.kotlin.root.com.dordetor.av2foundation.geometry.polyline.companion.Type());

            public static PolylineCompanion TryCastFrom(KotlinWrapper other)
            {
                if (IsCastableFrom(other))
                    return FromPinned(other);

                return null;
            }

            public static PolylineCompanion CastFrom(KotlinWrapper other)
            {
                if (other == null)
                    return null;

                var result = TryCastFrom(other);
                if (result == null)
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(PolylineCompanion)}");

                return result;
            }

            
            // ~~~~~ INIT FROM KOTLIN ~~~~~

            internal static
            PolylineCompanion FromStableRef(nint stableRef) =>
                new PolylineCompanion(new Av2foundationGeometryPolylineCompanion__Internal() { pinned = instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

            internal static
            PolylineCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
                return new PolylineCompanion(new Av2foundationGeometryPolylineCompanion__Internal() { pinned = kotlinPinned.CreateNewRef() });
            }

            public PolylineCompanion
            CreateNewRef() => FromPinned(this);

            // ~~~~~ CALL MEMBER FUNCTIONS ~~~~~

            public bool
            Borders(IList<Vector> points, Vector point, float maxDistance)
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(Polyline), "Accessing disposed object");

                using (var _list = points.ToKotlin(genericParam => (genericParam.pointer, false))) {
                // Answers the border question for a bare list of points without first building a
                // Polyline wrapper. The temporary native list is released after the call returns.
                return ((instance.kotlin.root.com.dordetor.av2foundation.geometry.polyline.companion.Borders(pointer.Ref, _list.Ref, point.pointer.Ref, maxDistance))); }
            }

        }

        
    }
}
