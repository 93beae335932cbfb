/*
 * Wraps a native polygon object reached through a handle and exposes its fill, key, points, stroke
 * parameters and transform as properties that are read from the native model on first access and
 * then cached. An instance is built either around an existing internal handle, as the cast
 * helpers, FromStableRef, Copy and Round do, or from managed values through BuildNative. Every
 * method that does native work first checks isDisposed, then passes pointer.Ref and the argument
 * handles to the native model. OnDispose releases the handle and disposes only those cached
 * property values that were actually created.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Immutable;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation
{
    public class IxnorenPolygon : KotlinWrapper
    {
        /// <summary>
        /// Handle to the native polygon; every native call passes pointer.Ref, and GetPinned
        /// exposes it for the type check in IsCastableFrom.
        /// </summary>
        internal readonly KotlinRef<Av2foundationIxnorenPolygon__Internal> pointer;
        internal override nint GetPinned() => pointer.Pinned;

        // lazy members
        private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color> lazyFill;
        /// <summary>
        /// Each public property reads a Lazy field whose factory is set in the constructor; the
        /// first read calls the native getter and later reads return the cached wrapper, which this
        /// polygon owns and disposes.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color Fill => lazyFill.Value;
        private readonly Lazy<string> lazyKey;
        public string Key => lazyKey.Value;
        private readonly Lazy<System.Collections.Immutable.ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>> lazyPoints;
        public System.Collections.Immutable.ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> Points => lazyPoints.Value;
        private readonly Lazy<StrokeParams> lazyStrokeParams;
        public StrokeParams StrokeParams => lazyStrokeParams.Value;
        private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix> lazyTransform;
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix Transform => lazyTransform.Value;

        /// <summary>
        /// Adopts the given internal handle; the native model and item are captured by each lazy
        /// factory, so the getters run against this handle whenever a property is first read.
        /// </summary>
        internal IxnorenPolygon(Av2foundationIxnorenPolygon__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPolygon;
            // lazy members
            this.lazyFill = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color>(() =>
            {
                // The disposed check sits inside the factory, so it only guards the first read; a
                // value already cached is returned without the check.
                if (isDisposed) throw new ObjectDisposedException(nameof(IxnorenPolygon), "Accessing disposed object");
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color(model.Get_Fill(item));
            });
            this.lazyKey = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(IxnorenPolygon), "Accessing disposed object");
                return model.Get_Key(item).UnwrapStringAndDispose();
            });
            this.lazyPoints = new Lazy<System.Collections.Immutable.ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(IxnorenPolygon), "Accessing disposed object");
                // The native list is wrapped only for the copy and disposed right after; each
                // element gets its own new reference inside a Vector, so the vectors stay valid
                // after the list is gone and are disposed with this polygon.
                using (var _list = model.Get_Points(item).Wrap()) return _list.ToList(x => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(new Av2foundationGeometryVector__Internal { pinned = x.CreateNewRef() }));
            });
            this.lazyStrokeParams = new Lazy<StrokeParams>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(IxnorenPolygon), "Accessing disposed object");
                return new StrokeParams(model.Get_StrokeParams(item));
            });
            this.lazyTransform = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(IxnorenPolygon), "Accessing disposed object");
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix(model.Get_Transform(item));
            });
        }

        /// <summary>
        /// Checking IsValueCreated keeps disposal from running a factory and making a native call
        /// just to dispose its result; Key holds a managed string, so it is skipped.
        /// </summary>
        protected override void OnDispose()
        {
            // dispose backing fields
            pointer?.Dispose();
            // dispose lazy members
            if (lazyFill.IsValueCreated)
            {
                lazyFill.Value?.Dispose();
            }
            if (lazyPoints.IsValueCreated)
            {
                // Each cached vector is disposed one by one; an empty list skips the loop.
                var items = lazyPoints.Value;
                if (items != null && items.Any())
                {
                    foreach (var item in items) {
                        item.Dispose();
                    }
                }
            }
            if (lazyStrokeParams.IsValueCreated)
            {
                lazyStrokeParams.Value?.Dispose();
            }
            if (lazyTransform.IsValueCreated)
            {
                lazyTransform.Value?.Dispose();
            }
        }

        public override string ToString()
        {
            // Unlike KotlinToString, this does not throw after disposal and falls back to the base
            // text with a marker prefix.
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null argument counts as castable; otherwise the native side checks the handle
            // against the polygon type.
            return other == null ? true : Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPolygon.Type());
        }

        public static IxnorenPolygon TryCastFrom(KotlinWrapper other)
        {
            // Trace: null gives true, then FromPinned(null) returns null; a wrapper of another
            // native type gives false and null.
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static IxnorenPolygon CastFrom(KotlinWrapper other)
        {
            // A null source maps to null, so a null from TryCastFrom here can only mean the wrong
            // type, which is reported with the source type name.
            if (other == null) return null;
            var __result = TryCastFrom(other);
            if (__result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to IxnorenPolygon");
            return __result;
        }

        internal static IxnorenPolygon FromStableRef(nint stableRef)
        {
            // Resolves the stable reference through the root GetObjectFromStableRef and wraps the
            // resulting handle.
            return new IxnorenPolygon(new Av2foundationIxnorenPolygon__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        internal static IxnorenPolygon FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero handle yields null rather than a wrapper; otherwise a new
            // reference is taken so the source and the new wrapper are disposed separately.
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
            return new IxnorenPolygon(new Av2foundationIxnorenPolygon__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }

        public IxnorenPolygon CreateNewRef()
        {
            // Returns a second wrapper over the same native object with its own reference, which
            // the caller must dispose.
            return FromPinned(this);
        }

        private static Av2foundationIxnorenPolygon__Internal BuildNative(System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color fill, StrokeParams strokeParams, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix transform, string key)
        {
            // The points are turned into a native list only for the duration of the constructor
            // call; fill, stroke parameters and transform are passed by handle, so a null among
            // them throws NullReferenceException before any native call.
            using (var _points = points.ToKotlin(genericParam => (genericParam.pointer, false))) return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPolygon.IxnorenPolygon(_points.Ref, fill.pointer.Ref, strokeParams.pointer.Ref, transform.pointer.Ref, key);
        }

        /// <summary>
        /// The native object is created before the internal constructor adopts it, so the lazy
        /// properties later read back the values given here.
        /// </summary>
        public IxnorenPolygon(System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color fill, StrokeParams strokeParams, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix transform, string key) : this(BuildNative(points, fill, strokeParams, transform, key)) {
        }
        public bool CheckHit(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector pointInAnnotationCoords, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext, float tolerance)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(IxnorenPolygon), "Accessing disposed object");
            // The point and surface context are passed by handle and tolerance is passed
            // unchanged; the result comes entirely from the native side.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPolygon.CheckHit(pointer.Ref, pointInAnnotationCoords.pointer.Ref, surfaceContext.pointer.Ref, tolerance);
        }

        public bool CheckIntersects(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.RectangularArea rectInAnnotationCoords, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(IxnorenPolygon), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPolygon.CheckIntersects(pointer.Ref, rectInAnnotationCoords.pointer.Ref, surfaceContext.pointer.Ref);
        }

        public IxnorenPolygon Copy(System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color fill, StrokeParams strokeParams, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix transform, string key)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(IxnorenPolygon), "Accessing disposed object");
            // All five values must be given; the temporary native points list is disposed once the
            // native Copy returns, and the returned polygon is a new wrapper the caller owns.
            using (var _points = points.ToKotlin(genericParam => (genericParam.pointer, false))) return new IxnorenPolygon(Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPolygon.Copy(pointer.Ref, _points.Ref, fill.pointer.Ref, strokeParams.pointer.Ref, transform.pointer.Ref, key));
        }

        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(IxnorenPolygon), "Accessing disposed object");
            // Equality is decided on the native side against a raw internal handle rather than a
            // wrapper.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPolygon.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(IxnorenPolygon), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPolygon.KotlinHashCode(pointer.Ref);
        }

        public IxnorenPolygon Round(int decimals)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(IxnorenPolygon), "Accessing disposed object");
            // The rounded result is a new wrapper around the handle returned by the native Round,
            // and the caller must dispose it.
            return new IxnorenPolygon(Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPolygon.Round(pointer.Ref, decimals));
        }

        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(IxnorenPolygon), "Accessing disposed object");
            // Throws once disposed; ToString is the variant that tolerates disposal.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPolygon.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
