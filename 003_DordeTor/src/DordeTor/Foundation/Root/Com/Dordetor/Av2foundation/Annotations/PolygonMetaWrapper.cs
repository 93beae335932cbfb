/*
 * Wraps a native Kotlin polygon annotation object in C#. The constructor pins the native handle.
 * It also sets up one lazy reader per property, which fetches the value across the bridge on first
 * access and caches it. Building from C# values turns nullable floats, float lists and vector
 * lists into temporary Kotlin objects, and these temporaries are disposed as soon as the native
 * call returns. The copy and edit methods (Copy, ExtendPoint, RemovePoint and the Update methods)
 * each return a new PolygonMeta around a fresh native object and leave this one as it was.
 * Disposal releases the pointer and any Fill, Stroke and Points wrappers that were already
 * created, and a nested companion wrapper exposes the native serializer.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers;
using CollectionExtensions = CodeGen.CollectionExtensions;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
    public partial class PolygonMeta : KotlinWrapper
    {
        /// <summary>
        /// Handle to the native object that every bridge call in this class receives as
        /// this.pointer.Ref. GetPinned exposes its pinned address to the cast checks and to other
        /// wrappers.
        /// </summary>
        internal readonly KotlinRef<Av2foundationAnnotationsPolygonMeta__Internal> pointer;

        /// <summary>
        /// Each property reads through its Lazy field. The first read calls across the bridge, and
        /// later reads return the cached value. A value cached before disposal is still returned
        /// afterwards without a disposed check.
        /// </summary>
        public string Description => this.lazyDescription.Value;
        public AnnotationColorJson Fill => this.lazyFill.Value;
        public float MeasurementInUnits => this.lazyMeasurementInUnits.Value;
        public ImmutableList<Vector> Points => this.lazyPoints.Value;
        public AnnotationColorJson Stroke => this.lazyStroke.Value;
        public ImmutableList<float> StrokeDashArray => this.lazyStrokeDashArray.Value;
        public string StrokeLineCap => this.lazyStrokeLineCap.Value;
        public string StrokeLineJoin => this.lazyStrokeLineJoin.Value;
        public float? StrokeMiterLimit => this.lazyStrokeMiterLimit.Value;
        public float StrokeWidth => this.lazyStrokeWidth.Value;

        /// <summary>
        /// OnDispose checks IsValueCreated on these fields so that it only disposes wrappers that
        /// were actually built.
        /// </summary>
        private readonly Lazy<string> lazyDescription;
        private readonly Lazy<AnnotationColorJson> lazyFill;
        private readonly Lazy<float> lazyMeasurementInUnits;
        private readonly Lazy<ImmutableList<Vector>> lazyPoints;
        private readonly Lazy<AnnotationColorJson> lazyStroke;
        private readonly Lazy<ImmutableList<float>> lazyStrokeDashArray;
        private readonly Lazy<string> lazyStrokeLineCap;
        private readonly Lazy<string> lazyStrokeLineJoin;
        private readonly Lazy<float?> lazyStrokeMiterLimit;
        private readonly Lazy<float> lazyStrokeWidth;

        internal override IntPtr GetPinned() => this.pointer.Pinned;

        /// <summary>
        /// The lambdas below capture item and model, so every lazy read goes through the same
        /// native object and binding table. The binding table is resolved once here.
        /// </summary>
        internal PolygonMeta(Av2foundationAnnotationsPolygonMeta__Internal item)
        {
            this.pointer = PinnedExtensions.Wrap<Av2foundationAnnotationsPolygonMeta__Internal>(item);
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polygonMeta;

            this.lazyDescription = new Lazy<string>(() =>
            {
                ThrowIfDisposed();
                // UnwrapStringAndDispose turns the native string into a C# string and releases the
                // native string handle, so nothing stays behind to dispose later.
                return StringExtensions.UnwrapStringAndDispose(model.Get_Description.Invoke(item));
            });
            this.lazyFill = new Lazy<AnnotationColorJson>(() =>
            {
                ThrowIfDisposed();
                // The AnnotationColorJson built here wraps the returned handle and belongs to this
                // object. OnDispose disposes it, so callers should not dispose Fill themselves.
                return new AnnotationColorJson(model.Get_Fill.Invoke(item));
            });
            this.lazyMeasurementInUnits = new Lazy<float>(() =>
            {
                ThrowIfDisposed();
                return model.Get_MeasurementInUnits.Invoke(item);
            });
            this.lazyPoints = new Lazy<ImmutableList<Vector>>(() =>
            {
                ThrowIfDisposed();
                // The list handle is in a using block, so it is released once its elements have
                // been copied. CreateNewRef gives each Vector its own reference, so the Vectors
                // stay valid after the list is gone. OnDispose disposes them later.
                using (var list = PinnedExtensions.Wrap<KotlinCollectionsList__Internal>(model.Get_Points.Invoke(item)))
                {
                    return CollectionExtensions.ToList<Vector>(list, x =>
                        new Vector(new Av2foundationGeometryVector__Internal { pinned = PinnedExtensions.CreateNewRef((IKotlinPinned)x) }));
                }
            });
            this.lazyStroke = new Lazy<AnnotationColorJson>(() =>
            {
                ThrowIfDisposed();
                return new AnnotationColorJson(model.Get_Stroke.Invoke(item));
            });
            this.lazyStrokeDashArray = new Lazy<ImmutableList<float>>(() =>
            {
                ThrowIfDisposed();
                using (var list = PinnedExtensions.Wrap<KotlinCollectionsList__Internal>(model.Get_StrokeDashArray.Invoke(item)))
                {
                    // The floats are copied out by value and hold no native handles, which is why
                    // OnDispose does not touch StrokeDashArray.
                    return CollectionExtensions.ToList<float>(list, x => PrimitiveExtensions.ToFloat(x));
                }
            });
            this.lazyStrokeLineCap = new Lazy<string>(() =>
            {
                ThrowIfDisposed();
                return StringExtensions.UnwrapStringAndDispose(model.Get_StrokeLineCap.Invoke(item));
            });
            this.lazyStrokeLineJoin = new Lazy<string>(() =>
            {
                ThrowIfDisposed();
                return StringExtensions.UnwrapStringAndDispose(model.Get_StrokeLineJoin.Invoke(item));
            });
            this.lazyStrokeMiterLimit = new Lazy<float?>(() =>
            {
                ThrowIfDisposed();
                // The miter limit comes back as a boxed Kotlin Float and is converted to a float?.
                // The wrapper around the boxed value is released as soon as that conversion is
                // done.
                using (var value = PinnedExtensions.Wrap<KotlinFloat__Internal>(model.Get_StrokeMiterLimit.Invoke(item)))
                {
                    return PrimitiveExtensions.ToNullableFloat(PinnedExtensions.AsAny(value));
                }
            });
            this.lazyStrokeWidth = new Lazy<float>(() =>
            {
                ThrowIfDisposed();
                // Primitive results such as this float come straight back from the call and need
                // no wrapping or disposal.
                return model.Get_StrokeWidth.Invoke(item);
            });
        }

        /// <summary>
        /// Serialization-path constructor. seen1 and the constructor marker are passed through to
        /// the native side unchanged. BuildNative produces the native object, and the pointer
        /// constructor then wraps it.
        /// </summary>
        internal PolygonMeta(int seen1, string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, IList<Vector> points, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
            : this(BuildNative(seen1, description, fill, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, points, serializationConstructorMarker))
        {
        }

        /// <summary>
        /// Public constructor. fill and stroke are dereferenced directly in BuildNative, so they
        /// must be non-null here. The serialization path is different: it substitutes an empty
        /// reference for null.
        /// </summary>
        public PolygonMeta(string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, IList<Vector> points)
            : this(BuildNative(description, fill, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, points))
        {
        }

        /// <summary>
        /// Called at the start of every lazy reader and every bridge method except KotlinToString's
        /// caller ToString, which checks isDisposed itself.
        /// </summary>
        private void ThrowIfDisposed()
        {
            if (isDisposed)
                throw new ObjectDisposedException("PolygonMeta", "Accessing disposed object");
        }

        /// <summary>
        /// Each float is boxed into a new Kotlin nullable Float, and the resulting Kotlin list is
        /// returned for the caller to dispose.
        /// </summary>
        private static KotlinRef<KotlinCollectionsList__Internal> ToKotlinFloats(IList<float> values)
        {
            return CollectionExtensions.ToKotlin<float, KotlinFloat__Internal>(values,
                value => (PrimitiveExtensions.ToKotlinNullable(value), true));
        }

        /// <summary>
        /// Each Vector's existing pointer is placed into the Kotlin list instead of creating new
        /// objects.
        /// </summary>
        private static KotlinRef<KotlinCollectionsList__Internal> ToKotlinVectors(IList<Vector> values)
        {
            return CollectionExtensions.ToKotlin<Vector, Av2foundationGeometryVector__Internal>(values,
                value => (value.pointer, false));
        }

        /// <summary>
        /// The three using blocks keep the converted miter limit, dash array and points alive only
        /// for the duration of the native constructor call.
        /// </summary>
        private static Av2foundationAnnotationsPolygonMeta__Internal BuildNative(int seen1, string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, IList<Vector> points, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            using (var miterLimit = PrimitiveExtensions.ToKotlinNullable(strokeMiterLimit))
            using (var dashArray = ToKotlinFloats(strokeDashArray))
            using (var kotlinPoints = ToKotlinVectors(points))
            {
                // A null fill or stroke becomes an empty KotlinRef, and its Ref is passed in place
                // of a real color object.
                var fillRef = fill?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>();
                var strokeRef = stroke?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>();
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polygonMeta.PolygonMeta.Invoke(
                    seen1, description, fillRef.Ref, strokeLineCap, strokeLineJoin, miterLimit.Ref, dashArray.Ref, strokeWidth, strokeRef.Ref, kotlinPoints.Ref, serializationConstructorMarker);
            }
        }

        private static Av2foundationAnnotationsPolygonMeta__Internal BuildNative(string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, IList<Vector> points)
        {
            using (var miterLimit = PrimitiveExtensions.ToKotlinNullable(strokeMiterLimit))
            using (var dashArray = ToKotlinFloats(strokeDashArray))
            using (var kotlinPoints = ToKotlinVectors(points))
            {
                // PolygonMeta_ is the non-serialization constructor binding. It takes the same
                // fields as the other overload, minus seen1 and the marker.
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polygonMeta.PolygonMeta_.Invoke(
                    description, fill.pointer.Ref, strokeLineCap, strokeLineJoin, miterLimit.Ref, dashArray.Ref, strokeWidth, stroke.pointer.Ref, kotlinPoints.Ref);
            }
        }

        /// <summary>
        /// Releases the native pointer first, then only those lazily built values that own native
        /// handles. Strings, floats and the dash-array floats own none.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
            if (this.lazyFill.IsValueCreated)
                this.lazyFill.Value?.Dispose();

            if (this.lazyPoints.IsValueCreated)
            {
                var points = this.lazyPoints.Value;
                // Each Vector in Points got its own reference in the lazy reader, so each one is
                // disposed here individually.
                if (points != null && points.Any())
                    foreach (var point in points)
                        point.Dispose();
            }

            if (this.lazyStroke.IsValueCreated)
                this.lazyStroke.Value?.Dispose();
        }

        /// <summary>
        /// Once disposed, ToString avoids KotlinToString, because that method would throw
        /// ObjectDisposedException, and falls back to the base text with a marker.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed)
                return $"[Disposed!] {base.ToString()}";

            return this.KotlinToString();
        }

        /// <summary>
        /// A null argument counts as castable. Otherwise the native runtime is asked whether the
        /// pinned object is an instance of the PolygonMeta type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polygonMeta.Type.Invoke());
        }

        /// <summary>
        /// For a null argument IsCastableFrom returns true, and FromPinned then returns null. So
        /// null maps to null, and a non-instance also yields null.
        /// </summary>
        public static PolygonMeta TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        /// <summary>
        /// Unlike TryCastFrom, a non-null argument of the wrong native type throws
        /// InvalidCastException instead of returning null.
        /// </summary>
        public static PolygonMeta CastFrom(KotlinWrapper other)
        {
            if (other == null)
                return null;

            var result = TryCastFrom(other);
            if (result == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to PolygonMeta");
            return result;
        }

        /// <summary>
        /// Resolves a stable reference to the native object and wraps its pinned handle in a new
        /// PolygonMeta.
        /// </summary>
        internal static PolygonMeta FromStableRef(IntPtr stableRef)
        {
            return new PolygonMeta(new Av2foundationAnnotationsPolygonMeta__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
        }

        /// <summary>
        /// Returns null for a null source or a zero pinned address. Otherwise CreateNewRef gives
        /// the new wrapper its own reference, so it can be disposed independently of the source.
        /// </summary>
        internal static PolygonMeta FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                return null;

            return new PolygonMeta(new Av2foundationAnnotationsPolygonMeta__Internal { pinned = PinnedExtensions.CreateNewRef(kotlinPinned) });
        }

        /// <summary>
        /// The result holds a separate reference to the same native object and must be disposed on
        /// its own.
        /// </summary>
        public PolygonMeta CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Every field is passed explicitly. Like the public constructor, fill and stroke are
        /// dereferenced, and the temporary Kotlin conversions are released after the call.
        /// </summary>
        public PolygonMeta Copy(string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, IList<Vector> points)
        {
            ThrowIfDisposed();
            using (var miterLimit = PrimitiveExtensions.ToKotlinNullable(strokeMiterLimit))
            using (var dashArray = ToKotlinFloats(strokeDashArray))
            using (var kotlinPoints = ToKotlinVectors(points))
            {
                return new PolygonMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polygonMeta.Copy.Invoke(
                    this.pointer.Ref, description, fill.pointer.Ref, strokeLineCap, strokeLineJoin, miterLimit.Ref, dashArray.Ref, strokeWidth, stroke.pointer.Ref, kotlinPoints.Ref));
            }
        }

        /// <summary>
        /// Takes the raw internal form of the other object, so comparison happens natively and not
        /// through C# Equals.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            ThrowIfDisposed();
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polygonMeta.KotlinEquals.Invoke(this.pointer.Ref, other);
        }

        /// <summary>
        /// Passes the point's native reference and wraps the returned native object. This instance
        /// is unchanged.
        /// </summary>
        public PolygonMeta ExtendPoint(Vector point)
        {
            ThrowIfDisposed();
            return new PolygonMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polygonMeta.ExtendPoint.Invoke(this.pointer.Ref, point.pointer.Ref));
        }

        /// <summary>
        /// Hash is computed natively, consistent with KotlinEquals.
        /// </summary>
        public int KotlinHashCode()
        {
            ThrowIfDisposed();
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polygonMeta.KotlinHashCode.Invoke(this.pointer.Ref);
        }

        /// <summary>
        /// The index is passed to the native side without any range check in C#.
        /// </summary>
        public PolygonMeta RemovePoint(int index)
        {
            ThrowIfDisposed();
            return new PolygonMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polygonMeta.RemovePoint.Invoke(this.pointer.Ref, index));
        }

        /// <summary>
        /// The JSON text is produced natively, and the native string is released after conversion.
        /// </summary>
        public string ToJson()
        {
            ThrowIfDisposed();
            return StringExtensions.UnwrapStringAndDispose(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polygonMeta.ToJson.Invoke(this.pointer.Ref));
        }

        public string KotlinToString()
        {
            ThrowIfDisposed();
            return StringExtensions.UnwrapStringAndDispose(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polygonMeta.KotlinToString.Invoke(this.pointer.Ref));
        }

        /// <summary>
        /// This method and the Update methods below follow one pattern: check disposal, call the
        /// native update with this object's reference and the new value, and wrap the returned
        /// native object in a new PolygonMeta.
        /// </summary>
        public PolygonMeta UpdateBorderAlpha(float alpha)
        {
            ThrowIfDisposed();
            return new PolygonMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polygonMeta.UpdateBorderAlpha.Invoke(this.pointer.Ref, alpha));
        }

        /// <summary>
        /// color is dereferenced for its pointer, so it must be non-null.
        /// </summary>
        public PolygonMeta UpdateBorderColor(Color color)
        {
            ThrowIfDisposed();
            return new PolygonMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polygonMeta.UpdateBorderColor.Invoke(this.pointer.Ref, color.pointer.Ref));
        }

        /// <summary>
        /// The dash array is converted to a temporary Kotlin float list that lives only for the
        /// duration of the native call.
        /// </summary>
        public PolygonMeta UpdateBorderDashArray(IList<float> dashArray)
        {
            ThrowIfDisposed();
            using (var kotlinDashArray = ToKotlinFloats(dashArray))
            {
                return new PolygonMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polygonMeta.UpdateBorderDashArray.Invoke(this.pointer.Ref, kotlinDashArray.Ref));
            }
        }

        public PolygonMeta UpdateBorderWidth(float width)
        {
            ThrowIfDisposed();
            return new PolygonMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polygonMeta.UpdateBorderWidth.Invoke(this.pointer.Ref, width));
        }

        public PolygonMeta UpdateFillAlpha(float alpha)
        {
            ThrowIfDisposed();
            return new PolygonMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polygonMeta.UpdateFillAlpha.Invoke(this.pointer.Ref, alpha));
        }

        public PolygonMeta UpdateFillColor(Color color)
        {
            ThrowIfDisposed();
            return new PolygonMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polygonMeta.UpdateFillColor.Invoke(this.pointer.Ref, color.pointer.Ref));
        }

        /// <summary>
        /// Passes the replacement point and its index together. The index is not checked on the C#
        /// side.
        /// </summary>
        public PolygonMeta UpdatePoint(Vector point, int index)
        {
            ThrowIfDisposed();
            return new PolygonMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polygonMeta.UpdatePoint.Invoke(this.pointer.Ref, point.pointer.Ref, index));
        }

        /// <summary>
        /// The Vectors' existing pointers go into a temporary Kotlin list, and that list is
        /// released once the call returns.
        /// </summary>
        public PolygonMeta UpdatePoints(IList<Vector> points)
        {
            ThrowIfDisposed();
            using (var kotlinPoints = ToKotlinVectors(points))
            {
                return new PolygonMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polygonMeta.UpdatePoints.Invoke(this.pointer.Ref, kotlinPoints.Ref));
            }
        }

        public partial class PolygonMetaCompanion : KotlinWrapper
        {
            /// <summary>
            /// Handle to the native companion object. The constructor wraps item directly in a new
            /// KotlinRef.
            /// </summary>
            internal readonly KotlinRef<Av2foundationAnnotationsPolygonMetaCompanion__Internal> pointer;

            internal PolygonMetaCompanion(Av2foundationAnnotationsPolygonMetaCompanion__Internal item)
            {
                pointer = new KotlinRef<Av2foundationAnnotationsPolygonMetaCompanion__Internal>(item);
            }

            internal override IntPtr GetPinned() => this.pointer.Pinned;

            /// <summary>
            /// Fetches the native companion singleton and wraps it.
            /// </summary>
            public PolygonMetaCompanion()
                : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polygonMeta.companion.Instance.Invoke())
            {
            }

            protected override void OnDispose()
            {
                this.pointer?.Dispose();
            }

            /// <summary>
            /// Uses only the base text, since no native KotlinToString binding is called for the
            /// companion.
            /// </summary>
            public override string ToString()
            {
                if (isDisposed)
                    return $"[Disposed!] {base.ToString()}";

                return base.ToString();
            }

            /// <summary>
            /// Same cast rule as the outer class: null counts as castable, and otherwise the check
            /// is against the companion's native type.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other)
            {
                return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polygonMeta.companion.Type.Invoke());
            }

            public static PolygonMetaCompanion TryCastFrom(KotlinWrapper other)
            {
                return IsCastableFrom(other) ? FromPinned(other) : null;
            }

            /// <summary>
            /// null returns null, and a non-null object of the wrong native type throws
            /// InvalidCastException.
            /// </summary>
            public static PolygonMetaCompanion CastFrom(KotlinWrapper other)
            {
                if (other == null)
                    return null;

                var result = TryCastFrom(other);
                if (result == null)
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to PolygonMetaCompanion");
                return result;
            }

            internal static PolygonMetaCompanion FromStableRef(IntPtr stableRef)
            {
                return new PolygonMetaCompanion(new Av2foundationAnnotationsPolygonMetaCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
            }

            /// <summary>
            /// Returns null for a null source or a zero address, and otherwise gives the new
            /// wrapper its own reference.
            /// </summary>
            internal static PolygonMetaCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                    return null;

                return new PolygonMetaCompanion(new Av2foundationAnnotationsPolygonMetaCompanion__Internal { pinned = PinnedExtensions.CreateNewRef(kotlinPinned) });
            }

            public PolygonMetaCompanion CreateNewRef() => FromPinned(this);

            /// <summary>
            /// Returns a wrapped native serializer. This companion does not track the returned
            /// reference, and OnDispose does not release it.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (isDisposed)
                    throw new ObjectDisposedException("PolygonMeta", "Accessing disposed object");

                return PinnedExtensions.Wrap<KotlinxSerializationKSerializer__Internal>(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polygonMeta.companion.Serializer.Invoke(this.pointer.Ref));
            }
        }
    }
}
