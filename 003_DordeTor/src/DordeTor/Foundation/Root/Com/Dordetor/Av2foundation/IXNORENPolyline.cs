/*
 * Wraps a native polyline object through a handle and exposes its key, points, stroke parameters
 * and transform as lazily fetched, cached properties. It has no fill, so its constructor,
 * BuildNative and Copy take one value fewer than the polygon's. Instances come from an existing
 * internal handle, through the cast helpers, FromStableRef, Copy and Round, or from managed values
 * through BuildNative. Methods check isDisposed before forwarding pointer.Ref to the native model,
 * and OnDispose releases the handle and disposes only the cached values that were created.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Immutable;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation
{
    public class IxnorenPolyline : KotlinWrapper
    {
        /// <summary>
        /// Native handle used by every call here; GetPinned hands it to the type check in
        /// IsCastableFrom.
        /// </summary>
        internal readonly KotlinRef<Av2foundationIxnorenPolyline__Internal> pointer;
        internal override nint GetPinned() => pointer.Pinned;

        // lazy members
        private readonly Lazy<string> lazyKey;
        /// <summary>
        /// Each property is backed by a Lazy whose factory calls the native getter once; the cached
        /// result is owned by this polyline.
        /// </summary>
        public string Key => lazyKey.Value;
        private readonly Lazy<System.Collections.Immutable.ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>> lazyPoints;
        public System.Collections.Immutable.ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> Points => lazyPoints.Value;
        private readonly Lazy<StrokeParams> lazyStrokeParams;
        public StrokeParams StrokeParams => lazyStrokeParams.Value;
        private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix> lazyTransform;
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix Transform => lazyTransform.Value;

        /// <summary>
        /// Takes ownership of the internal handle; the factories capture model and item and call
        /// the native getters against them on first read.
        /// </summary>
        internal IxnorenPolyline(Av2foundationIxnorenPolyline__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPolyline;
            // lazy members
            this.lazyKey = new Lazy<string>(() =>
            {
                // This check runs only when the factory runs, so a value cached before disposal is
                // still returned afterwards.
                if (isDisposed) throw new ObjectDisposedException(nameof(IxnorenPolyline), "Accessing disposed object");
                return model.Get_Key(item).UnwrapStringAndDispose();
            });
            this.lazyPoints = new Lazy<System.Collections.Immutable.ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(IxnorenPolyline), "Accessing disposed object");
                // The temporary native list is disposed after copying, while each element is
                // wrapped in a Vector with its own new reference and disposed later in OnDispose.
                using (var _list = model.Get_Points(item).Wrap()) return _list.ToList(x => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(new Av2foundationGeometryVector__Internal { pinned = x.CreateNewRef() }));
            });
            this.lazyStrokeParams = new Lazy<StrokeParams>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(IxnorenPolyline), "Accessing disposed object");
                return new StrokeParams(model.Get_StrokeParams(item));
            });
            this.lazyTransform = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(IxnorenPolyline), "Accessing disposed object");
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix(model.Get_Transform(item));
            });
        }

        /// <summary>
        /// Only created values are disposed, so disposal never triggers a native getter; the key is
        /// a managed string and needs nothing.
        /// </summary>
        protected override void OnDispose()
        {
            // dispose backing fields
            pointer?.Dispose();
            // dispose lazy members
            if (lazyPoints.IsValueCreated)
            {
                // Each vector is disposed in turn; an empty or missing list does nothing.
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
            // Returns marked base text after disposal instead of throwing as KotlinToString does.
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null is reported as castable; a non-null wrapper is tested on the native side
            // against the polyline type.
            return other == null ? true : Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPolyline.Type());
        }

        public static IxnorenPolyline TryCastFrom(KotlinWrapper other)
        {
            // Null and wrong-type inputs both end as null: null passes the check but FromPinned
            // returns null for it.
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static IxnorenPolyline CastFrom(KotlinWrapper other)
        {
            // Null maps to null first, so a null result afterwards means a type mismatch and
            // raises InvalidCastException.
            if (other == null) return null;
            var __result = TryCastFrom(other);
            if (__result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to IxnorenPolyline");
            return __result;
        }

        internal static IxnorenPolyline FromStableRef(nint stableRef)
        {
            // Looks up the object for the stable reference through the root and wraps its handle.
            return new IxnorenPolyline(new Av2foundationIxnorenPolyline__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        internal static IxnorenPolyline FromPinned(IKotlinPinned kotlinPinned)
        {
            // A zero handle gives null; otherwise a fresh reference is taken so each wrapper is
            // disposed on its own.
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
            return new IxnorenPolyline(new Av2foundationIxnorenPolyline__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }

        public IxnorenPolyline CreateNewRef()
        {
            // Gives the caller a separately disposable wrapper over the same native polyline.
            return FromPinned(this);
        }

        private static Av2foundationIxnorenPolyline__Internal BuildNative(System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points, StrokeParams strokeParams, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix transform, string key)
        {
            // The points list exists natively only for this call; stroke parameters and transform
            // go by handle, so passing null for either fails before the native call.
            using (var _points = points.ToKotlin(genericParam => (genericParam.pointer, false))) return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPolyline.IxnorenPolyline(_points.Ref, strokeParams.pointer.Ref, transform.pointer.Ref, key);
        }

        /// <summary>
        /// The native polyline is built first and then adopted, so the properties return these
        /// values when read.
        /// </summary>
        public IxnorenPolyline(System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points, StrokeParams strokeParams, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix transform, string key) : this(BuildNative(points, strokeParams, transform, key)) {
        }
        public bool CheckHit(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector pointInAnnotationCoords, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext, float tolerance)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(IxnorenPolyline), "Accessing disposed object");
            // Forwards the point, surface context and tolerance unchanged; the hit result is
            // computed natively.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPolyline.CheckHit(pointer.Ref, pointInAnnotationCoords.pointer.Ref, surfaceContext.pointer.Ref, tolerance);
        }

        public bool CheckIntersects(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.RectangularArea rectInAnnotationCoords, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(IxnorenPolyline), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPolyline.CheckIntersects(pointer.Ref, rectInAnnotationCoords.pointer.Ref, surfaceContext.pointer.Ref);
        }

        public IxnorenPolyline Copy(System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points, StrokeParams strokeParams, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix transform, string key)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(IxnorenPolyline), "Accessing disposed object");
            // Every value must be supplied; the temporary native list is disposed after the native
            // Copy, and the caller owns the new polyline.
            using (var _points = points.ToKotlin(genericParam => (genericParam.pointer, false))) return new IxnorenPolyline(Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPolyline.Copy(pointer.Ref, _points.Ref, strokeParams.pointer.Ref, transform.pointer.Ref, key));
        }

        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(IxnorenPolyline), "Accessing disposed object");
            // Compares on the native side against a raw internal handle.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPolyline.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(IxnorenPolyline), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPolyline.KotlinHashCode(pointer.Ref);
        }

        public IxnorenPolyline Round(int decimals)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(IxnorenPolyline), "Accessing disposed object");
            // Wraps the handle returned by the native Round in a new polyline the caller must
            // dispose.
            return new IxnorenPolyline(Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPolyline.Round(pointer.Ref, decimals));
        }

        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(IxnorenPolyline), "Accessing disposed object");
            // Throws after disposal; use ToString where a disposed object may be printed.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPolyline.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
