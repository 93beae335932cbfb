/*
 * Wraps a native rectangle described by a position vector and a span vector, and exposes border,
 * containment, intersection, padding, transform and bounding-box operations on it. Each instance
 * holds one native reference in pointer. Every member call checks that the wrapper is not
 * disposed, then passes pointer.Ref and the arguments' references to the matching native function.
 * Any rectangle that comes back is wrapped in a new RectangularArea that the caller owns. Position
 * and Span are read lazily, once each, and are disposed with the area. The nested companion offers
 * the same tests for loose position and span vectors and builds bounding boxes for several element
 * kinds.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using CodeGen;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.RectangularAreaVTable;
using static CodeGen.Lib;

// ReSharper disable once CheckNamespace
// ReSharper disable once InconsistentNaming
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry
{

    public partial class
    RectangularArea : KotlinWrapper
    {
        /// <summary>
        /// Reference to the native rectangle. All member calls pass its Ref, and OnDispose releases
        /// it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationGeometryRectangularArea__Internal> pointer;

        // ~~~~~ MEMBER PROPERTIES ~~~~~

        internal override nint GetPinned() => pointer.Pinned;

        /// <summary>
        /// Position and Span are cached separately, so reading one never fetches the other, and
        /// dispose releases only the ones that were read.
        /// </summary>
        private readonly Lazy<Vector> lazyPosition;
        public Vector Position { get => lazyPosition.Value; }

        private readonly Lazy<Vector> lazySpan;
        public Vector Span { get => lazySpan.Value; }

        // ~~~~~ INIT FROM POINTER ~~~~~

        internal
        RectangularArea(Av2foundationGeometryRectangularArea__Internal item)
        {
            this.pointer = item.Wrap();
            // Captured so both lazy bodies can call the native accessors later without looking up
            // the table again.
            var model = instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea;

            lazyPosition = new Lazy<Vector>(() =>
            {
                // Only a first read after dispose throws. A Position already read before dispose
                // is returned from the cache even though it has been disposed.
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

                // The accessor result goes straight into a Vector this area owns. A caller keeping
                // Position past the area's dispose holds a disposed vector.
                return new Vector(model.Get_Position(item));
            });

            lazySpan = new Lazy<Vector>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

                // Span follows the same ownership as Position: built once, cached, and disposed
                // with the area.
                return new Vector(model.Get_Span(item));
            });
        }


        // ~~~~~ DISPOSE ~~~~~

        protected override void OnDispose()
        {
            pointer?.Dispose();
            // Each lazy vector is disposed only if it was built, so disposing an area whose
            // Position and Span were never read makes no native fetch.
            if (lazyPosition.IsValueCreated)
                lazyPosition.Value?.Dispose();

            if (lazySpan.IsValueCreated)
                lazySpan.Value?.Dispose();
        }

        // ~~~~~ TO STRING ~~~~~

        public override string ToString()
        {
            // After dispose this returns the base text with a marker instead of calling
            // KotlinToString, which would throw.
            if (isDisposed)
                return "[Disposed!] " + base.ToString();

            return KotlinToString();
        }

        // ~~~~~ KOTLIN TYPECAST ~~~~~

        public static bool IsCastableFrom(KotlinWrapper other) =>
            other == null || instance.IsInstance(other.GetPinned(), instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.Type());

        /// <summary>
        /// Null passes IsCastableFrom and comes back from FromPinned as null. An object of the
        /// wrong native type also yields null.
        /// </summary>
        public static RectangularArea TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
                return FromPinned(other);

            return null;
        }

        /// <summary>
        /// Same result as TryCastFrom for null and matching types, but a non-null object of the
        /// wrong native type throws InvalidCastException instead.
        /// </summary>
        public static RectangularArea CastFrom(KotlinWrapper other)
        {
            if (other == null)
                return null;

            var result = TryCastFrom(other);
            if (result == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(RectangularArea)}");

            return result;
        }

        
        // ~~~~~ INIT FROM KOTLIN ~~~~~

        internal static
        RectangularArea FromStableRef(nint stableRef) =>
            new RectangularArea(new Av2foundationGeometryRectangularArea__Internal() { pinned = instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

        internal static
        RectangularArea FromPinned(IKotlinPinned kotlinPinned)
        {
            // Returns null for a missing holder or a zero handle. Otherwise the new wrapper takes
            // its own new reference from the holder.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new RectangularArea(new Av2foundationGeometryRectangularArea__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// Another wrapper over the same native rectangle, which must be disposed on its own.
        /// </summary>
        public RectangularArea
        CreateNewRef() => FromPinned(this);

        // ~~~~~ BUILD KOTLIN OBJECT ~~~~~

        private static
        Av2foundationGeometryRectangularArea__Internal BuildNative(Vector position, Vector span) =>
            instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.RectangularArea(position.pointer.Ref, span.pointer.Ref);

        // ~~~~~ INIT MEMBER FUNCTIONS ~~~~~

        public
        RectangularArea(Vector position, Vector span) : this(BuildNative(position, span))
        {
        }

        // ~~~~~ CALL MEMBER FUNCTIONS ~~~~~

        public bool
        Borders(Vector point, float maxDistance)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

            // The disposal guard covers only this area. point goes across by its reference and
            // maxDistance as a plain float.
            return ((instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.Borders(pointer.Ref, point.pointer.Ref, maxDistance)));
        }

        public bool
        Contains(Vector point)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

            return ((instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.Contains(pointer.Ref, point.pointer.Ref)));
        }

        public bool
        ContainsRect(RectangularArea anotherBox)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

            // Both rectangles go across by reference, and the native side decides the answer;
            // nothing is cached on either wrapper.
            return ((instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.ContainsRect(pointer.Ref, anotherBox.pointer.Ref)));
        }

        public RectangularArea
        Copy(Vector position, Vector span)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

            // Returns a new area from the given position and span vectors, not from this area's
            // cached Position and Span. The caller disposes it separately.
            return ((new RectangularArea(instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.Copy(pointer.Ref, position.pointer.Ref, span.pointer.Ref))));
        }

        internal bool
        KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

            return ((instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.KotlinEquals(pointer.Ref, other)));
        }

        public Int32
        KotlinHashCode()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

            return ((instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.KotlinHashCode(pointer.Ref)));
        }

        public bool
        Intersects(RectangularArea anotherBox)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

            return ((instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.Intersects(pointer.Ref, anotherBox.pointer.Ref)));
        }

        public bool
        IntersectsLineSegments(IList<LineSegment> lineSegments)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

            // The line segments are gathered into a temporary native list of references, which is
            // released when the using block ends, after the call returns.
            using (var _list = lineSegments.ToKotlin(genericParam => (genericParam.pointer, false))) {
            return ((instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.IntersectsLineSegments(pointer.Ref, _list.Ref))); }
        }

        public bool
        IsInside(Vector touchPoint, Matrix parentTransform)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

            // Unlike Contains, this test also takes a parent Matrix, passed by its native
            // reference together with the touch point.
            return ((instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.IsInside(pointer.Ref, touchPoint.pointer.Ref, parentTransform.pointer.Ref)));
        }

        public RectangularArea
        Plus(RectangularArea otherRect)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

            // The combined rectangle comes back as a new wrapper. Transform, ToPositiveSpan and
            // WithPadding below hand back new areas the same way, each owned by the caller.
            return ((new RectangularArea(instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.Plus(pointer.Ref, otherRect.pointer.Ref))));
        }

        public ImmutableList<Vector>
        ToPoints()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

            // Unlike the cached Position and Span, every call fetches a new native list and wraps
            // each point in a new Vector with its own reference.
            using (var _list = instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.ToPoints(pointer.Ref).Wrap()) {
            // These vectors are not tracked by the area, so its dispose does not release them; the
            // caller must dispose each one.
            return ((_list.ToList(x => new Vector(new Av2foundationGeometryVector__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() })))); }
        }

        public RectangularArea
        ToPositiveSpan()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

            // The result is another area; this wrapper and its cached vectors are not replaced.
            return ((new RectangularArea(instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.ToPositiveSpan(pointer.Ref))));
        }

        public String
        KotlinToString()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

            return ((instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.KotlinToString(pointer.Ref).UnwrapStringAndDispose()));
        }

        public RectangularArea
        Transform(Matrix transform)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

            // transform is passed by its native reference, and the moved rectangle is wrapped anew
            // for the caller.
            return ((new RectangularArea(instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.Transform(pointer.Ref, transform.pointer.Ref))));
        }

        public RectangularArea
        WithPadding(float padding)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

            // padding crosses as a plain float, and the padded rectangle is returned as a separate
            // wrapper.
            return ((new RectangularArea(instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.WithPadding(pointer.Ref, padding))));
        }

        public partial class
        RectangularAreaCompanion : KotlinWrapper
        {
            /// <summary>
            /// Reference to the native companion, created directly with new KotlinRef rather than
            /// through Wrap.
            /// </summary>
            internal readonly KotlinRef<Av2foundationGeometryRectangularAreaCompanion__Internal> pointer;

            internal RectangularAreaCompanion(Av2foundationGeometryRectangularAreaCompanion__Internal item)
            {
                pointer = new KotlinRef<Av2foundationGeometryRectangularAreaCompanion__Internal>(item);
            }

            // ~~~~~ MEMBER PROPERTIES ~~~~~

            internal override nint GetPinned() => pointer.Pinned;


            // ~~~~~ INIT FROM POINTER ~~~~~



            public
            RectangularAreaCompanion() : this(instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.companion.Instance())
            {
            }

            // ~~~~~ DISPOSE ~~~~~

            protected override void OnDispose()
            {
                // Only the companion reference is released; the companion caches no vectors of its
                // own.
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
                other == null || instance.IsInstance(other.GetPinned(), instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.companion.Type());

            public static RectangularAreaCompanion TryCastFrom(KotlinWrapper other)
            {
                if (IsCastableFrom(other))
                    return FromPinned(other);

                return null;
            }

            public static RectangularAreaCompanion CastFrom(KotlinWrapper other)
            {
                if (other == null)
                    return null;

                var result = TryCastFrom(other);
                if (result == null)
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(RectangularAreaCompanion)}");

                return result;
            }

            
            // ~~~~~ INIT FROM KOTLIN ~~~~~

            internal static
            RectangularAreaCompanion FromStableRef(nint stableRef) =>
                new RectangularAreaCompanion(new Av2foundationGeometryRectangularAreaCompanion__Internal() { pinned = instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

            internal static
            RectangularAreaCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
                return new RectangularAreaCompanion(new Av2foundationGeometryRectangularAreaCompanion__Internal() { pinned = kotlinPinned.CreateNewRef() });
            }

            public RectangularAreaCompanion
            CreateNewRef() => FromPinned(this);

            // ~~~~~ CALL MEMBER FUNCTIONS ~~~~~

            public bool
            Borders(Vector position, Vector span, Vector point, float maxDistance)
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

                // Same border test as the instance method, but for a rectangle given as loose
                // position and span vectors, so no RectangularArea wrapper has to exist first.
                return ((instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.companion.Borders(pointer.Ref, position.pointer.Ref, span.pointer.Ref, point.pointer.Ref, maxDistance)));
            }

            public float
            CalculateArea(float width, float height)
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

                // width and height go across as plain floats, and the float result comes straight
                // back with no wrapper created.
                return ((instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.companion.CalculateArea(pointer.Ref, width, height)));
            }

            public bool
            Contains(Vector position, Vector span, Vector point)
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

                // Containment test for loose vectors. All three go across by reference, and
                // nothing is built or cached on the C# side.
                return ((instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.companion.Contains(pointer.Ref, position.pointer.Ref, span.pointer.Ref, point.pointer.Ref)));
            }

            public RectangularArea
            GetBoundingBox(IxnorenElement element)
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

                // Returns a new area built natively from the element's reference, and the caller
                // owns it. LineBBox, PathBBox, PointsBBox and WidthHeightBBox below follow the
                // same pattern for narrower element types.
                return ((new RectangularArea(instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.companion.GetBoundingBox(pointer.Ref, element.pointer.Ref))));
            }

            internal KotlinRef<KotlinPair__Internal>
            GetPositiveSpanAndPosition(Vector position, Vector span)
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

                // Stays internal and returns the wrapped native pair itself rather than two
                // Vectors. The caller must unpack it and dispose the KotlinRef.
                return instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.companion.GetPositiveSpanAndPosition(pointer.Ref, position.pointer.Ref, span.pointer.Ref).Wrap();
            }

            public bool
            Intersects(RectangularArea box1, RectangularArea box2)
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

                // Compares two given areas rather than this companion against one. Both go across
                // by reference.
                return ((instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.companion.Intersects(pointer.Ref, box1.pointer.Ref, box2.pointer.Ref)));
            }

            public RectangularArea
            LineBBox(IxnorenLine element)
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

                return ((new RectangularArea(instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.companion.LineBBox(pointer.Ref, element.pointer.Ref))));
            }

            public RectangularArea
            PathBBox(IxnorenPath element)
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

                return ((new RectangularArea(instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.companion.PathBBox(pointer.Ref, element.pointer.Ref))));
            }

            public RectangularArea
            PointsBBox(PointsElement element)
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

                return ((new RectangularArea(instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.companion.PointsBBox(pointer.Ref, element.pointer.Ref))));
            }

            public RectangularArea
            ToQuadrantOne(Vector position, Vector span)
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

                // Builds a new caller-owned area from loose position and span vectors. The vectors
                // passed in stay owned by the caller.
                return ((new RectangularArea(instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.companion.ToQuadrantOne(pointer.Ref, position.pointer.Ref, span.pointer.Ref))));
            }

            public RectangularArea
            WidthHeightBBox(WidthHeightElement element)
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(RectangularArea), "Accessing disposed object");

                // Same pattern as GetBoundingBox: the element's reference goes across, and a new
                // area wrapper comes back.
                return ((new RectangularArea(instance.kotlin.root.com.dordetor.av2foundation.geometry.rectangularArea.companion.WidthHeightBBox(pointer.Ref, element.pointer.Ref))));
            }

        }

        
    }
}
