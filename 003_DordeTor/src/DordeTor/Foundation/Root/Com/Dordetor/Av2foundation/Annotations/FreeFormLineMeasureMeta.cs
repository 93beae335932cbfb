/*
 * Wraps a native Kotlin free-form line measurement object so C# code can read and derive new ones.
 * Each instance holds a reference to the native object, and each property calls the shared native
 * accessor once on first read, then caches the result in a Lazy. ExtendPoint, Copy, UpdatePoints
 * and the UpdateBorder methods never change this instance: each passes the current reference to
 * the native side and wraps the returned object in a new FreeFormLineMeasureMeta. Disposal
 * releases the native reference and any child wrappers the lazy properties have already built. The
 * nested companion wrapper gives access to the native serializer.
 */
using System;
using System.Collections.Immutable;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations {
    public partial class FreeFormLineMeasureMeta : KotlinWrapper {
        /// <summary>
        /// Reference to the native object behind this wrapper. Every native call below passes
        /// pointer.Ref, and GetPinned exposes its pinned handle so IsCastableFrom and FromPinned
        /// can check the object or create further references to it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal> pointer;

        /// <summary>
        /// One Lazy per property, so each native getter runs at most once, on first read. The
        /// disposed check sits inside each factory, so it only runs on that first read; a value
        /// read before disposal is still returned from the cache afterwards.
        /// </summary>
        private readonly Lazy<string> lazyDescription;
        private readonly Lazy<float?> lazyHeight;
        private readonly Lazy<float> lazyMeasurementInUnits;
        /// <summary>
        /// Points and TransformedPoints hold Vector wrappers that carry their own native
        /// references; OnDispose disposes those wrappers if the list was built.
        /// </summary>
        private readonly Lazy<ImmutableList<Vector>> lazyPoints;
        /// <summary>
        /// Stroke and TransformedPointsBoundingBox hold single wrapper objects that OnDispose
        /// disposes once created; the scalar, string and float-list fields hold no native handles
        /// and need no cleanup.
        /// </summary>
        private readonly Lazy<AnnotationColorJson> lazyStroke;
        private readonly Lazy<ImmutableList<float>> lazyStrokeDashArray;
        private readonly Lazy<string> lazyStrokeLineCap;
        private readonly Lazy<string> lazyStrokeLineJoin;
        private readonly Lazy<float?> lazyStrokeMiterLimit;
        private readonly Lazy<float> lazyStrokeWidth;
        private readonly Lazy<ImmutableList<Vector>> lazyTransformedPoints;
        private readonly Lazy<RectangularArea> lazyTransformedPointsBoundingBox;
        private readonly Lazy<float?> lazyWidth;

        internal override IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// Each property forwards to its Lazy. If the object was disposed before the first read,
        /// that read throws ObjectDisposedException, and a Lazy built from a factory keeps the
        /// exception and rethrows it on later reads.
        /// </summary>
        public string Description => lazyDescription.Value;
        public float? Height => lazyHeight.Value;
        public float MeasurementInUnits => lazyMeasurementInUnits.Value;
        public ImmutableList<Vector> Points => lazyPoints.Value;
        public AnnotationColorJson Stroke => lazyStroke.Value;
        public ImmutableList<float> StrokeDashArray => lazyStrokeDashArray.Value;
        public string StrokeLineCap => lazyStrokeLineCap.Value;
        public string StrokeLineJoin => lazyStrokeLineJoin.Value;
        public float? StrokeMiterLimit => lazyStrokeMiterLimit.Value;
        public float StrokeWidth => lazyStrokeWidth.Value;
        public ImmutableList<Vector> TransformedPoints => lazyTransformedPoints.Value;
        public RectangularArea TransformedPointsBoundingBox => lazyTransformedPointsBoundingBox.Value;
        public float? Width => lazyWidth.Value;

        /// <summary>
        /// Wraps an existing native item and only sets up the lazy factories, so no native getter
        /// runs during construction. Every factory captures the same item, so later reads target
        /// the same native object that pointer wraps.
        /// </summary>
        internal FreeFormLineMeasureMeta(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal item): base() {
            pointer = item.Wrap();

            // The shared native accessor for this type is fetched once and captured by all the
            // factories below, which avoids walking the root chain on every property read.
            var model = Lib.instance.kotlin.root
                .com.dordetor.av2foundation.annotations.freeFormLineMeasureMeta
            ;

            lazyDescription = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("FreeFormLineMeasureMeta", "Accessing disposed object");
                // The native string result is turned into a C# string at this point, so the cached
                // Description holds no native handle.
                return model.Get_Description(item).UnwrapStringAndDispose();
            });
            lazyHeight = new Lazy<float?>(() => {
                if (isDisposed) throw new ObjectDisposedException("FreeFormLineMeasureMeta", "Accessing disposed object");
                // Height, Width and StrokeMiterLimit are optional. The wrapped result is read as a
                // nullable float, so an absent value becomes null rather than a number, and using
                // disposes the temporary wrapper before the value is returned.
                using var it = model.Get_Height(item).Wrap();
                return it.AsAny().ToNullableFloat();
            });
            lazyMeasurementInUnits = new Lazy<float>(() => {
                if (isDisposed) throw new ObjectDisposedException("FreeFormLineMeasureMeta", "Accessing disposed object");
                return model.Get_MeasurementInUnits(item);
            });
            lazyPoints = new Lazy<ImmutableList<Vector>>(() => {
                if (isDisposed) throw new ObjectDisposedException("FreeFormLineMeasureMeta", "Accessing disposed object");
                // Each element gets its own new reference through CreateNewRef. That lets the
                // Vectors outlive the list wrapper that using disposes at the end of this block;
                // OnDispose releases the Vectors later.
                using var it = model.Get_Points(item).Wrap();
                return it.ToList(
                    x => new Vector(new Av2foundationGeometryVector__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() })
                );
            });
            lazyStroke = new Lazy<AnnotationColorJson>(() => {
                if (isDisposed) throw new ObjectDisposedException("FreeFormLineMeasureMeta", "Accessing disposed object");
                // The returned native handle goes straight into an AnnotationColorJson wrapper,
                // and OnDispose disposes that wrapper if it was created.
                return new AnnotationColorJson(model.Get_Stroke(item));
            });
            lazyStrokeDashArray = new Lazy<ImmutableList<float>>(() => {
                if (isDisposed) throw new ObjectDisposedException("FreeFormLineMeasureMeta", "Accessing disposed object");
                using var it = model.Get_StrokeDashArray(item).Wrap();
                // The dash lengths are copied out as plain floats. The cached list therefore holds
                // no native references, and only the temporary list wrapper needs disposing here.
                return it.ToList(
                    x => x.ToFloat()
                );
            });
            lazyStrokeLineCap = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("FreeFormLineMeasureMeta", "Accessing disposed object");
                return model.Get_StrokeLineCap(item).UnwrapStringAndDispose();
            });
            lazyStrokeLineJoin = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("FreeFormLineMeasureMeta", "Accessing disposed object");
                return model.Get_StrokeLineJoin(item).UnwrapStringAndDispose();
            });
            lazyStrokeMiterLimit = new Lazy<float?>(() => {
                if (isDisposed) throw new ObjectDisposedException("FreeFormLineMeasureMeta", "Accessing disposed object");
                using var it = model.Get_StrokeMiterLimit(item).Wrap();
                return it.AsAny().ToNullableFloat();
            });
            lazyStrokeWidth = new Lazy<float>(() => {
                if (isDisposed) throw new ObjectDisposedException("FreeFormLineMeasureMeta", "Accessing disposed object");
                return model.Get_StrokeWidth(item);
            });
            lazyTransformedPoints = new Lazy<ImmutableList<Vector>>(() => {
                if (isDisposed) throw new ObjectDisposedException("FreeFormLineMeasureMeta", "Accessing disposed object");
                // Same conversion as Points but reads the transformed getter. The two lists hold
                // separate Vector wrappers with separate references, and OnDispose disposes each
                // list on its own.
                using var it = model.Get_TransformedPoints(item).Wrap();
                return it.ToList(
                    x => new Vector(new Av2foundationGeometryVector__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() })
                );
            });
            lazyTransformedPointsBoundingBox = new Lazy<RectangularArea>(() => {
                if (isDisposed) throw new ObjectDisposedException("FreeFormLineMeasureMeta", "Accessing disposed object");
                // The bounding box comes back as a native handle wrapped in RectangularArea, which
                // OnDispose disposes if it was built.
                return new RectangularArea(model.Get_TransformedPointsBoundingBox(item));
            });
            lazyWidth = new Lazy<float?>(() => {
                if (isDisposed) throw new ObjectDisposedException("FreeFormLineMeasureMeta", "Accessing disposed object");
                using var it = model.Get_Width(item).Wrap();
                return it.AsAny().ToNullableFloat();
            });
        }

        /// <summary>
        /// Releases the native reference first, then only those child wrappers whose Lazy has
        /// already produced a value. Checking IsValueCreated returns the cached value without
        /// running a factory, so disposal makes no native getter call. The null checks guard
        /// against a factory that produced null.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();

            if (lazyPoints.IsValueCreated) {
                var points = lazyPoints.Value;
                if (points != null) foreach (var it in points) it.Dispose();
            }
            if (lazyStroke.IsValueCreated) lazyStroke.Value?.Dispose();
            if (lazyTransformedPoints.IsValueCreated) {
                var transformedPoints = lazyTransformedPoints.Value;
                if (transformedPoints != null) foreach (var it in transformedPoints) it.Dispose();
            }
            if (lazyTransformedPointsBoundingBox.IsValueCreated) lazyTransformedPointsBoundingBox.Value?.Dispose();
        }

        /// <summary>
        /// After disposal no native call is made, because KotlinToString would throw
        /// ObjectDisposedException; the base text is returned with a disposed prefix instead.
        /// </summary>
        public override string ToString() {
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return KotlinToString();
        }

        /// <summary>
        /// A null argument counts as castable, so TryCastFrom(null) goes on to FromPinned(null) and
        /// returns null instead of failing. For any other wrapper, the native runtime checks its
        /// pinned object against this type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.freeFormLineMeasureMeta.Type());
        public static FreeFormLineMeasureMeta? TryCastFrom(KotlinWrapper? other) => IsCastableFrom(other) ? FromPinned(other) : null;
        /// <summary>
        /// Worked cases: null returns null. A wrapper whose native object is of this type returns a
        /// new FreeFormLineMeasureMeta with its own reference. Any other wrapper makes TryCastFrom
        /// return null, so this method throws InvalidCastException naming the source type.
        /// </summary>
        public static FreeFormLineMeasureMeta? CastFrom(KotlinWrapper? other) {
            if (other == null) return null;
            var casted = TryCastFrom(other);
            if (casted == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to FreeFormLineMeasureMeta");
            return casted;
        }
        /// <summary>
        /// Resolves a stable reference through the native root object and wraps the pinned object
        /// it returns.
        /// </summary>
        internal static FreeFormLineMeasureMeta FromStableRef(IntPtr stableRef) => new FreeFormLineMeasureMeta(new Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal {
            pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
        });
        /// <summary>
        /// Returns null for a null argument or a zero pinned handle. Otherwise it wraps a new
        /// reference to the same native object, so the source and the new wrapper each release
        /// their own reference when disposed.
        /// </summary>
        internal static FreeFormLineMeasureMeta? FromPinned(IKotlinPinned? kotlinPinned) => (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) ? null : new FreeFormLineMeasureMeta(new Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal {
            pinned = kotlinPinned.CreateNewRef()
        });
        /// <summary>
        /// Another wrapper around the same native object, not a copy of its data. The
        /// null-forgiving operator relies on this instance having a non-zero pinned handle.
        /// </summary>
        public FreeFormLineMeasureMeta CreateNewRef() => FromPinned(this)!;
        /// <summary>
        /// Converts the C# arguments to native form and calls the native constructor that takes
        /// seen1 and a serialization constructor marker. Nullable floats and lists become temporary
        /// native values that using disposes once the call returns. Dash lengths are passed as
        /// native nullables with flag true, and Vectors are passed by their existing pointer with
        /// flag false. A null stroke is sent as an empty KotlinRef.
        /// </summary>
        private static Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal BuildNative(int seen1, string description, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, System.Collections.Generic.IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, System.Collections.Generic.IList<Vector> points, float? width, float? height, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) {
            using var strokeMiterLimit1 = strokeMiterLimit.ToKotlinNullable();
            using var strokeDashArray1 = strokeDashArray.ToKotlin(x => (x.ToKotlinNullable(), true));
            using var points1 = points.ToKotlin(x => (x.pointer, false));
            using var width1 = width.ToKotlinNullable();
            using var height1 = height.ToKotlinNullable();
            return Lib.instance.kotlin.root
                .com.dordetor.av2foundation.annotations.freeFormLineMeasureMeta
                .FreeFormLineMeasureMeta
            (seen1, description, strokeLineCap, strokeLineJoin, strokeMiterLimit1.Ref, strokeDashArray1.Ref, strokeWidth, (stroke?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref, points1.Ref, width1.Ref, height1.Ref, serializationConstructorMarker)
            ;
        }
        /// <summary>
        /// Forwards seen1 and the marker to BuildNative and wraps the native object it returns.
        /// </summary>
        internal FreeFormLineMeasureMeta(int seen1, string description, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, System.Collections.Generic.IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, System.Collections.Generic.IList<Vector> points, float? width, float? height, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        : this (BuildNative(seen1, description, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, points, width, height, serializationConstructorMarker)) {}

        /// <summary>
        /// Performs the same conversions as the overload above but calls the
        /// FreeFormLineMeasureMeta_ entry point. It reads stroke.pointer directly, so stroke must
        /// not be null here.
        /// </summary>
        private static Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal BuildNative(string description, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, System.Collections.Generic.IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, System.Collections.Generic.IList<Vector> points, float? width, float? height) {
            using var strokeMiterLimit1 = strokeMiterLimit.ToKotlinNullable();
            using var strokeDashArray1 = strokeDashArray.ToKotlin(x => (x.ToKotlinNullable(), true));
            using var points1 = points.ToKotlin(x => (x.pointer, false));
            using var width1 = width.ToKotlinNullable();
            using var height1 = height.ToKotlinNullable();
            return Lib.instance.kotlin.root
                .com.dordetor.av2foundation.annotations.freeFormLineMeasureMeta
                .FreeFormLineMeasureMeta_
            (description, strokeLineCap, strokeLineJoin, strokeMiterLimit1.Ref, strokeDashArray1.Ref, strokeWidth, stroke.pointer.Ref, points1.Ref, width1.Ref, height1.Ref)
            ;
        }
        /// <summary>
        /// Creates a new native object from the given values. It does not dispose the passed Vector
        /// or AnnotationColorJson wrappers: they are only referenced for the duration of the call.
        /// </summary>
        public FreeFormLineMeasureMeta(string description, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, System.Collections.Generic.IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, System.Collections.Generic.IList<Vector> points, float? width, float? height)
        : this (BuildNative(description, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, points, width, height)) {}

        /// <summary>
        /// Asks the native side for a new object based on this one and the given values, and
        /// returns it as a separate wrapper; this instance stays unchanged. Each argument is
        /// required, and stroke is read through stroke.pointer, so it must not be null. The
        /// temporary native nullables and lists are disposed after the call.
        /// </summary>
        public FreeFormLineMeasureMeta Copy(
            string description,
            string strokeLineCap,
            string strokeLineJoin,
            float? strokeMiterLimit,
            System.Collections.Generic.IList<float> strokeDashArray,
            float strokeWidth,
            AnnotationColorJson stroke,
            System.Collections.Generic.IList<Vector> points,
            float? width,
            float? height
        ) {
            if (isDisposed) throw new ObjectDisposedException("FreeFormLineMeasureMeta", "Accessing disposed object");
            using var strokeMiterLimit1 = strokeMiterLimit.ToKotlinNullable();
            using var strokeDashArray1 = strokeDashArray.ToKotlin(x => (x.ToKotlinNullable(), true));
            using var points1 = points.ToKotlin(x => (x.pointer, false));
            using var width1 = width.ToKotlinNullable();
            using var height1 = height.ToKotlinNullable();
            return new FreeFormLineMeasureMeta(Lib.instance.kotlin.root
                .com.dordetor.av2foundation.annotations.freeFormLineMeasureMeta
                .Copy(pointer.Ref, description, strokeLineCap, strokeLineJoin, strokeMiterLimit1.Ref, strokeDashArray1.Ref, strokeWidth, stroke.pointer.Ref, points1.Ref, width1.Ref, height1.Ref)
                );
        }
        /// <summary>
        /// The native object decides equality, and other is passed as a raw native handle rather
        /// than as a wrapper.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) throw new ObjectDisposedException("FreeFormLineMeasureMeta", "Accessing disposed object");
            return Lib.instance.kotlin.root
                .com.dordetor.av2foundation.annotations.freeFormLineMeasureMeta
                .KotlinEquals(pointer.Ref, other)
                ;
        }
        /// <summary>
        /// Returns a new wrapper around the result of the native ExtendPoint call on this object
        /// and point. Neither this instance nor point is disposed, and both stay usable.
        /// </summary>
        public FreeFormLineMeasureMeta ExtendPoint(
            Vector point
        ) {
            if (isDisposed) throw new ObjectDisposedException("FreeFormLineMeasureMeta", "Accessing disposed object");
            return new FreeFormLineMeasureMeta(Lib.instance.kotlin.root
                .com.dordetor.av2foundation.annotations.freeFormLineMeasureMeta
                .ExtendPoint(pointer.Ref, point.pointer.Ref)
                );
        }
        /// <summary>
        /// Works like ExtendPoint but also passes simplificationTolerance to the native call. The
        /// result is again a new, separately owned wrapper.
        /// </summary>
        public FreeFormLineMeasureMeta ExtendPoint_(
            Vector point,
            float simplificationTolerance
        ) {
            if (isDisposed) throw new ObjectDisposedException("FreeFormLineMeasureMeta", "Accessing disposed object");
            return new FreeFormLineMeasureMeta(Lib.instance.kotlin.root
                .com.dordetor.av2foundation.annotations.freeFormLineMeasureMeta
                .ExtendPoint_(pointer.Ref, point.pointer.Ref, simplificationTolerance)
                );
        }
        /// <summary>
        /// Computed by the native object, so it goes with KotlinEquals rather than with the
        /// identity of this C# wrapper.
        /// </summary>
        public int KotlinHashCode() {
            if (isDisposed) throw new ObjectDisposedException("FreeFormLineMeasureMeta", "Accessing disposed object");
            return Lib.instance.kotlin.root
                .com.dordetor.av2foundation.annotations.freeFormLineMeasureMeta
                .KotlinHashCode(pointer.Ref)
                ;
        }
        /// <summary>
        /// The native side produces the JSON text, which is returned as a C# string.
        /// </summary>
        public string ToJson() {
            if (isDisposed) throw new ObjectDisposedException("FreeFormLineMeasureMeta", "Accessing disposed object");
            return Lib.instance.kotlin.root
                .com.dordetor.av2foundation.annotations.freeFormLineMeasureMeta
                .ToJson(pointer.Ref)
                .UnwrapStringAndDispose()
                ;
        }
        /// <summary>
        /// Native text form of the object. ToString uses it only while the wrapper is not disposed.
        /// </summary>
        public string KotlinToString() {
            if (isDisposed) throw new ObjectDisposedException("FreeFormLineMeasureMeta", "Accessing disposed object");
            return Lib.instance.kotlin.root
                .com.dordetor.av2foundation.annotations.freeFormLineMeasureMeta
                .KotlinToString(pointer.Ref)
                .UnwrapStringAndDispose()
                ;
        }
        /// <summary>
        /// Like every Update method here, this returns a new wrapper built by the native call and
        /// leaves this instance as it was.
        /// </summary>
        public FreeFormLineMeasureMeta UpdateBorderAlpha(
            float alpha
        ) {
            if (isDisposed) throw new ObjectDisposedException("FreeFormLineMeasureMeta", "Accessing disposed object");
            return new FreeFormLineMeasureMeta(Lib.instance.kotlin.root
                .com.dordetor.av2foundation.annotations.freeFormLineMeasureMeta
                .UpdateBorderAlpha(pointer.Ref, alpha)
                );
        }
        /// <summary>
        /// The color is passed by its existing pointer, so the Color wrapper stays owned by the
        /// caller and is not disposed here.
        /// </summary>
        public FreeFormLineMeasureMeta UpdateBorderColor(
            DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color color
        ) {
            if (isDisposed) throw new ObjectDisposedException("FreeFormLineMeasureMeta", "Accessing disposed object");
            return new FreeFormLineMeasureMeta(Lib.instance.kotlin.root
                .com.dordetor.av2foundation.annotations.freeFormLineMeasureMeta
                .UpdateBorderColor(pointer.Ref, color.pointer.Ref)
                );
        }
        public FreeFormLineMeasureMeta UpdateBorderDashArray(
            System.Collections.Generic.IList<float> dashArray
        ) {
            if (isDisposed) throw new ObjectDisposedException("FreeFormLineMeasureMeta", "Accessing disposed object");
            // The dash list is converted into a temporary native list, and using releases it after
            // the native call returns.
            using var dashArray1 = dashArray.ToKotlin(x => (x.ToKotlinNullable(), true));
            return new FreeFormLineMeasureMeta(Lib.instance.kotlin.root
                .com.dordetor.av2foundation.annotations.freeFormLineMeasureMeta
                .UpdateBorderDashArray(pointer.Ref, dashArray1.Ref)
                );
        }
        public FreeFormLineMeasureMeta UpdateBorderWidth(
            float width
        ) {
            if (isDisposed) throw new ObjectDisposedException("FreeFormLineMeasureMeta", "Accessing disposed object");
            return new FreeFormLineMeasureMeta(Lib.instance.kotlin.root
                .com.dordetor.av2foundation.annotations.freeFormLineMeasureMeta
                .UpdateBorderWidth(pointer.Ref, width)
                );
        }
        public FreeFormLineMeasureMeta UpdatePoints(
            System.Collections.Generic.IList<Vector> points
        ) {
            if (isDisposed) throw new ObjectDisposedException("FreeFormLineMeasureMeta", "Accessing disposed object");
            // Each Vector is passed by its existing pointer; only the temporary list wrapper is
            // released after the call, and the caller's Vectors remain valid.
            using var points1 = points.ToKotlin(x => (x.pointer, false));
            return new FreeFormLineMeasureMeta(Lib.instance.kotlin.root
                .com.dordetor.av2foundation.annotations.freeFormLineMeasureMeta
                .UpdatePoints(pointer.Ref, points1.Ref)
                );
        }
        /// <summary>
        /// The span Vector is passed by reference and its wrapper is not disposed by this method.
        /// </summary>
        public FreeFormLineMeasureMeta UpdateWidthHeight(
            Vector span
        ) {
            if (isDisposed) throw new ObjectDisposedException("FreeFormLineMeasureMeta", "Accessing disposed object");
            return new FreeFormLineMeasureMeta(Lib.instance.kotlin.root
                .com.dordetor.av2foundation.annotations.freeFormLineMeasureMeta
                .UpdateWidthHeight(pointer.Ref, span.pointer.Ref)
                );
        }

        public partial class FreeFormLineMeasureMetaCompanion : KotlinWrapper {
            /// <summary>
            /// Reference to the native companion object, created directly from item with a new
            /// KotlinRef.
            /// </summary>
            internal readonly KotlinRef<Av2foundationAnnotationsFreeFormLineMeasureMetaCompanion__Internal> pointer;

            internal FreeFormLineMeasureMetaCompanion(Av2foundationAnnotationsFreeFormLineMeasureMetaCompanion__Internal item)
            {
                pointer = new KotlinRef<Av2foundationAnnotationsFreeFormLineMeasureMetaCompanion__Internal>(item);
            }
            internal override IntPtr GetPinned() => pointer.Pinned;

            /// <summary>
            /// Fetches the native companion instance and wraps it, so each call produces its own
            /// wrapper with its own reference to dispose.
            /// </summary>
            public FreeFormLineMeasureMetaCompanion()
            : this(Lib.instance.kotlin.root
                .com.dordetor.av2foundation.annotations.freeFormLineMeasureMeta
                .companion
                .Instance())
            {
                
            }
            /// <summary>
            /// Only the companion reference needs releasing, because the companion caches no child
            /// wrappers.
            /// </summary>
            protected override void OnDispose() {
                pointer?.Dispose();
            }
            /// <summary>
            /// Falls back to the base text in both cases, so ToString on the companion never calls
            /// the native side.
            /// </summary>
            public override string ToString() {
                if (isDisposed) {
                    return "[Disposed!] " + base.ToString();
                }
                return base.ToString();
            }
            /// <summary>
            /// Works like the outer class check: null counts as castable, and anything else is
            /// checked against the native companion type.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.freeFormLineMeasureMeta.companion.Type());
            public static FreeFormLineMeasureMeta.FreeFormLineMeasureMetaCompanion? TryCastFrom(KotlinWrapper? other) => IsCastableFrom(other) ? FromPinned(other) : null;
            public static FreeFormLineMeasureMeta.FreeFormLineMeasureMetaCompanion? CastFrom(KotlinWrapper? other) {
                if (other == null) return null;
                var casted = TryCastFrom(other);
                if (casted == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to FreeFormLineMeasureMetaCompanion");
                return casted;
            }
            internal static FreeFormLineMeasureMeta.FreeFormLineMeasureMetaCompanion FromStableRef(IntPtr stableRef) => new FreeFormLineMeasureMeta.FreeFormLineMeasureMetaCompanion(new Av2foundationAnnotationsFreeFormLineMeasureMetaCompanion__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
            /// <summary>
            /// Returns null for a null argument or a zero handle; otherwise it wraps a new
            /// reference to the same native companion.
            /// </summary>
            internal static FreeFormLineMeasureMeta.FreeFormLineMeasureMetaCompanion? FromPinned(IKotlinPinned? kotlinPinned) => (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) ? null : new FreeFormLineMeasureMeta.FreeFormLineMeasureMetaCompanion(new Av2foundationAnnotationsFreeFormLineMeasureMetaCompanion__Internal {
                pinned = kotlinPinned.CreateNewRef()
            });
            public FreeFormLineMeasureMeta.FreeFormLineMeasureMetaCompanion CreateNewRef() => FromPinned(this)!;
            /// <summary>
            /// Checks disposal first, then asks the native companion for its serializer and wraps
            /// the returned handle in a KotlinRef for the internal caller.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer() {
                if (isDisposed) throw new ObjectDisposedException("FreeFormLineMeasureMeta", "Accessing disposed object");
                return Lib.instance.kotlin.root
                .com.dordetor.av2foundation.annotations.freeFormLineMeasureMeta
                .companion
                .Serializer(pointer.Ref)
                .Wrap()
                ;
            }
        }
    }
}
