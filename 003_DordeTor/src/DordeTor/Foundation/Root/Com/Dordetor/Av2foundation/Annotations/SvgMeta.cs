/*
 * Wraps a native SvgMeta object, reached through Lib.instance, and exposes its fields as read-only
 * properties whose values are fetched from the native side on first access and cached. Instances
 * come from three places: the internal item constructor, the static cast and lookup helpers, or
 * the public constructors, which first build the native object in a static BuildNative helper and
 * then chain to the item constructor. Copy and the Update methods never change this wrapper; each
 * returns a new SvgMeta around the handle the native call hands back. OnDispose releases the owned
 * pointer and any child wrappers the lazy getters have created. The nested companion wrapper works
 * the same way and exposes the native serializer.
 */
using CodeGen;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Immutable;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;


namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
    /// <summary>
    /// Each instance owns exactly one pointer. Every member that reaches native code first checks
    /// isDisposed and throws ObjectDisposedException. Property values that were already read before
    /// disposal stay cached in their Lazy and are returned without any check.
    /// </summary>
    public class SvgMeta : KotlinWrapper
    {
        /// <summary>
        /// The reference this wrapper owns. GetPinned exposes its pinned handle to IsCastableFrom
        /// and FromPinned.
        /// </summary>
        internal readonly KotlinRef<Av2foundationAnnotationsSvgMeta__Internal> pointer;

        internal override nint GetPinned() => pointer.Pinned;

        public string Description => lazyDescription.Value;

        public AnnotationColorJson Fill => lazyFill.Value;

        public float Height => lazyHeight.Value;

        public AnnotationColorJson Stroke => lazyStroke.Value;

        public ImmutableList<float> StrokeDashArray => lazyStrokeDashArray.Value;

        public string StrokeLineCap => lazyStrokeLineCap.Value;

        public string StrokeLineJoin => lazyStrokeLineJoin.Value;

        public float? StrokeMiterLimit => lazyStrokeMiterLimit.Value;

        public float StrokeWidth => lazyStrokeWidth.Value;

        public SvgRootElement SvgElement => lazySvgElement.Value;

        public float Width => lazyWidth.Value;

        /// <summary>
        /// These use the default Lazy constructor (ExecutionAndPublication), so each getter runs at
        /// most once, even across threads. That mode also caches exceptions, so a getter first run
        /// after disposal keeps rethrowing the same ObjectDisposedException.
        /// </summary>
        readonly Lazy<string> lazyDescription;
        readonly Lazy<AnnotationColorJson> lazyFill;
        readonly Lazy<float> lazyHeight;
        readonly Lazy<AnnotationColorJson> lazyStroke;
        readonly Lazy<ImmutableList<float>> lazyStrokeDashArray;
        readonly Lazy<string> lazyStrokeLineCap;
        readonly Lazy<string> lazyStrokeLineJoin;
        readonly Lazy<float?> lazyStrokeMiterLimit;
        readonly Lazy<float> lazyStrokeWidth;
        readonly Lazy<SvgRootElement> lazySvgElement;
        readonly Lazy<float> lazyWidth;

        internal SvgMeta(
            Av2foundationAnnotationsSvgMeta__Internal item
        )
        {
            // Takes the raw item into the KotlinRef this wrapper owns. The lazies below capture
            // item itself, so they read through the same handle that pointer holds.
            pointer = (item).Wrap();

            // The model accessor is fetched once and captured by every getter closure, so later
            // reads do not walk the Lib.instance chain again.
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.svgMeta;

            // UnwrapStringAndDispose converts the returned native string and releases its handle,
            // so nothing is left for OnDispose to free for string properties.
            lazyDescription = new Lazy<string>(() => { if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgMeta), "Accessing disposed object"); return model.Get_Description(item).UnwrapStringAndDispose(); });
            // Fill and Stroke each wrap the returned handle in a new AnnotationColorJson. This
            // SvgMeta owns that wrapper and disposes it in OnDispose, so callers should not
            // dispose it themselves.
            lazyFill = new Lazy<AnnotationColorJson>(() => { if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgMeta), "Accessing disposed object"); return new AnnotationColorJson(model.Get_Fill(item)); });
            lazyHeight = new Lazy<float>(() => { if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgMeta), "Accessing disposed object"); return model.Get_Height(item); });
            lazyStroke = new Lazy<AnnotationColorJson>(() => { if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgMeta), "Accessing disposed object"); return new AnnotationColorJson(model.Get_Stroke(item)); });
            lazyStrokeDashArray = new Lazy<ImmutableList<float>>(() =>
            {
                if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgMeta), "Accessing disposed object");
                // The native list is copied into an ImmutableList, converting each element with
                // ToFloat. The using block then releases the list handle. For a three-element dash
                // array, three floats are copied and one handle is released.
                using (var listKotlin = model.Get_StrokeDashArray(item).Wrap<KotlinCollectionsList__Internal>())
                {
                    return listKotlin.ToList(x => x.ToFloat());
                }
            });
            lazyStrokeLineCap = new Lazy<string>(() => { if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgMeta), "Accessing disposed object"); return model.Get_StrokeLineCap(item).UnwrapStringAndDispose(); });
            lazyStrokeLineJoin = new Lazy<string>(() => { if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgMeta), "Accessing disposed object"); return model.Get_StrokeLineJoin(item).UnwrapStringAndDispose(); });
            // The miter limit may be absent, so the boxed native float is turned into a float? by
            // ToNullableFloat before its handle is released.
            lazyStrokeMiterLimit = new Lazy<float?>(() => { if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgMeta), "Accessing disposed object"); using (var nativeVal = model.Get_StrokeMiterLimit(item).Wrap<KotlinFloat__Internal>()) return nativeVal.AsAny().ToNullableFloat(); });
            lazyStrokeWidth = new Lazy<float>(() => { if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgMeta), "Accessing disposed object"); return model.Get_StrokeWidth(item); });
            // A default pinned handle means there is no SVG element, so the property returns null
            // instead of a wrapper around an empty handle.
            lazySvgElement = new Lazy<SvgRootElement>(() => { if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgMeta), "Accessing disposed object"); var val = model.Get_SvgElement(item); return val.pinned != default ? new SvgRootElement(val) : null; });
            lazyWidth = new Lazy<float>(() => { if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgMeta), "Accessing disposed object"); return model.Get_Width(item); });
        }

        /// <summary>
        /// Only child wrappers whose lazy has already run are disposed. Checking IsValueCreated
        /// first avoids reading Value, which would start a native call only to dispose its result.
        /// Float and string properties hold no handles.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyFill.IsValueCreated) lazyFill.Value?.Dispose();
            if (lazyStroke.IsValueCreated) lazyStroke.Value?.Dispose();
            if (lazySvgElement.IsValueCreated) lazySvgElement.Value?.Dispose();
        }

        /// <summary>
        /// When disposed, this returns a marker string instead of calling KotlinToString, which
        /// would throw.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed)
                return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// A null argument counts as castable. TryCastFrom then passes null to FromPinned, which
        /// returns null. Any other wrapper is checked against the native SvgMeta type by
        /// Lib.instance.IsInstance.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return (other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.svgMeta.Type()));
        }

        /// <summary>
        /// On success the result is a separate wrapper built from a new reference, so the source
        /// wrapper and the result each own their own pointer.
        /// </summary>
        public static SvgMeta TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
                return FromPinned(other);
            else
                return null;
        }

        /// <summary>
        /// Null input gives null. A non-null wrapper that fails the type check throws
        /// InvalidCastException, where TryCastFrom would return null.
        /// </summary>
        public static SvgMeta CastFrom(KotlinWrapper other)
        {
            if (other == null)
                return null;
            var casted = TryCastFrom(other);
            if (casted == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to SvgMeta");
            return casted;
        }

        /// <summary>
        /// Resolves the stable reference through GetObjectFromStableRef and wraps that pinned
        /// handle directly, without taking an extra reference the way FromPinned does.
        /// </summary>
        internal static SvgMeta FromStableRef(nint stableRef)
        {
            return new SvgMeta
            (
                new Av2foundationAnnotationsSvgMeta__Internal{pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned}
            );
        }

        /// <summary>
        /// Returns null both for a null argument and for a wrapper whose handle is default.
        /// Otherwise it wraps a fresh reference from kotlinPinned.CreateNewRef().
        /// </summary>
        internal static SvgMeta FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == default)
                return null;
            return new SvgMeta
            (
                new Av2foundationAnnotationsSvgMeta__Internal{pinned = kotlinPinned.CreateNewRef()}
            );
        }

        /// <summary>
        /// Returns a second wrapper over the same native object. Disposing one wrapper leaves the
        /// other's reference intact.
        /// </summary>
        public SvgMeta CreateNewRef()
        {
            return FromPinned(this);
        }

        /// <summary>
        /// Variant that forwards seen1 and the serialization constructor marker unchanged to the
        /// native constructor. A null svgElement, fill or stroke is sent as a default ref via
        /// new(). The temporary native dash list and nullable miter limit are released by the using
        /// blocks once the native call returns.
        /// </summary>
        private static Av2foundationAnnotationsSvgMeta__Internal BuildNative(int seen1, float width, float height, string description, SvgRootElement svgElement, AnnotationColorJson fill, AnnotationColorJson stroke, IList<float> strokeDashArray, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, float strokeWidth, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            using (var strokeDashArrayKotlin = strokeDashArray.ToKotlin(genericParam => genericParam.ToKotlinNullable()))
            using (var strokeMiterLimitKotlin = strokeMiterLimit.ToKotlinNullable())
            {
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.svgMeta.SvgMeta(seen1, width, height, description, svgElement?.pointer.Ref ?? new (), fill?.pointer.Ref ?? new (), stroke?.pointer.Ref ?? new (), strokeDashArrayKotlin.Ref, strokeLineCap, strokeLineJoin, strokeMiterLimitKotlin.Ref, strokeWidth, serializationConstructorMarker);
            }
        }


        /// <summary>
        /// A constructor initializer can only hold an expression, so the native object is built by
        /// the static BuildNative and passed to the item constructor.
        /// </summary>
        internal SvgMeta(int seen1, float width, float height, string description, SvgRootElement svgElement, AnnotationColorJson fill, AnnotationColorJson stroke, IList<float> strokeDashArray, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, float strokeWidth, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, width, height, description, svgElement, fill, stroke, strokeDashArray, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeWidth, serializationConstructorMarker))
        {
        }
        /// <summary>
        /// Here only svgElement may be null. Fill and stroke are dereferenced directly, so passing
        /// null for either throws NullReferenceException before any native call. Each dash value is
        /// converted through ToKotlinNullable, and the result list is released after the call.
        /// </summary>
        private static Av2foundationAnnotationsSvgMeta__Internal BuildNative(float width, float height, string description, SvgRootElement svgElement, AnnotationColorJson fill, AnnotationColorJson stroke, IList<float> strokeDashArray, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, float strokeWidth)
        {
            using (var strokeDashArrayKotlin = strokeDashArray.ToKotlin(genericParam => genericParam.ToKotlinNullable()))
            using (var strokeMiterLimitKotlin = strokeMiterLimit.ToKotlinNullable())
            {
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.svgMeta.SvgMeta_(width, height, description, svgElement?.pointer.Ref ?? new (), fill.pointer.Ref, stroke.pointer.Ref, strokeDashArrayKotlin.Ref, strokeLineCap, strokeLineJoin, strokeMiterLimitKotlin.Ref, strokeWidth);
            }
        }


        /// <summary>
        /// Public entry point. It builds the native object with the values given, then wraps it
        /// through the item constructor, so properties still load lazily from native code.
        /// </summary>
        public SvgMeta(float width, float height, string description, SvgRootElement svgElement, AnnotationColorJson fill, AnnotationColorJson stroke, IList<float> strokeDashArray, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, float strokeWidth) : this(BuildNative(width, height, description, svgElement, fill, stroke, strokeDashArray, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeWidth))
        {
        }
        /// <summary>
        /// Sends this object's handle together with all eleven replacement values to the native
        /// Copy, and returns a new wrapper while this one keeps its handle. The null rules are the
        /// same as in the public constructor: svgElement may be null, but fill and stroke may not.
        /// </summary>
        public SvgMeta Copy(float width, float height, string description, SvgRootElement svgElement, AnnotationColorJson fill, AnnotationColorJson stroke, IList<float> strokeDashArray, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, float strokeWidth)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgMeta), "Accessing disposed object");
            using (var strokeDashArrayKotlin = strokeDashArray.ToKotlin(genericParam => genericParam.ToKotlinNullable()))
            using (var strokeMiterLimitKotlin = strokeMiterLimit.ToKotlinNullable())
            {
                return new SvgMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.svgMeta.Copy(pointer.Ref, width, height, description, svgElement?.pointer.Ref ?? new (), fill.pointer.Ref, stroke.pointer.Ref, strokeDashArrayKotlin.Ref, strokeLineCap, strokeLineJoin, strokeMiterLimitKotlin.Ref, strokeWidth));
            }
        }

        /// <summary>
        /// Compares against a raw native handle rather than a wrapper, so equality is decided on
        /// the native side.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgMeta), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.svgMeta.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// The hash is computed natively from this object's handle, which keeps it consistent with
        /// KotlinEquals.
        /// </summary>
        public int KotlinHashCode()
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgMeta), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.svgMeta.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// Serializes natively to a JSON string and releases the native string handle after
        /// conversion.
        /// </summary>
        public string ToJson()
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgMeta), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.svgMeta.ToJson(pointer.Ref).UnwrapStringAndDispose();
        }

        public string KotlinToString()
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgMeta), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.svgMeta.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Each Update method sends this handle and one new value to native code and wraps the
        /// returned handle in a new SvgMeta. The caller owns and must dispose the result, and this
        /// wrapper keeps its own handle.
        /// </summary>
        public SvgMeta UpdateBorderAlpha(float alpha)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgMeta), "Accessing disposed object");
            return new SvgMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.svgMeta.UpdateBorderAlpha(pointer.Ref, alpha));
        }

        /// <summary>
        /// The color is dereferenced directly, so it must not be null.
        /// </summary>
        public SvgMeta UpdateBorderColor(Color color)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgMeta), "Accessing disposed object");
            return new SvgMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.svgMeta.UpdateBorderColor(pointer.Ref, color.pointer.Ref));
        }

        public SvgMeta UpdateBorderDashArray(IList<float> dashArray)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgMeta), "Accessing disposed object");
            // The dash list is converted to a temporary native list that is released when the call
            // returns.
            using (var dashArrayKotlin = dashArray.ToKotlin(genericParam => genericParam.ToKotlinNullable()))
            {
                return new SvgMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.svgMeta.UpdateBorderDashArray(pointer.Ref, dashArrayKotlin.Ref));
            }
        }

        public SvgMeta UpdateBorderWidth(float width)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgMeta), "Accessing disposed object");
            return new SvgMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.svgMeta.UpdateBorderWidth(pointer.Ref, width));
        }

        public SvgMeta UpdateFillAlpha(float alpha)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgMeta), "Accessing disposed object");
            return new SvgMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.svgMeta.UpdateFillAlpha(pointer.Ref, alpha));
        }

        public SvgMeta UpdateFillColor(Color color)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgMeta), "Accessing disposed object");
            return new SvgMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.svgMeta.UpdateFillColor(pointer.Ref, color.pointer.Ref));
        }

        public SvgMeta UpdateSvg(SvgRootElement newElement)
        {
            // A null newElement is sent as a default ref, the same convention the constructors use
            // for svgElement.
            if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgMeta), "Accessing disposed object");
            return new SvgMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.svgMeta.UpdateSvg(pointer.Ref, newElement?.pointer.Ref ?? new ()));
        }

        public SvgMeta UpdateWidthHeight(Vector span)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgMeta), "Accessing disposed object");
            // span is dereferenced directly, so it must not be null.
            return new SvgMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.svgMeta.UpdateWidthHeight(pointer.Ref, span.pointer.Ref));
        }


        public partial class SvgMetaCompanion : KotlinWrapper
        {
            /// <summary>
            /// The reference owned by the companion wrapper, released in its OnDispose.
            /// </summary>
            internal readonly KotlinRef<Av2foundationAnnotationsSvgMetaCompanion__Internal> pointer;

            internal SvgMetaCompanion(Av2foundationAnnotationsSvgMetaCompanion__Internal item)
            {
                // Unlike SvgMeta, this constructor builds the KotlinRef directly with new instead
                // of calling Wrap.
                pointer = new KotlinRef<Av2foundationAnnotationsSvgMetaCompanion__Internal>(item);
            }

            internal override nint GetPinned() => pointer.Pinned;

            /// <summary>
            /// Obtains the companion instance through companion.Instance() and takes ownership of
            /// that handle.
            /// </summary>
            public SvgMetaCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.svgMeta.companion.Instance())
            {
            }

            protected override void OnDispose()
            {
                pointer?.Dispose();
            }

            public override string ToString()
            {
                // There is no native string call here, so both branches rely on base.ToString.
                if (isDisposed)
                    return "[Disposed!] " + base.ToString();
                return base.ToString();
            }

            public static bool IsCastableFrom(KotlinWrapper other)
            {
                // Same rule as SvgMeta.IsCastableFrom: null passes, and anything else is checked
                // against the native companion type.
                return (other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.svgMeta.companion.Type()));
            }

            public static SvgMetaCompanion TryCastFrom(KotlinWrapper other)
            {
                if (IsCastableFrom(other))
                    return FromPinned(other);
                else
                    return null;
            }

            public static SvgMetaCompanion CastFrom(KotlinWrapper other)
            {
                // Null gives null, and a failed type check throws InvalidCastException.
                if (other == null)
                    return null;
                var casted = TryCastFrom(other);
                if (casted == null)
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to SvgMetaCompanion");
                return casted;
            }

            internal static SvgMetaCompanion FromStableRef(nint stableRef)
            {
                // Wraps the resolved pinned handle directly, without taking a new reference.
                return new SvgMetaCompanion
                (
                    new Av2foundationAnnotationsSvgMetaCompanion__Internal{pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned}
                );
            }

            internal static SvgMetaCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                // A null argument or a default handle returns null. Otherwise the result holds its
                // own new reference.
                if (kotlinPinned == null || kotlinPinned.Pinned == default)
                    return null;
                return new SvgMetaCompanion
                (
                    new Av2foundationAnnotationsSvgMetaCompanion__Internal{pinned = kotlinPinned.CreateNewRef()}
                );
            }

            public SvgMetaCompanion CreateNewRef()
            {
                return FromPinned(this);
            }

            
            /// <summary>
            /// Returns the native serializer as a wrapped KotlinRef, and the caller is responsible
            /// for disposing it.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (this.isDisposed) throw new ObjectDisposedException(nameof(SvgMeta), "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.svgMeta.companion.Serializer(pointer.Ref).Wrap<KotlinxSerializationKSerializer__Internal>();
            }
        }
    }
}
