/*
 * Wraps a native PolylineMeta object, reached through Lib.instance, in a disposable C# class. The
 * pinned reference in pointer identifies the object, and each property is fetched once, on first
 * read, by a Lazy factory that calls the matching getter on the shared model. Constructors either
 * wrap an existing native handle or build one from managed values; lists and nullable floats
 * become temporary native references that are released once the native constructor returns.
 * Methods such as ExtendPoint, RemovePoint and the Update calls pass pointer.Ref across and wrap
 * the returned handle in a new PolylineMeta. OnDispose releases the handle and any cached child
 * wrappers, and the nested companion class exposes the native serializer.
 */
using System;
using System.Linq;
using System.Collections.Immutable;
using System.Collections.Generic;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
    public partial class PolylineMeta : KotlinWrapper
    {
        /// <summary>
        /// Owned reference to the native object. GetPinned, every native call in this class and the
        /// cast helpers all read through it, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationAnnotationsPolylineMeta__Internal> pointer;
        /// <summary>
        /// Each Lazy below uses the default thread-safe mode, so its factory runs at most once. If
        /// a property is first read before disposal, later reads return the cached value even after
        /// disposal. If it is first read after disposal, the ObjectDisposedException thrown by the
        /// factory is cached and rethrown on every later read.
        /// </summary>
        private readonly System.Lazy<System.String> lazyDescription;
        private readonly System.Lazy<System.Single> lazyMeasurementInUnits;
        private readonly System.Lazy<ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>> lazyPoints;
        private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson> lazyStroke;
        private readonly System.Lazy<ImmutableList<System.Single>> lazyStrokeDashArray;
        private readonly System.Lazy<System.String> lazyStrokeLineCap;
        private readonly System.Lazy<System.String> lazyStrokeLineJoin;
        private readonly System.Lazy<System.Single?> lazyStrokeMiterLimit;
        private readonly System.Lazy<System.Single> lazyStrokeWidth;

        /// <summary>
        /// Other wrappers reach this object's handle through this override, for example
        /// IsCastableFrom and FromPinned.
        /// </summary>
        internal override IntPtr GetPinned() => pointer.Pinned;

        public System.String Description => lazyDescription.Value;

        public System.Single MeasurementInUnits => lazyMeasurementInUnits.Value;

        /// <summary>
        /// Each Vector in the list holds its own native reference, separate from this object's.
        /// OnDispose disposes these vectors, but only if the list was ever read.
        /// </summary>
        public ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> Points => lazyPoints.Value;

        /// <summary>
        /// The cached color wrapper is disposed together with this object, but only if Stroke was
        /// read at least once.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson Stroke => lazyStroke.Value;

        public ImmutableList<System.Single> StrokeDashArray => lazyStrokeDashArray.Value;

        public System.String StrokeLineCap => lazyStrokeLineCap.Value;

        public System.String StrokeLineJoin => lazyStrokeLineJoin.Value;

        /// <summary>
        /// Null when the native side holds no miter limit, for example an object built with
        /// strokeMiterLimit set to null.
        /// </summary>
        public System.Single? StrokeMiterLimit => lazyStrokeMiterLimit.Value;

        public System.Single StrokeWidth => lazyStrokeWidth.Value;

        /// <summary>
        /// Core constructor that all public and internal constructors and all edit methods funnel
        /// into. It takes over the given handle without creating a new reference, so the caller
        /// must not release item separately.
        /// </summary>
        internal PolylineMeta(Av2foundationAnnotationsPolylineMeta__Internal item)
        {
            // The handle is wrapped here, but the factories below capture item itself and read
            // through it, not through this field.
            this.pointer = PinnedExtensions.Wrap(item);
            // Resolved once and captured by every factory, so a property read needs no further
            // lookup through Lib.instance.
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polylineMeta;
            this.lazyDescription = new System.Lazy<System.String>(() =>
            {
                if (isDisposed)
                    throw new System.ObjectDisposedException("PolylineMeta", "Accessing disposed object");
                // The native string handle is unwrapped and disposed in the same call, so no
                // native reference outlives this read.
                return model.Get_Description(item).UnwrapStringAndDispose();
            });
            this.lazyMeasurementInUnits = new System.Lazy<System.Single>(() =>
            {
                if (isDisposed)
                    throw new System.ObjectDisposedException("PolylineMeta", "Accessing disposed object");
                return model.Get_MeasurementInUnits(item);
            });
            this.lazyPoints = new System.Lazy<ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>>(() =>
            {
                if (isDisposed)
                    throw new System.ObjectDisposedException("PolylineMeta", "Accessing disposed object");
                // The returned native list is wrapped only for the duration of this using block.
                // Each element must therefore get its own reference before the block ends.
                using (var __temp_2 = PinnedExtensions.Wrap(model.Get_Points(item)))
                {
                    // CreateNewRef gives each Vector a reference that stays valid after the
                    // temporary list is disposed, so the vectors stay usable even though the list
                    // is not.
                    return __temp_2.ToList(it => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(new Av2foundationGeometryVector__Internal() { pinned = it.CreateNewRef() }));
                }
            });
            this.lazyStroke = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson>(() =>
            {
                if (isDisposed)
                    throw new System.ObjectDisposedException("PolylineMeta", "Accessing disposed object");
                // The stroke handle is handed straight to the color wrapper without a new
                // reference. That wrapper therefore owns it, and OnDispose disposes it.
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson(model.Get_Stroke(item));
            });
            this.lazyStrokeDashArray = new System.Lazy<ImmutableList<System.Single>>(() =>
            {
                if (isDisposed)
                    throw new System.ObjectDisposedException("PolylineMeta", "Accessing disposed object");
                // The temporary native list is released after the conversion; the returned
                // ImmutableList holds only managed floats.
                using (var __temp_3 = PinnedExtensions.Wrap(model.Get_StrokeDashArray(item)))
                {
                    // Each native element is converted to a plain float, so the resulting list
                    // holds nothing that needs disposal.
                    return __temp_3.ToList(it => it.ToFloat());
                }
            });
            this.lazyStrokeLineCap = new System.Lazy<System.String>(() =>
            {
                if (isDisposed)
                    throw new System.ObjectDisposedException("PolylineMeta", "Accessing disposed object");
                return model.Get_StrokeLineCap(item).UnwrapStringAndDispose();
            });
            this.lazyStrokeLineJoin = new System.Lazy<System.String>(() =>
            {
                if (isDisposed)
                    throw new System.ObjectDisposedException("PolylineMeta", "Accessing disposed object");
                return model.Get_StrokeLineJoin(item).UnwrapStringAndDispose();
            });
            this.lazyStrokeMiterLimit = new System.Lazy<System.Single?>(() =>
            {
                if (isDisposed)
                    throw new System.ObjectDisposedException("PolylineMeta", "Accessing disposed object");
                // The nullable float comes back as a native reference. It is converted while still
                // wrapped, then released when the using block ends.
                using (var __temp_5 = PinnedExtensions.Wrap(model.Get_StrokeMiterLimit(item)))
                {
                    return __temp_5.AsAny().ToNullableFloat();
                }
            });
            this.lazyStrokeWidth = new System.Lazy<System.Single>(() =>
            {
                if (isDisposed)
                    throw new System.ObjectDisposedException("PolylineMeta", "Accessing disposed object");
                return model.Get_StrokeWidth(item);
            });
        }

        /// <summary>
        /// Releases the owned handle first, then the child wrappers that were actually created. The
        /// IsValueCreated checks keep disposal from running a factory, so an unread property is
        /// never fetched just to be thrown away.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyPoints.IsValueCreated)
            {
                var value = lazyPoints.Value;
                // Handles both a null list and an empty one; for example, a polyline with zero
                // points disposes nothing here.
                if (value != null && value.Any())
                {
                    foreach (var v in value)
                    {
                        v.Dispose();
                    }
                }
            }
            if (lazyStroke.IsValueCreated)
            {
                lazyStroke.Value?.Dispose();
            }
        }

        /// <summary>
        /// Safe to call after disposal. In that case it returns the base text prefixed with
        /// "[Disposed!] " and does not touch the native object, which KotlinToString would refuse
        /// with an exception.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed)
                return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// A null argument counts as castable, so TryCastFrom(null) reaches FromPinned(null) and
        /// returns null rather than throwing. Otherwise the native runtime checks the other
        /// object's handle against this class's type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polylineMeta.Type());
        }

        /// <summary>
        /// Returns null when the native type check fails. On success it returns a new wrapper with
        /// its own reference, so disposing it does not affect the source wrapper.
        /// </summary>
        public static PolylineMeta TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }

        /// <summary>
        /// Null input yields null before any type check. A non-null object that fails the check
        /// throws InvalidCastException naming its C# type, instead of returning null as TryCastFrom
        /// does.
        /// </summary>
        public static PolylineMeta CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }
            PolylineMeta obj = TryCastFrom(other);
            if (obj == null)
            {
                throw new System.InvalidCastException(string.Format("Cannot cast from {0} to PolylineMeta", other.GetType()));
            }
            return obj;
        }

        /// <summary>
        /// Uses the pinned value returned for the stable reference directly, without calling
        /// CreateNewRef, so the new wrapper owns that handle.
        /// </summary>
        internal static PolylineMeta FromStableRef(IntPtr stableRef)
        {
            // Call underlying kotlin function
            var result = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);

            // Wrap new item
            return new PolylineMeta(new Av2foundationAnnotationsPolylineMeta__Internal() { pinned = result.pinned });
        }

        /// <summary>
        /// Returns null for a null source or a zero pointer. Otherwise it takes a new reference
        /// from the source, so the source and the new wrapper can be disposed independently.
        /// </summary>
        internal static PolylineMeta FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            return new PolylineMeta(new Av2foundationAnnotationsPolylineMeta__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// Produces a second, independent wrapper over the same native object by way of FromPinned.
        /// </summary>
        public PolylineMeta CreateNewRef()
        {
            return PolylineMeta.FromPinned(this);
        }

        /// <summary>
        /// Builds the native object through the model's PolylineMeta entry, which also takes seen1
        /// and a serialization constructor marker. Converted arguments live only until the native
        /// call returns.
        /// </summary>
        private static Av2foundationAnnotationsPolylineMeta__Internal BuildNative(System.Int32 seen1, System.String description, System.String strokeLineCap, System.String strokeLineJoin, System.Single? strokeMiterLimit, System.Collections.Generic.IList<System.Single> strokeDashArray, System.Single strokeWidth, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson stroke, System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            // The using blocks release the three temporary native arguments after the constructor
            // call, whether it succeeds or throws.
            using (KotlinRef<KotlinFloat__Internal> strokeMiterLimit_kotlin = strokeMiterLimit.ToKotlinNullable())
            using (KotlinRef<KotlinCollectionsList__Internal> strokeDashArray_kotlin = strokeDashArray.ToKotlin(__temp_0 => (__temp_0.ToKotlinNullable(), true)))
            using (KotlinRef<KotlinCollectionsList__Internal> points_kotlin = points.ToKotlin(__temp_3 => (__temp_3.pointer, false)))
            {
                var constructor = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polylineMeta.PolylineMeta;
                // A null stroke is allowed here: an empty KotlinRef stands in, and its Ref is
                // passed instead of a color handle.
                return constructor(seen1, description, strokeLineCap, strokeLineJoin, strokeMiterLimit_kotlin.Ref, strokeDashArray_kotlin.Ref, strokeWidth, (stroke?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref, points_kotlin.Ref, serializationConstructorMarker);
            }
        }

        /// <summary>
        /// Internal serialization path; it creates the native object with BuildNative and then
        /// wraps it through the core constructor.
        /// </summary>
        internal PolylineMeta(System.Int32 seen1, System.String description, System.String strokeLineCap, System.String strokeLineJoin, System.Single? strokeMiterLimit, System.Collections.Generic.IList<System.Single> strokeDashArray, System.Single strokeWidth, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson stroke, System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, description, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, points, serializationConstructorMarker))
        {
        }

        /// <summary>
        /// Builds the native object through the model's PolylineMeta_ entry from plain values.
        /// Unlike the serialization overload, it reads stroke.pointer directly, so stroke must not
        /// be null here.
        /// </summary>
        private static Av2foundationAnnotationsPolylineMeta__Internal BuildNative(System.String description, System.String strokeLineCap, System.String strokeLineJoin, System.Single? strokeMiterLimit, System.Collections.Generic.IList<System.Single> strokeDashArray, System.Single strokeWidth, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson stroke, System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points)
        {
            using (KotlinRef<KotlinFloat__Internal> strokeMiterLimit_kotlin = strokeMiterLimit.ToKotlinNullable())
            using (KotlinRef<KotlinCollectionsList__Internal> strokeDashArray_kotlin = strokeDashArray.ToKotlin(__temp_0 => (__temp_0.ToKotlinNullable(), true)))
            using (KotlinRef<KotlinCollectionsList__Internal> points_kotlin = points.ToKotlin(__temp_7 => (__temp_7.pointer, false)))
            {
                var constructor = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polylineMeta.PolylineMeta_;
                return constructor(description, strokeLineCap, strokeLineJoin, strokeMiterLimit_kotlin.Ref, strokeDashArray_kotlin.Ref, strokeWidth, stroke.pointer.Ref, points_kotlin.Ref);
            }
        }

        /// <summary>
        /// Public constructor: BuildNative creates the native object, and the core constructor
        /// wraps it so that its properties are then read lazily from that object.
        /// </summary>
        public PolylineMeta(System.String description, System.String strokeLineCap, System.String strokeLineJoin, System.Single? strokeMiterLimit, System.Collections.Generic.IList<System.Single> strokeDashArray, System.Single strokeWidth, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson stroke, System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points) : this(BuildNative(description, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, points))
        {
        }

        /// <summary>
        /// Calls the native copy with this object's reference and the given values, then wraps the
        /// result in a new PolylineMeta that the caller owns. stroke must not be null, because its
        /// pointer is read directly.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.PolylineMeta Copy(System.String description, System.String strokeLineCap, System.String strokeLineJoin, System.Single? strokeMiterLimit, System.Collections.Generic.IList<System.Single> strokeDashArray, System.Single strokeWidth, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson stroke, System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points)
        {
            if (isDisposed)
                throw new System.ObjectDisposedException("PolylineMeta", "Accessing disposed object");
            using (KotlinRef<KotlinFloat__Internal> strokeMiterLimit_kotlin = strokeMiterLimit.ToKotlinNullable())
            using (KotlinRef<KotlinCollectionsList__Internal> strokeDashArray_kotlin = strokeDashArray.ToKotlin(__temp_0 => (__temp_0.ToKotlinNullable(), true)))
            using (KotlinRef<KotlinCollectionsList__Internal> points_kotlin = points.ToKotlin(__temp_8 => (__temp_8.pointer, false)))
            {
                return new PolylineMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polylineMeta.Copy(pointer.Ref, description, strokeLineCap, strokeLineJoin, strokeMiterLimit_kotlin.Ref, strokeDashArray_kotlin.Ref, strokeWidth, stroke.pointer.Ref, points_kotlin.Ref));
            }
        }

        /// <summary>
        /// Takes a raw native value, not a wrapper, and lets the native side decide equality
        /// against this object's reference.
        /// </summary>
        internal System.Boolean KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed)
                throw new System.ObjectDisposedException("PolylineMeta", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polylineMeta.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// Returns a new wrapper around the object returned for this polyline plus the given point.
        /// The Points list already cached on this instance is not refreshed.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.PolylineMeta ExtendPoint(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector point)
        {
            if (isDisposed)
                throw new System.ObjectDisposedException("PolylineMeta", "Accessing disposed object");
            return new PolylineMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polylineMeta.ExtendPoint(pointer.Ref, point.pointer.Ref));
        }

        /// <summary>
        /// Throws once disposed, unlike ToString. The hash is computed entirely on the native side.
        /// </summary>
        public System.Int32 KotlinHashCode()
        {
            if (isDisposed)
                throw new System.ObjectDisposedException("PolylineMeta", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polylineMeta.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// index is passed across unchecked; any range handling happens on the native side. The
        /// result is a separate wrapper that the caller must dispose.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.PolylineMeta RemovePoint(System.Int32 index)
        {
            if (isDisposed)
                throw new System.ObjectDisposedException("PolylineMeta", "Accessing disposed object");
            return new PolylineMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polylineMeta.RemovePoint(pointer.Ref, index));
        }

        /// <summary>
        /// The JSON text is produced natively and its string handle released after conversion. The
        /// call fails once this object is disposed.
        /// </summary>
        public System.String ToJson()
        {
            if (isDisposed)
                throw new System.ObjectDisposedException("PolylineMeta", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polylineMeta.ToJson(pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Unlike ToString, this call throws ObjectDisposedException after disposal rather than
        /// returning placeholder text.
        /// </summary>
        public System.String KotlinToString()
        {
            if (isDisposed)
                throw new System.ObjectDisposedException("PolylineMeta", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polylineMeta.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// The alpha value goes through unchanged; the returned object is a separate wrapper, and
        /// this one keeps its cached Stroke.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.PolylineMeta UpdateBorderAlpha(System.Single alpha)
        {
            if (isDisposed)
                throw new System.ObjectDisposedException("PolylineMeta", "Accessing disposed object");
            return new PolylineMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polylineMeta.UpdateBorderAlpha(pointer.Ref, alpha));
        }

        public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.PolylineMeta UpdateBorderColor(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color color)
        {
            if (isDisposed)
                throw new System.ObjectDisposedException("PolylineMeta", "Accessing disposed object");
            // Passes the color's pointer directly, so color must not be null.
            return new PolylineMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polylineMeta.UpdateBorderColor(pointer.Ref, color.pointer.Ref));
        }

        public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.PolylineMeta UpdateBorderDashArray(System.Collections.Generic.IList<System.Single> dashArray)
        {
            if (isDisposed)
                throw new System.ObjectDisposedException("PolylineMeta", "Accessing disposed object");
            // The dash list is converted to a temporary native list, which is released after the
            // call returns.
            using (KotlinRef<KotlinCollectionsList__Internal> dashArray_kotlin = dashArray.ToKotlin(__temp_1 => (__temp_1.ToKotlinNullable(), true)))
            {
                return new PolylineMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polylineMeta.UpdateBorderDashArray(pointer.Ref, dashArray_kotlin.Ref));
            }
        }

        public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.PolylineMeta UpdateBorderWidth(System.Single width)
        {
            if (isDisposed)
                throw new System.ObjectDisposedException("PolylineMeta", "Accessing disposed object");
            return new PolylineMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polylineMeta.UpdateBorderWidth(pointer.Ref, width));
        }

        /// <summary>
        /// Replaces the point at index on the native side; point must not be null, because its
        /// pointer is read directly.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.PolylineMeta UpdatePoint(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector point, System.Int32 index)
        {
            if (isDisposed)
                throw new System.ObjectDisposedException("PolylineMeta", "Accessing disposed object");
            return new PolylineMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polylineMeta.UpdatePoint(pointer.Ref, point.pointer.Ref, index));
        }

        public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.PolylineMeta UpdatePoints(System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points)
        {
            if (isDisposed)
                throw new System.ObjectDisposedException("PolylineMeta", "Accessing disposed object");
            // Passes each Vector's existing pointer into a temporary native list, which is
            // released after the call; the vectors themselves stay owned by the caller.
            using (KotlinRef<KotlinCollectionsList__Internal> points_kotlin = points.ToKotlin(__temp_9 => (__temp_9.pointer, false)))
            {
                return new PolylineMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polylineMeta.UpdatePoints(pointer.Ref, points_kotlin.Ref));
            }
        }
        public partial class PolylineMetaCompanion : KotlinWrapper
        {
            /// <summary>
            /// Owned reference to the native companion instance; OnDispose releases it.
            /// </summary>
            internal readonly KotlinRef<Av2foundationAnnotationsPolylineMetaCompanion__Internal> pointer;

            internal PolylineMetaCompanion(Av2foundationAnnotationsPolylineMetaCompanion__Internal item)
            {
                // Unlike the outer class, this wraps item by constructing a KotlinRef directly
                // rather than through PinnedExtensions.Wrap.
                pointer = new KotlinRef<Av2foundationAnnotationsPolylineMetaCompanion__Internal>(item);
            }

            internal override IntPtr GetPinned() => pointer.Pinned;

            /// <summary>
            /// The parameterless constructor asks the native side for the companion instance and
            /// wraps the handle it returns.
            /// </summary>
            public PolylineMetaCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polylineMeta.companion.Instance())
            {
            }

            protected override void OnDispose()
            {
                pointer?.Dispose();
            }

            /// <summary>
            /// Returns the base text both before and after disposal, adding the "[Disposed!] "
            /// prefix after; it never calls into the native side.
            /// </summary>
            public override string ToString()
            {
                if (isDisposed)
                    return "[Disposed!] " + base.ToString();
                return base.ToString();
            }

            public static bool IsCastableFrom(KotlinWrapper other)
            {
                // As in the outer class, a null argument passes the check, so TryCastFrom(null)
                // returns null.
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polylineMeta.companion.Type());
            }

            public static PolylineMetaCompanion TryCastFrom(KotlinWrapper other)
            {
                if (IsCastableFrom(other))
                {
                    return FromPinned(other);
                }
                return null;
            }

            public static PolylineMetaCompanion CastFrom(KotlinWrapper other)
            {
                if (other == null)
                {
                    return null;
                }
                PolylineMetaCompanion obj = TryCastFrom(other);
                if (obj == null)
                {
                    throw new System.InvalidCastException(string.Format("Cannot cast from {0} to PolylineMetaCompanion", other.GetType()));
                }
                return obj;
            }

            internal static PolylineMetaCompanion FromStableRef(IntPtr stableRef)
            {
                // Call underlying kotlin function
                var result = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);

                // Wrap new item
                return new PolylineMetaCompanion(new Av2foundationAnnotationsPolylineMetaCompanion__Internal() { pinned = result.pinned });
            }

            internal static PolylineMetaCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                {
                    return null;
                }
                // The new wrapper takes its own reference, so it can be disposed separately from
                // kotlinPinned.
                return new PolylineMetaCompanion(new Av2foundationAnnotationsPolylineMetaCompanion__Internal() { pinned = kotlinPinned.CreateNewRef() });
            }

            public PolylineMetaCompanion CreateNewRef()
            {
                return PolylineMetaCompanion.FromPinned(this);
            }

            /// <summary>
            /// Returns a wrapped native serializer reference that the caller is responsible for
            /// disposing. The call throws once the companion is disposed.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (isDisposed)
                    throw new System.ObjectDisposedException("PolylineMeta", "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.polylineMeta.companion.Serializer(pointer.Ref).Wrap<KotlinxSerializationKSerializer__Internal>();
            }
        }
    }
}
