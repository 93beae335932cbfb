/*
 * Wraps a native stencil object and its companion for C# callers, and turns the companion's calls
 * into lists of IxnorenElement wrappers. Stencil itself only manages its handle: it is created by
 * the native constructor, from a stable reference, or by taking a fresh reference from another
 * pinned wrapper, and it supports type checks and casts against the native type. StencilCompanion
 * holds the geometry builders. Each builder throws once the companion is disposed, puts vectors,
 * enums and nullable floats into temporaries scoped by using blocks, makes the native call, and
 * then copies the returned native list into new wrappers before releasing it. Six default values
 * are read from the native side at most once each and are cached in Lazy fields.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements;
using DordeTor.Foundation.Models;
using CodeGen;
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Stencils
{
    public partial class Stencil : KotlinWrapper
    {
        /// <summary>
        /// Handle on the native stencil object. GetPinned reads its Pinned value and OnDispose
        /// disposes it. The field is readonly, so a wrapper never switches to another native object
        /// after construction.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationStencilsStencil__Internal> pointer;

        /// <summary>
        /// Every factory here funnels through this constructor: the public constructor through
        /// BuildNative, and also FromPinned and FromStableRef. It is therefore the only place the
        /// outer class builds its KotlinRef.
        /// </summary>
        internal Stencil(CodeGen.Av2foundationStencilsStencil__Internal item)
        {
            pointer = new CodeGen.KotlinRef<CodeGen.Av2foundationStencilsStencil__Internal>(item);
        }
        /// <summary>
        /// Returns the raw pinned pointer. IsCastableFrom reads this value from the object being
        /// tested and hands it to the native instance check.
        /// </summary>
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }
        protected override void OnDispose()
        {
            // The null-conditional call makes disposal a no-op for an instance whose pointer field
            // was never assigned.
            pointer?.Dispose();
        }
        public override string ToString()
        {
            // The prefix marks a wrapper that has already been disposed. Otherwise the base text
            // is returned unchanged.
            if (isDisposed) {
                return $"[Disposed!] {base.ToString()}";
            }
            return base.ToString();
        }
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null argument counts as castable. So TryCastFrom(null) reaches FromPinned(null),
            // which returns null. Any other object is checked by asking the native runtime whether
            // its pinned pointer is an instance of the stencil type.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.Type());
        }
        public static Stencil TryCastFrom(KotlinWrapper other)
        {
            // Only a passing type check creates a wrapper. A failed check yields null rather than
            // an exception, and CastFrom turns that null into an InvalidCastException.
            if (IsCastableFrom(other)) {
                return FromPinned(other);
            }
            return null;
        }
        public static Stencil CastFrom(KotlinWrapper other)
        {
            // Null is handled before the type check, so CastFrom(null) returns null and never
            // throws.
            if (other == null) {
                return null;
            }

            var __ret = TryCastFrom(other);
            // Here other is non-null, so a null result means either the type check failed or
            // FromPinned saw a zero pointer. Both cases are reported as an invalid cast that names
            // the runtime type of other.
            if (__ret == null) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to Stencil");
            }

            return __ret;
        }
        internal static Stencil FromStableRef(IntPtr stableRef)
        {
            // Resolves the stable reference to its native object and wraps that object's pinned
            // value directly. Unlike FromPinned, it does not call CreateNewRef.
            return new Stencil(new CodeGen.Av2foundationStencilsStencil__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static Stencil FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            // A null source, or one whose pinned pointer is IntPtr.Zero, yields null instead of a
            // wrapper around an empty handle.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            // CreateNewRef gives the new wrapper a reference of its own rather than the source's
            // pinned value. The result and the source therefore each hold a separate pointer field
            // to dispose.
            return new Stencil(new CodeGen.Av2foundationStencilsStencil__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }
        public Stencil CreateNewRef()
        {
            // Produces a second wrapper over the same native stencil through FromPinned. The copy
            // must be disposed independently of this one, and a zero pointer makes this return
            // null.
            return FromPinned(this);
        }
        private static CodeGen.Av2foundationStencilsStencil__Internal BuildNative()
        {
            // Invokes the native no-argument constructor. The internal constructor then wraps the
            // returned item.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.Stencil();
        }
        /// <summary>
        /// Each call creates a new native stencil rather than reusing an existing one.
        /// </summary>
        public Stencil() : this(BuildNative())
        {
        }
        /// <summary>
        /// Wrapper for the stencil's companion object. It exposes the cached default values and
        /// every geometry builder. Each builder call returns wrappers that the caller must dispose.
        /// </summary>
        public class StencilCompanion : KotlinWrapper
        {
            /// <summary>
            /// Unlike the outer class, this handle is made with item.Wrap. The lazy getters below
            /// keep using the raw item captured by their closures, not this field.
            /// </summary>
            internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationStencilsStencilCompanion__Internal> pointer;
            /// <summary>
            /// Each Lazy uses the default thread-safe mode, so its native getter runs at most once,
            /// and both the value and any exception it throws are cached. A default first read
            /// after disposal keeps throwing ObjectDisposedException. A default read before
            /// disposal keeps returning its cached value afterwards.
            /// </summary>
            readonly Lazy<float> lazyDefaultMarkerSize;
            readonly Lazy<string> lazyDefaultMarkerType;
            readonly Lazy<float> lazyDefaultMeasureTextSize;
            readonly Lazy<float> lazyDefaultPhotoStampSize;
            readonly Lazy<float> lazyDefaultStampFontSize;
            readonly Lazy<float> lazyDefaultStampSize;
            /// <summary>
            /// Returns the Pinned value of the companion handle, which IsCastableFrom reads when
            /// another wrapper is checked against the companion type.
            /// </summary>
            internal override IntPtr GetPinned()
            {
                return pointer.Pinned;
            }
            public float DefaultMarkerSize => lazyDefaultMarkerSize.Value;
            /// <summary>
            /// DefaultMarkerType is the only string default. Its Lazy converts and releases the
            /// native string on first read.
            /// </summary>
            public string DefaultMarkerType => lazyDefaultMarkerType.Value;
            public float DefaultMeasureTextSize => lazyDefaultMeasureTextSize.Value;
            public float DefaultPhotoStampSize => lazyDefaultPhotoStampSize.Value;
            public float DefaultStampFontSize => lazyDefaultStampFontSize.Value;
            public float DefaultStampSize => lazyDefaultStampSize.Value;
            /// <summary>
            /// Fetches the native companion instance and wraps it. Each call produces a new wrapper
            /// over whatever Instance returns, so separate wrappers can refer to the same
            /// companion.
            /// </summary>
            public StencilCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.Instance())
            {
            }
            internal StencilCompanion(CodeGen.Av2foundationStencilsStencilCompanion__Internal item)
            {
                pointer = item.Wrap<Av2foundationStencilsStencilCompanion__Internal>();
                // The native companion accessor is read once here and captured by every getter
                // closure below, together with item.
                var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion;
                this.lazyDefaultMarkerSize = new Lazy<float>(() =>
                {
                    // This disposal check runs only on the first access to the value, because Lazy
                    // caches the outcome.
                    if (isDisposed) {
                        throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                    }
                    return model.Get_DefaultMarkerSize(item);
                });
                this.lazyDefaultMarkerType = new Lazy<string>(() =>
                {
                    if (isDisposed) {
                        throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                    }
                    // UnwrapStringAndDispose converts the native string and releases its handle in
                    // one step, so only the managed string is cached.
                    return model.Get_DefaultMarkerType(item).UnwrapStringAndDispose();
                });
                this.lazyDefaultMeasureTextSize = new Lazy<float>(() =>
                {
                    if (isDisposed) {
                        throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                    }
                    return model.Get_DefaultMeasureTextSize(item);
                });
                this.lazyDefaultPhotoStampSize = new Lazy<float>(() =>
                {
                    if (isDisposed) {
                        throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                    }
                    return model.Get_DefaultPhotoStampSize(item);
                });
                this.lazyDefaultStampFontSize = new Lazy<float>(() =>
                {
                    if (isDisposed) {
                        throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                    }
                    return model.Get_DefaultStampFontSize(item);
                });
                this.lazyDefaultStampSize = new Lazy<float>(() =>
                {
                    if (isDisposed) {
                        throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                    }
                    return model.Get_DefaultStampSize(item);
                });
            }
            protected override void OnDispose()
            {
                // Disposes only the companion handle. Defaults already read stay cached in their
                // Lazy fields and remain readable.
                pointer?.Dispose();
            }
            public override string ToString()
            {
                if (isDisposed) {
                    return $"[Disposed!] {base.ToString()}";
                }
                return base.ToString();
            }
            public static bool IsCastableFrom(KotlinWrapper other)
            {
                // As in the outer class, null counts as castable. Any other object is checked
                // against the native companion type rather than the stencil type.
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.Type());
            }
            public static Stencil.StencilCompanion TryCastFrom(KotlinWrapper other)
            {
                if (IsCastableFrom(other)) {
                    return FromPinned(other);
                }
                return null;
            }
            public static Stencil.StencilCompanion CastFrom(KotlinWrapper other)
            {
                // CastFrom(null) returns null before any type check, so only a non-null object of
                // another type throws.
                if (other == null) {
                    return null;
                }

                var __ret = TryCastFrom(other);
                if (__ret == null) {
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to StencilCompanion");
                }

                return __ret;
            }
            internal static Stencil.StencilCompanion FromStableRef(IntPtr stableRef)
            {
                // The stable reference's pinned value is wrapped as it is, with no fresh reference
                // taken.
                return new Stencil.StencilCompanion(new CodeGen.Av2foundationStencilsStencilCompanion__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
            }
            internal static Stencil.StencilCompanion FromPinned(CodeGen.IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                {
                    return null;
                }
                // Each wrapper created here holds a new reference, independent of the source's
                // pointer field, and both must be disposed.
                return new Stencil.StencilCompanion(new CodeGen.Av2foundationStencilsStencilCompanion__Internal() { pinned = kotlinPinned.CreateNewRef() });
            }
            public Stencil.StencilCompanion CreateNewRef()
            {
                return FromPinned(this);
            }
            /// <summary>
            /// Passes the references of both boxes to the native adjustment and wraps the returned
            /// vector. Neither box is disposed. The returned Vector is not inside a using block, so
            /// the caller owns it. A null box throws NullReferenceException when its pointer field
            /// is read, before any native call.
            /// </summary>
            public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector AdjustBoxInsideBounds(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.RectangularArea boundingBox, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.RectangularArea containedBox)
            {
                if (isDisposed) {
                    // Every companion member repeats this check before touching the native handle.
                    // Calls made after disposal therefore fail with ObjectDisposedException
                    // instead of reaching native code.
                    throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                }
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.AdjustBoxInsideBounds(pointer.Ref, boundingBox.pointer.Ref, containedBox.pointer.Ref));
            }
            public System.Collections.Immutable.ImmutableList<IxnorenElement> ArrowGeometry(System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points, string markerType, float markerSize, StrokeParams strokeParams, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext)
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                }
                // The points are put into a temporary native list. Its using block encloses the
                // native call, so the list stays alive until the call returns and is released only
                // after the result has been copied.
                using (var __pointer_points = points.ToKotlin<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector, Av2foundationGeometryVector__Internal>(__it1 => (__it1.pointer, false))) {
                    // strokeParams and surfaceContext must be non-null, because their pointer
                    // fields are read right here. markerType and markerSize cross as plain values.
                    // The nested usings release the result list before the temporary points list.
                    using (var __ret = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.ArrowGeometry(pointer.Ref, __pointer_points.Ref, markerType, markerSize, strokeParams.pointer.Ref, surfaceContext.pointer.Ref).Wrap<KotlinCollectionsList__Internal>()) {
                        // Every IxnorenElement takes a new reference, so the resulting immutable list
                        // is independent of the native list that is about to be freed. The caller
                        // owns each element.
                        return __ret.ToList(__it1 => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = __it1.CreateNewRef() }));
                    }
                }
            }

            /// <summary>
            /// Only connectorPosition needs conversion. The vectors, color and parameter objects
            /// are passed by their existing references, and the floats are passed by value in the
            /// order the native call expects.
            /// </summary>
            public System.Collections.Immutable.ImmutableList<IxnorenElement> BoxArrowTextGeometry(float markerSize, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector boxOrigin, float boxWidth, float boxHeight, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector arrowEnd, float connectorLength, DordeTor.Foundation.Models.ConnectorPosition connectorPosition, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color fill, TextParams textParams, StrokeParams strokeParams, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext)
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                }
                // The enum becomes a native value held by its own using for the whole call.
                // Because the usings nest, the result list is released first and the converted
                // enum after it.
                using (var __pointer_connectorPosition = DordeTor.Foundation.Models.EnumConverters.ToNative(connectorPosition)) {
                    using (var __ret = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.BoxArrowTextGeometry(pointer.Ref, markerSize, boxOrigin.pointer.Ref, boxWidth, boxHeight, arrowEnd.pointer.Ref, connectorLength, __pointer_connectorPosition.Ref, fill.pointer.Ref, textParams.pointer.Ref, strokeParams.pointer.Ref, surfaceContext.pointer.Ref).Wrap<KotlinCollectionsList__Internal>()) {
                        return __ret.ToList(__it1 => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = __it1.CreateNewRef() }));
                    }
                }
            }

            /// <summary>
            /// Same point-list handling as ArrowGeometry, with content passed as a managed string
            /// alongside the stroke and surface parameters.
            /// </summary>
            public System.Collections.Immutable.ImmutableList<IxnorenElement> CalibrationGeometry(System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points, StrokeParams strokeParams, string content, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext)
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                }
                using (var __pointer_points = points.ToKotlin<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector, Av2foundationGeometryVector__Internal>(__it1 => (__it1.pointer, false))) {
                    using (var __ret = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.CalibrationGeometry(pointer.Ref, __pointer_points.Ref, strokeParams.pointer.Ref, content, surfaceContext.pointer.Ref).Wrap<KotlinCollectionsList__Internal>()) {
                        return __ret.ToList(__it1 => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = __it1.CreateNewRef() }));
                    }
                }
            }

            /// <summary>
            /// This builder takes no vectors, so no temporary list is built. Only the result list
            /// is scoped by a using.
            /// </summary>
            public System.Collections.Immutable.ImmutableList<IxnorenElement> CloudGeometry(float width, float height, float arcSize, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color fill, TextParams textParams, StrokeParams strokeParams, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext)
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                }
                // The result list is copied into owned IxnorenElement wrappers before the native list
                // is released.
                using (var __ret = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.CloudGeometry(pointer.Ref, width, height, arcSize, fill.pointer.Ref, textParams.pointer.Ref, strokeParams.pointer.Ref, surfaceContext.pointer.Ref).Wrap<KotlinCollectionsList__Internal>()) {
                    return __ret.ToList(__it1 => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = __it1.CreateNewRef() }));
                }
            }

            /// <summary>
            /// The key string is passed last, after surfaceContext, in the position the native
            /// parameter order expects.
            /// </summary>
            public System.Collections.Immutable.ImmutableList<IxnorenElement> EllipseGeometry(float width, float height, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color fill, TextParams textParams, StrokeParams strokeParams, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext, string key)
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                }
                using (var __ret = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.EllipseGeometry(pointer.Ref, width, height, fill.pointer.Ref, textParams.pointer.Ref, strokeParams.pointer.Ref, surfaceContext.pointer.Ref, key).Wrap<KotlinCollectionsList__Internal>()) {
                    return __ret.ToList(__it1 => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = __it1.CreateNewRef() }));
                }
            }

            /// <summary>
            /// Arguments are handled the same way as in CalibrationGeometry. Only the native
            /// function called differs.
            /// </summary>
            public System.Collections.Immutable.ImmutableList<IxnorenElement> FreeFormMeasureGeometry(System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points, StrokeParams strokeParams, string content, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext)
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                }
                using (var __pointer_points = points.ToKotlin<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector, Av2foundationGeometryVector__Internal>(__it1 => (__it1.pointer, false))) {
                    using (var __ret = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.FreeFormMeasureGeometry(pointer.Ref, __pointer_points.Ref, strokeParams.pointer.Ref, content, surfaceContext.pointer.Ref).Wrap<KotlinCollectionsList__Internal>()) {
                        return __ret.ToList(__it1 => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = __it1.CreateNewRef() }));
                    }
                }
            }

            /// <summary>
            /// Unlike most builders, this one takes no SurfaceContext. The image data arrives as a
            /// string together with its content type and alpha, all passed by value.
            /// </summary>
            public System.Collections.Immutable.ImmutableList<IxnorenElement> ImageGeometry(float width, float height, string imageBytes, string contentType, float alpha, StrokeParams strokeParams)
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                }
                using (var __ret = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.ImageGeometry(pointer.Ref, width, height, imageBytes, contentType, alpha, strokeParams.pointer.Ref).Wrap<KotlinCollectionsList__Internal>()) {
                    return __ret.ToList(__it1 => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = __it1.CreateNewRef() }));
                }
            }

            /// <summary>
            /// Returns the native boolean directly. Nothing is converted or wrapped, and s is
            /// passed as a managed string.
            /// </summary>
            public bool IsUnicodeCheckmark(string s)
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                }
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.IsUnicodeCheckmark(pointer.Ref, s);
            }
            /// <summary>
            /// Needs no SurfaceContext. The points list, the stroke parameters and key are the
            /// whole input.
            /// </summary>
            public System.Collections.Immutable.ImmutableList<IxnorenElement> LineGeometry(System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points, StrokeParams strokeParams, string key)
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                }
                using (var __pointer_points = points.ToKotlin<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector, Av2foundationGeometryVector__Internal>(__it1 => (__it1.pointer, false))) {
                    using (var __ret = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.LineGeometry(pointer.Ref, __pointer_points.Ref, strokeParams.pointer.Ref, key).Wrap<KotlinCollectionsList__Internal>()) {
                        return __ret.ToList(__it1 => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = __it1.CreateNewRef() }));
                    }
                }
            }

            /// <summary>
            /// Same argument handling as CalibrationGeometry and FreeFormMeasureGeometry: a
            /// temporary points list, then stroke parameters, content and surface context.
            /// </summary>
            public System.Collections.Immutable.ImmutableList<IxnorenElement> LineMeasureGeometry(System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points, StrokeParams strokeParams, string content, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext)
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                }
                using (var __pointer_points = points.ToKotlin<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector, Av2foundationGeometryVector__Internal>(__it1 => (__it1.pointer, false))) {
                    using (var __ret = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.LineMeasureGeometry(pointer.Ref, __pointer_points.Ref, strokeParams.pointer.Ref, content, surfaceContext.pointer.Ref).Wrap<KotlinCollectionsList__Internal>()) {
                        return __ret.ToList(__it1 => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = __it1.CreateNewRef() }));
                    }
                }
            }

            /// <summary>
            /// Like PolylineGeometry, this takes only points, stroke and surface parameters, and
            /// its temporary list has the same lifetime.
            /// </summary>
            public System.Collections.Immutable.ImmutableList<IxnorenElement> PenGeometry(System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points, StrokeParams strokeParams, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext)
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                }
                using (var __pointer_points = points.ToKotlin<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector, Av2foundationGeometryVector__Internal>(__it1 => (__it1.pointer, false))) {
                    using (var __ret = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.PenGeometry(pointer.Ref, __pointer_points.Ref, strokeParams.pointer.Ref, surfaceContext.pointer.Ref).Wrap<KotlinCollectionsList__Internal>()) {
                        return __ret.ToList(__it1 => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = __it1.CreateNewRef() }));
                    }
                }
            }

            /// <summary>
            /// Takes only a fill and stroke parameters, so no temporaries are needed before the
            /// native call.
            /// </summary>
            public System.Collections.Immutable.ImmutableList<IxnorenElement> PhotoStampGeometry(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color fill, StrokeParams strokeParams)
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                }
                using (var __ret = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.PhotoStampGeometry(pointer.Ref, fill.pointer.Ref, strokeParams.pointer.Ref).Wrap<KotlinCollectionsList__Internal>()) {
                    return __ret.ToList(__it1 => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = __it1.CreateNewRef() }));
                }
            }

            /// <summary>
            /// Returns a plain float from the native call, based on the screen context. No list or
            /// wrapper is created, so nothing needs disposing.
            /// </summary>
            public float PhotoStampSize(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.ScreenContext screenContext)
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                }
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.PhotoStampSize(pointer.Ref, screenContext.pointer.Ref);
            }

            /// <summary>
            /// Takes a fill but no SurfaceContext, unlike PolylineGeometry.
            /// </summary>
            public System.Collections.Immutable.ImmutableList<IxnorenElement> PolygonGeometry(System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color fill, StrokeParams strokeParams)
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                }
                using (var __pointer_points = points.ToKotlin<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector, Av2foundationGeometryVector__Internal>(__it1 => (__it1.pointer, false))) {
                    using (var __ret = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.PolygonGeometry(pointer.Ref, __pointer_points.Ref, fill.pointer.Ref, strokeParams.pointer.Ref).Wrap<KotlinCollectionsList__Internal>()) {
                        return __ret.ToList(__it1 => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = __it1.CreateNewRef() }));
                    }
                }
            }

            public System.Collections.Immutable.ImmutableList<IxnorenElement> PolylineGeometry(System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points, StrokeParams strokeParams, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext)
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                }
                using (var __pointer_points = points.ToKotlin<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector, Av2foundationGeometryVector__Internal>(__it1 => (__it1.pointer, false))) {
                    using (var __ret = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.PolylineGeometry(pointer.Ref, __pointer_points.Ref, strokeParams.pointer.Ref, surfaceContext.pointer.Ref).Wrap<KotlinCollectionsList__Internal>()) {
                        return __ret.ToList(__it1 => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = __it1.CreateNewRef() }));
                    }
                }
            }

            /// <summary>
            /// rx and ry are optional. Each nullable float is converted separately and kept alive
            /// by its own using until the native call returns.
            /// </summary>
            public System.Collections.Immutable.ImmutableList<IxnorenElement> RectGeometry(float width, float height, System.Nullable<float> rx, System.Nullable<float> ry, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color fill, TextParams textParams, StrokeParams strokeParams, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext)
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                }
                // The three usings are disposed in reverse order: the result list first, then ry,
                // then rx.
                using (var __pointer_rx = rx.ToKotlinNullable()) {
                    using (var __pointer_ry = ry.ToKotlinNullable()) {
                        using (var __ret = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.RectGeometry(pointer.Ref, width, height, __pointer_rx.Ref, __pointer_ry.Ref, fill.pointer.Ref, textParams.pointer.Ref, strokeParams.pointer.Ref, surfaceContext.pointer.Ref).Wrap<KotlinCollectionsList__Internal>()) {
                            return __ret.ToList(__it1 => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = __it1.CreateNewRef() }));
                        }
                    }
                }
            }

            /// <summary>
            /// origin is the only vector and is passed by reference, so no temporary list is built.
            /// </summary>
            public System.Collections.Immutable.ImmutableList<IxnorenElement> RectMeasureGeometry(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector origin, float width, float height, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color fill, StrokeParams strokeParams, string content, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext)
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                }
                using (var __ret = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.RectMeasureGeometry(pointer.Ref, origin.pointer.Ref, width, height, fill.pointer.Ref, strokeParams.pointer.Ref, content, surfaceContext.pointer.Ref).Wrap<KotlinCollectionsList__Internal>()) {
                    return __ret.ToList(__it1 => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = __it1.CreateNewRef() }));
                }
            }

            public System.Collections.Immutable.ImmutableList<IxnorenElement> ScalePhotoStampGeometry(System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement> geometry, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.ScreenContext screenContext)
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                }
                // The input elements are marshalled into a temporary native list. The caller's
                // IxnorenElement wrappers remain owned by the caller and are not consumed.
                using (var __pointer_geometry = geometry.ToKotlin<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement, Av2foundationIxnorenElement__Internal>(__it1 => (__it1.pointer, false))) {
                    // The output elements are wrapped with fresh references, so they are wrappers
                    // separate from those in geometry and are disposed apart from them.
                    using (var __ret = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.ScalePhotoStampGeometry(pointer.Ref, __pointer_geometry.Ref, surfaceContext.pointer.Ref, screenContext.pointer.Ref).Wrap<KotlinCollectionsList__Internal>()) {
                        return __ret.ToList(__it1 => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = __it1.CreateNewRef() }));
                    }
                }
            }

            /// <summary>
            /// center and line are both passed by reference, width by value. No temporaries are
            /// needed.
            /// </summary>
            public System.Collections.Immutable.ImmutableList<IxnorenElement> SlantedLineGeometry(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector center, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector line, float width, StrokeParams strokeParams)
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                }
                using (var __ret = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.SlantedLineGeometry(pointer.Ref, center.pointer.Ref, line.pointer.Ref, width, strokeParams.pointer.Ref).Wrap<KotlinCollectionsList__Internal>()) {
                    return __ret.ToList(__it1 => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = __it1.CreateNewRef() }));
                }
            }

            /// <summary>
            /// Same shape as SlantedLineGeometry, but with a width and height instead of a second
            /// vector.
            /// </summary>
            public System.Collections.Immutable.ImmutableList<IxnorenElement> SlantedXGeometry(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector center, float width, float height, StrokeParams strokeParams)
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                }
                using (var __ret = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.SlantedXGeometry(pointer.Ref, center.pointer.Ref, width, height, strokeParams.pointer.Ref).Wrap<KotlinCollectionsList__Internal>()) {
                    return __ret.ToList(__it1 => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = __it1.CreateNewRef() }));
                }
            }

            /// <summary>
            /// Uses both kinds of conversion. The shape enum and the two nullable radii each get
            /// their own temporary, nested so that all three outlive the native call.
            /// </summary>
            public System.Collections.Immutable.ImmutableList<IxnorenElement> StampGeometry(float width, float height, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color fill, DordeTor.Foundation.Models.StampShape shape, System.Nullable<float> rx, System.Nullable<float> ry, TextParams textParams, StrokeParams strokeParams)
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                }
                using (var __pointer_shape = DordeTor.Foundation.Models.EnumConverters.ToNative(shape)) {
                    using (var __pointer_rx = rx.ToKotlinNullable()) {
                        using (var __pointer_ry = ry.ToKotlinNullable()) {
                            using (var __ret = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.StampGeometry(pointer.Ref, width, height, fill.pointer.Ref, __pointer_shape.Ref, __pointer_rx.Ref, __pointer_ry.Ref, textParams.pointer.Ref, strokeParams.pointer.Ref).Wrap<KotlinCollectionsList__Internal>()) {
                                return __ret.ToList(__it1 => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = __it1.CreateNewRef() }));
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Takes screen and surface contexts but no width or height. fill and textColor are
            /// both Color references, and shape is converted like the other enums.
            /// </summary>
            public System.Collections.Immutable.ImmutableList<IxnorenElement> StampGeometryFixedSize(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color fill, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color textColor, string content, DordeTor.Foundation.Models.StampShape shape, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.ScreenContext screenContext, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext)
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                }
                using (var __pointer_shape = DordeTor.Foundation.Models.EnumConverters.ToNative(shape)) {
                    using (var __ret = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.StampGeometryFixedSize(pointer.Ref, fill.pointer.Ref, textColor.pointer.Ref, content, __pointer_shape.Ref, screenContext.pointer.Ref, surfaceContext.pointer.Ref).Wrap<KotlinCollectionsList__Internal>()) {
                        return __ret.ToList(__it1 => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = __it1.CreateNewRef() }));
                    }
                }
            }

            /// <summary>
            /// Same argument pattern as CloudGeometry, minus arcSize. Every reference argument must
            /// be non-null because its pointer field is read.
            /// </summary>
            public System.Collections.Immutable.ImmutableList<IxnorenElement> TextGeometry(float width, float height, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color fill, TextParams textParams, StrokeParams strokeParams, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext)
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                }
                using (var __ret = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.TextGeometry(pointer.Ref, width, height, fill.pointer.Ref, textParams.pointer.Ref, strokeParams.pointer.Ref, surfaceContext.pointer.Ref).Wrap<KotlinCollectionsList__Internal>()) {
                    return __ret.ToList(__it1 => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = __it1.CreateNewRef() }));
                }
            }

            /// <summary>
            /// XGeometry takes only a size. XGeometry_ also takes topLeftPoint, and the trailing
            /// underscore keeps the two native entry points apart.
            /// </summary>
            public System.Collections.Immutable.ImmutableList<IxnorenElement> XGeometry(float width, float height, StrokeParams strokeParams)
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                }
                using (var __ret = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.XGeometry(pointer.Ref, width, height, strokeParams.pointer.Ref).Wrap<KotlinCollectionsList__Internal>()) {
                    return __ret.ToList(__it1 => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = __it1.CreateNewRef() }));
                }
            }

            /// <summary>
            /// Calls the native XGeometry_ entry point with topLeftPoint's reference ahead of the
            /// size and stroke parameters.
            /// </summary>
            public System.Collections.Immutable.ImmutableList<IxnorenElement> XGeometry_(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector topLeftPoint, float width, float height, StrokeParams strokeParams)
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("Stencil", "Accessing disposed object");
                }
                using (var __ret = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.stencil.companion.XGeometry_(pointer.Ref, topLeftPoint.pointer.Ref, width, height, strokeParams.pointer.Ref).Wrap<KotlinCollectionsList__Internal>()) {
                    return __ret.ToList(__it1 => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = __it1.CreateNewRef() }));
                }
            }
        }
    }
}
