/*
 * Wraps a native arrow annotation object, held through a pinned reference, and exposes its fields
 * as .NET values that are fetched only when first read and then cached. Each property reads
 * through a Lazy that checks for disposal, calls the native getter once, and converts the result
 * into a managed value: a string, a float list, a nullable float or a wrapped object. A wrapper is
 * built either around an existing native handle or by building a native object from managed
 * arguments; temporary native lists and boxed values are released when that call returns.
 * Operations such as Copy, ExtendPoint and the Update methods leave this instance unchanged and
 * return a new wrapper around the native result. OnDispose releases the handle and disposes any
 * Vector and AnnotationColorJson objects that Points or Stroke had already created. A nested
 * companion wrapper gives access to a marker-size helper and to the serializer.
 */
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Immutable;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
    public partial class ArrowMeta : KotlinWrapper
    {
        /// <summary>
        /// Owning reference to the native object; GetPinned exposes its raw pointer for interop
        /// calls and for the type checks in IsCastableFrom.
        /// </summary>
        internal readonly KotlinRef<Av2foundationAnnotationsArrowMeta__Internal> pointer;

        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }

        #region Fields
        /// <summary>
        /// Each backing Lazy runs its native getter at most once per wrapper. The property getters
        /// do not check isDisposed themselves: after disposal, a value already created is still
        /// returned from the cache, while a value never read throws ObjectDisposedException from
        /// inside the factory.
        /// </summary>
        readonly Lazy<string> lazyDescription;
        public string Description => lazyDescription.Value;

        readonly Lazy<float> lazyMarkerSize;
        public float MarkerSize => lazyMarkerSize.Value;

        readonly Lazy<string> lazyMarkerType;
        public string MarkerType => lazyMarkerType.Value;

        readonly Lazy<ImmutableList<Vector>> lazyPoints;
        public ImmutableList<Vector> Points => lazyPoints.Value;

        readonly Lazy<AnnotationColorJson> lazyStroke;
        public AnnotationColorJson Stroke => lazyStroke.Value;

        readonly Lazy<ImmutableList<float>> lazyStrokeDashArray;
        public ImmutableList<float> StrokeDashArray => lazyStrokeDashArray.Value;

        readonly Lazy<string> lazyStrokeLineCap;
        public string StrokeLineCap => lazyStrokeLineCap.Value;

        readonly Lazy<string> lazyStrokeLineJoin;
        public string StrokeLineJoin => lazyStrokeLineJoin.Value;

        readonly Lazy<float?> lazyStrokeMiterLimit;
        public float? StrokeMiterLimit => lazyStrokeMiterLimit.Value;

        readonly Lazy<float> lazyStrokeWidth;
        public float StrokeWidth => lazyStrokeWidth.Value;

        #endregion
        /// <summary>
        /// pointer holds the wrapped handle, but every factory below captures the raw item and
        /// passes it to the getters. The model accessor is resolved once here and shared by all
        /// factories.
        /// </summary>
        internal ArrowMeta(Av2foundationAnnotationsArrowMeta__Internal item)
        {
            pointer = item.Wrap();

            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.arrowMeta;

            lazyDescription = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("ArrowMeta", "Accessing disposed object");
                // The native string is converted to a managed string and then released, so nothing
                // needs disposing later; the same applies to MarkerType, StrokeLineCap and
                // StrokeLineJoin.
                return (model.Get_Description(item)).UnwrapStringAndDispose();
            });
            lazyMarkerSize = new Lazy<float>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("ArrowMeta", "Accessing disposed object");
                return model.Get_MarkerSize(item);
            });
            lazyMarkerType = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("ArrowMeta", "Accessing disposed object");
                return (model.Get_MarkerType(item)).UnwrapStringAndDispose();
            });
            lazyPoints = new Lazy<ImmutableList<Vector>>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("ArrowMeta", "Accessing disposed object");
                // The using releases the temporary native list once it has been copied. Each
                // element gets its own new reference through CreateNewRef, so every Vector
                // outlives the list. These Vectors belong to this wrapper and are disposed in
                // OnDispose.
                using var list = model.Get_Points(item).Wrap<KotlinCollectionsList__Internal>();
                return list.ToList(x => new Geometry.Vector(new Av2foundationGeometryVector__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
            });
            lazyStroke = new Lazy<AnnotationColorJson>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("ArrowMeta", "Accessing disposed object");
                // The returned handle is wrapped in an AnnotationColorJson that this wrapper owns;
                // OnDispose disposes it if it was created.
                return new AnnotationColorJson((model.Get_Stroke(item)));
            });
            lazyStrokeDashArray = new Lazy<ImmutableList<float>>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("ArrowMeta", "Accessing disposed object");
                using var list = model.Get_StrokeDashArray(item).Wrap<KotlinCollectionsList__Internal>();
                // Elements are unboxed into plain floats, so the resulting list holds no native
                // references and needs no cleanup.
                return list.ToList(x => x.ToFloat());
            });
            lazyStrokeLineCap = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("ArrowMeta", "Accessing disposed object");
                return (model.Get_StrokeLineCap(item)).UnwrapStringAndDispose();
            });
            lazyStrokeLineJoin = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("ArrowMeta", "Accessing disposed object");
                return (model.Get_StrokeLineJoin(item)).UnwrapStringAndDispose();
            });
            lazyStrokeMiterLimit = new Lazy<float?>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("ArrowMeta", "Accessing disposed object");
                // The value arrives as a boxed native float that may be absent. It is wrapped so
                // the using can release it after conversion, and an absent value becomes a C#
                // null.
                using var value = model.Get_StrokeMiterLimit(item).Wrap<KotlinFloat__Internal>();
                return value.AsAny().ToNullableFloat();
            });
            lazyStrokeWidth = new Lazy<float>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("ArrowMeta", "Accessing disposed object");
                return model.Get_StrokeWidth(item);
            });
        }

        /// <summary>
        /// Only values that were actually created are disposed. Reading Value on an uncreated Lazy
        /// would run its factory and make a native call during disposal. Strings and float values
        /// hold no native resources, so they are skipped.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyPoints.IsValueCreated)
            {
                var list = lazyPoints.Value;
                if ((list != null) && (list.Any()))
                {
                    foreach (var item in list)
                    {
                        item.Dispose();
                    }
                }
            }
            if (lazyStroke.IsValueCreated)
            {
                var obj = lazyStroke.Value;
                if (obj != null) obj.Dispose();

            }
        }

        /// <summary>
        /// On a disposed instance this returns a marked base string instead of throwing; otherwise
        /// it uses the native string form.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();

        }

        /// <summary>
        /// A null argument counts as castable. TryCastFrom(null) therefore reaches FromPinned(null)
        /// and returns null instead of failing.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return (other == null) || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.arrowMeta.Type());
        }

        public static ArrowMeta TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other)) return FromPinned(other);
            return null;
        }

        /// <summary>
        /// Null maps to null. A non-null object of another native type makes TryCastFrom return
        /// null, which becomes an InvalidCastException naming the runtime type. For example,
        /// passing a companion wrapper throws "Cannot cast from ...ArrowMetaCompanion to
        /// ArrowMeta".
        /// </summary>
        public static ArrowMeta CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to ArrowMeta");
            return result;
        }

        /// <summary>
        /// Resolves the stable reference to its native object and wraps that object's pinned
        /// pointer directly, without creating a new reference.
        /// </summary>
        internal static ArrowMeta FromStableRef(IntPtr stableRef)
        {
            return new ArrowMeta(new Av2foundationAnnotationsArrowMeta__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        /// <summary>
        /// A null source or a zero pointer yields null. Otherwise a new native reference is
        /// created, so the returned wrapper can be disposed independently of the source.
        /// </summary>
        internal static ArrowMeta FromPinned(IKotlinPinned kotlinPinned)
        {
            if ((kotlinPinned == null) || (kotlinPinned.Pinned == IntPtr.Zero)) return null;
            return new ArrowMeta(new Av2foundationAnnotationsArrowMeta__Internal { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// Returns a second wrapper over the same native object with its own reference; each
        /// wrapper must be disposed separately.
        /// </summary>
        public ArrowMeta CreateNewRef()
        {
            return FromPinned(this);
        }

        /// <summary>
        /// Used by the constructor that takes the serialization arguments. A null stroke is
        /// replaced by an empty KotlinRef. The nullable float and both lists are converted into
        /// temporary native values that the using statements release when this method returns,
        /// after the native constructor call has completed.
        /// </summary>
        static Av2foundationAnnotationsArrowMeta__Internal BuildNative(int seen1, float markerSize, string markerType, string description, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, System.Collections.Generic.IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            using var l0 = strokeMiterLimit.ToKotlinNullable();
            // Each dash value is boxed into its own native value. Vectors in the next line are
            // instead passed through their existing handles, which stay owned by the caller's
            // Vector objects.
            using var l1 = strokeDashArray.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true));
            using var l2 = points.ToKotlin(genericParam => (genericParam.pointer, false));
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.arrowMeta.ArrowMeta(seen1, markerSize, markerType, description, strokeLineCap, strokeLineJoin, l0.Ref, l1.Ref, strokeWidth, (stroke != null ? stroke.pointer : new KotlinRef<CodeGen.Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref, l2.Ref, serializationConstructorMarker);
        }

        /// <summary>
        /// Chains through a static builder because the native handle must exist before this(...)
        /// can wrap it.
        /// </summary>
        internal ArrowMeta(int seen1, float markerSize, string markerType, string description, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, System.Collections.Generic.IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
            : this(BuildNative(seen1, markerSize, markerType, description, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, points, serializationConstructorMarker))
        {
        }

        /// <summary>
        /// Variant without the serialization arguments. stroke is dereferenced here directly, so
        /// the caller must pass a non-null stroke; strokeDashArray and points are converted into
        /// temporary lists exactly as above.
        /// </summary>
        static Av2foundationAnnotationsArrowMeta__Internal BuildNative(float markerSize, string markerType, string description, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, System.Collections.Generic.IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points)
        {
            using var l0 = strokeMiterLimit.ToKotlinNullable();
            using var l1 = strokeDashArray.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true));
            using var l2 = points.ToKotlin(genericParam => (genericParam.pointer, false));
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.arrowMeta.ArrowMeta_(markerSize, markerType, description, strokeLineCap, strokeLineJoin, l0.Ref, l1.Ref, strokeWidth, stroke.pointer.Ref, l2.Ref);
        }

        public ArrowMeta(float markerSize, string markerType, string description, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, System.Collections.Generic.IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points)
            : this(BuildNative(markerSize, markerType, description, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, points))
        {
        }

        /// <summary>
        /// Builds a new native object from this one and the given field values, and returns it in a
        /// fresh wrapper that the caller must dispose. This instance and its cached values are not
        /// changed. The stroke argument must be non-null.
        /// </summary>
        public ArrowMeta Copy(float markerSize, string markerType, string description, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, System.Collections.Generic.IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points)
        {
            if (isDisposed) throw new ObjectDisposedException("ArrowMeta", "Accessing disposed object");
            using var l0 = strokeMiterLimit.ToKotlinNullable();
            using var l1 = strokeDashArray.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true));
            using var l2 = points.ToKotlin(genericParam => (genericParam.pointer, false));
            return new ArrowMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.arrowMeta.Copy(pointer.Ref, markerSize, markerType, description, strokeLineCap, strokeLineJoin, l0.Ref, l1.Ref, strokeWidth, stroke.pointer.Ref, l2.Ref));
        }

        /// <summary>
        /// Compares against a raw native value rather than a wrapper, so callers pass an internal
        /// handle.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException("ArrowMeta", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.arrowMeta.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// Returns a new wrapper for the extended arrow, owned by the caller; Points on this
        /// instance keeps its previously cached list.
        /// </summary>
        public ArrowMeta ExtendPoint(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector point)
        {
            if (isDisposed) throw new ObjectDisposedException("ArrowMeta", "Accessing disposed object");
            return new ArrowMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.arrowMeta.ExtendPoint(pointer.Ref, point.pointer.Ref));
        }

        /// <summary>
        /// Hash code computed on the native side, consistent with KotlinEquals rather than with
        /// object identity.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException("ArrowMeta", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.arrowMeta.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// Serialization happens on the native side; the resulting native string is converted and
        /// then released.
        /// </summary>
        public string ToJson()
        {
            if (isDisposed) throw new ObjectDisposedException("ArrowMeta", "Accessing disposed object");
            return (Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.arrowMeta.ToJson(pointer.Ref)).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Native string form of the object. ToString calls this method unless the wrapper is
        /// disposed.
        /// </summary>
        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException("ArrowMeta", "Accessing disposed object");
            return (Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.arrowMeta.KotlinToString(pointer.Ref)).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Like the other Update methods, this returns a separate ArrowMeta built from the native
        /// result, and the caller must dispose it.
        /// </summary>
        public ArrowMeta UpdateBorderAlpha(float alpha)
        {
            if (isDisposed) throw new ObjectDisposedException("ArrowMeta", "Accessing disposed object");
            return new ArrowMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.arrowMeta.UpdateBorderAlpha(pointer.Ref, alpha));
        }

        public ArrowMeta UpdateBorderColor(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color color)
        {
            if (isDisposed) throw new ObjectDisposedException("ArrowMeta", "Accessing disposed object");
            return new ArrowMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.arrowMeta.UpdateBorderColor(pointer.Ref, color.pointer.Ref));
        }

        /// <summary>
        /// The dash values are boxed into a temporary native list that is released when this method
        /// returns.
        /// </summary>
        public ArrowMeta UpdateBorderDashArray(System.Collections.Generic.IList<float> dashArray)
        {
            if (isDisposed) throw new ObjectDisposedException("ArrowMeta", "Accessing disposed object");
            using var l0 = dashArray.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true));
            return new ArrowMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.arrowMeta.UpdateBorderDashArray(pointer.Ref, l0.Ref));
        }

        public ArrowMeta UpdateBorderWidth(float width)
        {
            if (isDisposed) throw new ObjectDisposedException("ArrowMeta", "Accessing disposed object");
            return new ArrowMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.arrowMeta.UpdateBorderWidth(pointer.Ref, width));
        }

        /// <summary>
        /// The return type is the more general Meta, not ArrowMeta, so a caller needing ArrowMeta
        /// members must convert the result; UpdateStart behaves the same way.
        /// </summary>
        public Meta UpdateEnd(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector span)
        {
            if (isDisposed) throw new ObjectDisposedException("ArrowMeta", "Accessing disposed object");
            return new Meta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.arrowMeta.UpdateEnd(pointer.Ref, span.pointer.Ref));
        }

        public ArrowMeta UpdatePoints(System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points)
        {
            if (isDisposed) throw new ObjectDisposedException("ArrowMeta", "Accessing disposed object");
            // The points are passed through their own handles; only the temporary list around them
            // is released here, and the caller's Vector objects stay valid.
            using var l0 = points.ToKotlin(genericParam => (genericParam.pointer, false));
            return new ArrowMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.arrowMeta.UpdatePoints(pointer.Ref, l0.Ref));
        }

        public Meta UpdateStart(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector span)
        {
            if (isDisposed) throw new ObjectDisposedException("ArrowMeta", "Accessing disposed object");
            return new Meta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.arrowMeta.UpdateStart(pointer.Ref, span.pointer.Ref));
        }

        #region companion object
        public partial class ArrowMetaCompanion : KotlinWrapper
        {
            /// <summary>
            /// The handle is built with new KotlinRef instead of item.Wrap() as in the outer class;
            /// OnDispose releases it.
            /// </summary>
            internal readonly KotlinRef<Av2foundationAnnotationsArrowMetaCompanion__Internal> pointer;

            internal ArrowMetaCompanion(Av2foundationAnnotationsArrowMetaCompanion__Internal item)
            {
                pointer = new KotlinRef<Av2foundationAnnotationsArrowMetaCompanion__Internal>(item);
            }

            internal override IntPtr GetPinned()
            {
                return pointer.Pinned;
            }

            /// <summary>
            /// The parameterless constructor wraps the companion instance obtained from the
            /// library. Each call creates a new wrapper that must be disposed.
            /// </summary>
            public ArrowMetaCompanion()
                : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.arrowMeta.companion.Instance())
            {
            }

            protected override void OnDispose()
            {
                pointer?.Dispose();
            }

            /// <summary>
            /// Unlike ArrowMeta.ToString, this does not call the native side; it falls back to the
            /// base implementation.
            /// </summary>
            public override string ToString()
            {
                if (isDisposed) return "[Disposed!] " + base.ToString();
                return base.ToString();
            }

            public static bool IsCastableFrom(KotlinWrapper other)
            {
                // Same null rule as the outer class: null is castable and leads to a null result.
                return (other == null) || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.arrowMeta.companion.Type());
            }

            public static ArrowMeta.ArrowMetaCompanion TryCastFrom(KotlinWrapper other)
            {
                if (IsCastableFrom(other)) return FromPinned(other);
                return null;
            }

            public static ArrowMeta.ArrowMetaCompanion CastFrom(KotlinWrapper other)
            {
                if (other == null) return null;
                var result = TryCastFrom(other);
                if (result == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to ArrowMetaCompanion");
                return result;
            }

            internal static ArrowMeta.ArrowMetaCompanion FromStableRef(IntPtr stableRef)
            {
                return new ArrowMeta.ArrowMetaCompanion(new Av2foundationAnnotationsArrowMetaCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
            }

            /// <summary>
            /// A null source or a zero pointer yields null; otherwise a new reference gives the
            /// companion wrapper its own lifetime.
            /// </summary>
            internal static ArrowMeta.ArrowMetaCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                if ((kotlinPinned == null) || (kotlinPinned.Pinned == IntPtr.Zero)) return null;
                return new ArrowMeta.ArrowMetaCompanion(new Av2foundationAnnotationsArrowMetaCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });
            }

            public ArrowMeta.ArrowMetaCompanion CreateNewRef()
            {
                return FromPinned(this);
            }

            /// <summary>
            /// Computes the marker size for a stroke width on the native side. After disposal this
            /// throws an ObjectDisposedException whose object name is ArrowMeta, not
            /// ArrowMetaCompanion.
            /// </summary>
            public float GetMarkerSizeForStrokeWidth(float strokeWidth)
            {
                if (isDisposed) throw new ObjectDisposedException("ArrowMeta", "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.arrowMeta.companion.GetMarkerSizeForStrokeWidth(pointer.Ref, strokeWidth);
            }

            /// <summary>
            /// Returns the native serializer wrapped in a KotlinRef that the caller owns and must
            /// dispose.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (isDisposed) throw new ObjectDisposedException("ArrowMeta", "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.arrowMeta.companion.Serializer(pointer.Ref).Wrap<KotlinxSerializationKSerializer__Internal>();
            }

        }
        #endregion
    }
}
