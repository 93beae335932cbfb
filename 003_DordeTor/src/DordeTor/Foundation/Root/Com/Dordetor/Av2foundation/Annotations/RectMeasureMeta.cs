/*
 * Wraps a native rectangle-measurement annotation record behind a .NET class and reads its fields
 * through an interop model. The constructor keeps a handle to the native object and sets up one
 * lazy reader per property, so each field crosses the interop boundary only on first access and is
 * cached after that. Constructors and the Copy and Update* methods each ask the native side for an
 * object and wrap the result in a new instance that owns its own handle. The cast helpers and
 * FromPinned/FromStableRef adopt handles that already exist, and OnDispose releases the handle
 * plus any nested color wrappers that were created. A nested companion class exposes the type's
 * serializer.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers;
using AnnotationsNamespace = CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace;
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
    public partial class RectMeasureMeta : CodeGen.KotlinWrapper
    {
        /// <summary>
        /// Owning reference to the native object; every lazy reader, Copy, the Update* methods and
        /// the equality, hash and string calls pass pointer.Ref or the captured item, so none of
        /// them work once this is disposed.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsRectMeasureMeta__Internal> pointer;
        /// <summary>
        /// Each lazy field runs its factory at most once. Its isDisposed check therefore only
        /// guards the first read: a value read before disposal is still returned afterwards, while
        /// a first read after disposal throws, and the default Lazy mode caches that exception for
        /// later reads.
        /// </summary>
        private readonly Lazy<string> lazyDescription;
        /// <summary>
        /// Holds a nested wrapper that owns its own native reference, which is why OnDispose
        /// releases it. The same holds for lazyStroke.
        /// </summary>
        private readonly Lazy<AnnotationColorJson> lazyFill;
        private readonly Lazy<float> lazyHeight;
        private readonly Lazy<float> lazyMeasurementInUnits;
        /// <summary>
        /// Nullable because the native getter returns a boxed float that may be absent; the reader
        /// unboxes it to null or a value.
        /// </summary>
        private readonly Lazy<float?> lazyRx;
        private readonly Lazy<float?> lazyRy;
        private readonly Lazy<AnnotationColorJson> lazyStroke;
        /// <summary>
        /// Built as a fresh immutable list on first read, so changing the native object later does
        /// not change the list that was returned.
        /// </summary>
        private readonly Lazy<ImmutableList<float>> lazyStrokeDashArray;
        private readonly Lazy<string> lazyStrokeLineCap;
        private readonly Lazy<string> lazyStrokeLineJoin;
        private readonly Lazy<float?> lazyStrokeMiterLimit;
        private readonly Lazy<float> lazyStrokeWidth;
        private readonly Lazy<float> lazyWidth;
        /// <summary>
        /// Raw pinned handle that the base wrapper and the cast helpers use to identify the native
        /// instance.
        /// </summary>
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }
        public string Description
        {
            get => lazyDescription.Value;
        }
        public AnnotationColorJson Fill
        {
            get => lazyFill.Value;
        }
        public float Height
        {
            get => lazyHeight.Value;
        }
        public float MeasurementInUnits
        {
            get => lazyMeasurementInUnits.Value;
        }
        public float? Rx
        {
            get => lazyRx.Value;
        }
        public float? Ry
        {
            get => lazyRy.Value;
        }
        public AnnotationColorJson Stroke
        {
            get => lazyStroke.Value;
        }
        public ImmutableList<float> StrokeDashArray
        {
            get => lazyStrokeDashArray.Value;
        }
        public string StrokeLineCap
        {
            get => lazyStrokeLineCap.Value;
        }
        public string StrokeLineJoin
        {
            get => lazyStrokeLineJoin.Value;
        }
        public float? StrokeMiterLimit
        {
            get => lazyStrokeMiterLimit.Value;
        }
        public float StrokeWidth
        {
            get => lazyStrokeWidth.Value;
        }
        public float Width
        {
            get => lazyWidth.Value;
        }
        /// <summary>
        /// Core constructor that every other creation path funnels into. It wraps the raw item into
        /// the owning pointer and captures both item and the shared model accessor in each lazy
        /// factory, so any later read goes back to this exact native object.
        /// </summary>
        internal RectMeasureMeta(CodeGen.Av2foundationAnnotationsRectMeasureMeta__Internal item)
        {
            pointer = item.Wrap();
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeasureMeta;
            lazyDescription = new Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("RectMeasureMeta", "Accessing disposed object");
                // Converts the returned native string to a .NET string and releases the native
                // string in the same call, so nothing stays allocated after the read. The two
                // stroke string readers work the same way.
                return model.Get_Description(item).UnwrapStringAndDispose();
            }
            );
            lazyFill = new Lazy<AnnotationColorJson>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("RectMeasureMeta", "Accessing disposed object");
                // Each first read of Fill creates a new color wrapper around the returned
                // reference. This instance owns that wrapper and frees it in OnDispose.
                return new AnnotationColorJson(model.Get_Fill(item));
            }
            );
            lazyHeight = new Lazy<float>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("RectMeasureMeta", "Accessing disposed object");
                return model.Get_Height(item);
            }
            );
            lazyMeasurementInUnits = new Lazy<float>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("RectMeasureMeta", "Accessing disposed object");
                return model.Get_MeasurementInUnits(item);
            }
            );
            lazyRx = new Lazy<float?>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("RectMeasureMeta", "Accessing disposed object");
                // The boxed float handle only needs to live while it is unboxed, and the using
                // declaration releases it when the lambda returns.
                using var castTarget = model.Get_Rx(item).Wrap<CodeGen.KotlinFloat__Internal>();
                return castTarget.AsAny().ToNullableFloat();
            }
            );
            lazyRy = new Lazy<float?>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("RectMeasureMeta", "Accessing disposed object");
                using var castTarget = model.Get_Ry(item).Wrap<CodeGen.KotlinFloat__Internal>();
                return castTarget.AsAny().ToNullableFloat();
            }
            );
            lazyStroke = new Lazy<AnnotationColorJson>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("RectMeasureMeta", "Accessing disposed object");
                return new AnnotationColorJson(model.Get_Stroke(item));
            }
            );
            lazyStrokeDashArray = new Lazy<ImmutableList<float>>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("RectMeasureMeta", "Accessing disposed object");
                // The native list handle is released at the end of the lambda. ToList copies each
                // element into a .NET float first, so the returned list does not depend on that
                // handle.
                using var dashArrayRef = model.Get_StrokeDashArray(item).Wrap<CodeGen.KotlinCollectionsList__Internal>();
                return dashArrayRef.ToList(x => x.ToFloat());
            }
            );
            lazyStrokeLineCap = new Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("RectMeasureMeta", "Accessing disposed object");
                return model.Get_StrokeLineCap(item).UnwrapStringAndDispose();
            }
            );
            lazyStrokeLineJoin = new Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("RectMeasureMeta", "Accessing disposed object");
                return model.Get_StrokeLineJoin(item).UnwrapStringAndDispose();
            }
            );
            lazyStrokeMiterLimit = new Lazy<float?>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("RectMeasureMeta", "Accessing disposed object");
                using var castTarget = model.Get_StrokeMiterLimit(item).Wrap<CodeGen.KotlinFloat__Internal>();
                return castTarget.AsAny().ToNullableFloat();
            }
            );
            lazyStrokeWidth = new Lazy<float>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("RectMeasureMeta", "Accessing disposed object");
                return model.Get_StrokeWidth(item);
            }
            );
            lazyWidth = new Lazy<float>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("RectMeasureMeta", "Accessing disposed object");
                return model.Get_Width(item);
            }
            );
        }
        /// <summary>
        /// Only Fill and Stroke are disposed, because they are the only cached values that hold
        /// native references. Checking IsValueCreated first avoids running a factory during
        /// disposal, which would make a needless native call or throw once isDisposed is set.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyFill.IsValueCreated)
                lazyFill.Value?.Dispose();
            if (lazyStroke.IsValueCreated)
                lazyStroke.Value?.Dispose();
        }
        /// <summary>
        /// A disposed instance can no longer reach the native side, so it falls back to the base
        /// text with a marker. Otherwise it uses the native string form.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed)
                return "[Disposed!] " + base.ToString();
            return this.KotlinToString();
        }
        /// <summary>
        /// Returns true for null, so the cast helpers treat null as castable. Otherwise it asks the
        /// native runtime whether the pinned handle is an instance of this type.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
        {
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeasureMeta.Type());
        }
        /// <summary>
        /// For null input, IsCastableFrom is true and FromPinned(null) returns null, so the result
        /// is null rather than an exception. A handle of the wrong type also yields null.
        /// </summary>
        public static RectMeasureMeta TryCastFrom(CodeGen.KotlinWrapper other)
        {
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }
        /// <summary>
        /// Null maps to null. A non-null wrapper of the wrong type throws InvalidCastException
        /// instead of returning null as TryCastFrom does.
        /// </summary>
        public static RectMeasureMeta CastFrom(CodeGen.KotlinWrapper other)
        {
            if (other == null)
                return null;
            var casted = TryCastFrom(other);
            if (casted == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to RectMeasureMeta");
            return casted;
        }
        /// <summary>
        /// Adopts a native object addressed by a stable reference and uses its pinned handle
        /// directly, without asking for an extra reference.
        /// </summary>
        internal static RectMeasureMeta FromStableRef(IntPtr stableRef)
        {
            return new RectMeasureMeta(new CodeGen.Av2foundationAnnotationsRectMeasureMeta__Internal
            {
                pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            }
            );
        }
        /// <summary>
        /// Returns null for a missing wrapper or a zero handle. Otherwise it asks the source for a
        /// new reference, so the new wrapper and the source can be disposed independently.
        /// </summary>
        internal static RectMeasureMeta FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                return null;
            return new RectMeasureMeta(new CodeGen.Av2foundationAnnotationsRectMeasureMeta__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            }
            );
        }
        /// <summary>
        /// Produces a second wrapper over the same native object, with its own reference and its
        /// own lazy caches.
        /// </summary>
        public RectMeasureMeta CreateNewRef()
        {
            return FromPinned(this);
        }
        /// <summary>
        /// Builder for the constructor that takes the serializer's seen1 mask and marker. A null
        /// fill or stroke is passed as an empty reference rather than dereferenced.
        /// </summary>
        static CodeGen.Av2foundationAnnotationsRectMeasureMeta__Internal BuildNative(int seen1, float? rx, float? ry, string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, float width, float height, CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            // The nullable boxes and the converted list are disposed only when the method returns,
            // after the native constructor has consumed them. Releasing them before that call
            // would hand the constructor dead references.
            using var kotlinNullable = rx.ToKotlinNullable();
            using var kotlinNullable1 = ry.ToKotlinNullable();
            using var kotlinNullable2 = strokeMiterLimit.ToKotlinNullable();
            using var elements1 = strokeDashArray.ToKotlin<float, CodeGen.KotlinFloat__Internal>(genericParam => (genericParam.ToKotlinNullable(), true));
            var constructor = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeasureMeta.RectMeasureMeta;
            // Borrows the existing color wrapper's reference; ownership of fill stays with the
            // caller.
            var fillRef = fill?.pointer ?? new CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsAnnotationColorJson__Internal>();
            var strokeRef = stroke?.pointer ?? new CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsAnnotationColorJson__Internal>();
            return constructor(seen1, kotlinNullable.Ref, kotlinNullable1.Ref, description, fillRef.Ref, strokeLineCap, strokeLineJoin, kotlinNullable2.Ref, elements1.Ref, strokeWidth, strokeRef.Ref, width, height, serializationConstructorMarker);
        }
        /// <summary>
        /// Chained through BuildNative because a constructor initializer can only call a static
        /// method. The resulting native item then goes through the core constructor.
        /// </summary>
        internal RectMeasureMeta(int seen1, float? rx, float? ry, string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, float width, float height, CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, rx, ry, description, fill, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, width, height, serializationConstructorMarker))
        {
        }
        /// <summary>
        /// Builds the native object for the public constructor. Unlike the seen1 overload, it reads
        /// fill.pointer and stroke.pointer directly.
        /// </summary>
        static CodeGen.Av2foundationAnnotationsRectMeasureMeta__Internal BuildNative(float? rx, float? ry, string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, float width, float height)
        {
            using var kotlinNullable = rx.ToKotlinNullable();
            using var kotlinNullable1 = ry.ToKotlinNullable();
            using var kotlinNullable2 = strokeMiterLimit.ToKotlinNullable();
            using var elements1 = strokeDashArray.ToKotlin<float, CodeGen.KotlinFloat__Internal>(genericParam => (genericParam.ToKotlinNullable(), true));
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeasureMeta.RectMeasureMeta_(kotlinNullable.Ref, kotlinNullable1.Ref, description, fill.pointer.Ref, strokeLineCap, strokeLineJoin, kotlinNullable2.Ref, elements1.Ref, strokeWidth, stroke.pointer.Ref, width, height);
        }
        public RectMeasureMeta(float? rx, float? ry, string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, float width, float height) : this(BuildNative(rx, ry, description, fill, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, width, height))
        {
        }
        /// <summary>
        /// Throws if this instance is disposed, then passes its own reference together with every
        /// replacement value to the native copy routine. The result is wrapped as a new, separately
        /// owned instance. The temporary boxes live until that native call has returned.
        /// </summary>
        public RectMeasureMeta Copy(float? rx, float? ry, string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, float width, float height)
        {
            if (isDisposed)
                throw new ObjectDisposedException("RectMeasureMeta", "Accessing disposed object");
            using var kotlinNullable = rx.ToKotlinNullable();
            using var kotlinNullable1 = ry.ToKotlinNullable();
            using var kotlinNullable2 = strokeMiterLimit.ToKotlinNullable();
            using var elements1 = strokeDashArray.ToKotlin<float, CodeGen.KotlinFloat__Internal>(genericParam => (genericParam.ToKotlinNullable(), true));
            return new RectMeasureMeta(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeasureMeta.Copy(pointer.Ref, kotlinNullable.Ref, kotlinNullable1.Ref, description, fill.pointer.Ref, strokeLineCap, strokeLineJoin, kotlinNullable2.Ref, elements1.Ref, strokeWidth, stroke.pointer.Ref, width, height));
        }
        /// <summary>
        /// Compares against a raw native object rather than a wrapper, so callers must supply the
        /// other side's native handle.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
        {
            if (isDisposed)
                throw new ObjectDisposedException("RectMeasureMeta", "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeasureMeta.KotlinEquals(pointer.Ref, other);
        }
        /// <summary>
        /// Hash computed natively, so it matches KotlinEquals rather than .NET reference equality.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed)
                throw new ObjectDisposedException("RectMeasureMeta", "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeasureMeta.KotlinHashCode(pointer.Ref);
        }
        public string ToJson()
        {
            if (isDisposed)
                throw new ObjectDisposedException("RectMeasureMeta", "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeasureMeta.ToJson(pointer.Ref).UnwrapStringAndDispose();
        }
        public string KotlinToString()
        {
            if (isDisposed)
                throw new ObjectDisposedException("RectMeasureMeta", "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeasureMeta.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
        /// <summary>
        /// Like every Update* method below, this checks disposal and then wraps whatever object the
        /// native update returns as a new instance. The caller then holds two wrappers that must
        /// each be disposed separately.
        /// </summary>
        public RectMeasureMeta UpdateBorderAlpha(float alpha)
        {
            if (isDisposed)
                throw new ObjectDisposedException("RectMeasureMeta", "Accessing disposed object");
            return new RectMeasureMeta(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeasureMeta.UpdateBorderAlpha(pointer.Ref, alpha));
        }
        public RectMeasureMeta UpdateBorderColor(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color color)
        {
            if (isDisposed)
                throw new ObjectDisposedException("RectMeasureMeta", "Accessing disposed object");
            return new RectMeasureMeta(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeasureMeta.UpdateBorderColor(pointer.Ref, color.pointer.Ref));
        }
        public RectMeasureMeta UpdateBorderDashArray(IList<float> dashArray)
        {
            if (isDisposed)
                throw new ObjectDisposedException("RectMeasureMeta", "Accessing disposed object");
            // The dash list is converted to a native list that exists only for the duration of the
            // native update call.
            using var dashArrayRef = dashArray.ToKotlin<float, CodeGen.KotlinFloat__Internal>(genericParam => (genericParam.ToKotlinNullable(), true));
            return new RectMeasureMeta(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeasureMeta.UpdateBorderDashArray(pointer.Ref, dashArrayRef.Ref));
        }
        public RectMeasureMeta UpdateBorderWidth(float width)
        {
            if (isDisposed)
                throw new ObjectDisposedException("RectMeasureMeta", "Accessing disposed object");
            return new RectMeasureMeta(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeasureMeta.UpdateBorderWidth(pointer.Ref, width));
        }
        public RectMeasureMeta UpdateFillAlpha(float alpha)
        {
            if (isDisposed)
                throw new ObjectDisposedException("RectMeasureMeta", "Accessing disposed object");
            return new RectMeasureMeta(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeasureMeta.UpdateFillAlpha(pointer.Ref, alpha));
        }
        public RectMeasureMeta UpdateFillColor(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color color)
        {
            if (isDisposed)
                throw new ObjectDisposedException("RectMeasureMeta", "Accessing disposed object");
            return new RectMeasureMeta(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeasureMeta.UpdateFillColor(pointer.Ref, color.pointer.Ref));
        }
        /// <summary>
        /// The width and height come from a single vector argument whose native reference is passed
        /// as is.
        /// </summary>
        public RectMeasureMeta UpdateWidthHeight(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector span)
        {
            if (isDisposed)
                throw new ObjectDisposedException("RectMeasureMeta", "Accessing disposed object");
            return new RectMeasureMeta(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeasureMeta.UpdateWidthHeight(pointer.Ref, span.pointer.Ref));
        }
        /// <summary>
        /// A companion wrapper from the Kotlin `Companion`.
        /// </summary>
        public partial class RectMeasureMetaCompanion : CodeGen.KotlinWrapper
        {
            internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsRectMeasureMetaCompanion__Internal> pointer;

            /// <summary>
            /// Wraps the item in a fresh reference object, unlike the outer class, which uses
            /// item.Wrap().
            /// </summary>
            internal RectMeasureMetaCompanion(CodeGen.Av2foundationAnnotationsRectMeasureMetaCompanion__Internal item)
            {
                pointer = new CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsRectMeasureMetaCompanion__Internal>(item);
            }
            internal override IntPtr GetPinned()
            {
                return pointer.Pinned;
            }
            /// <summary>
            /// Obtains the native singleton instance, so each parameterless construction wraps the
            /// same native object under a new reference.
            /// </summary>
            public RectMeasureMetaCompanion() : this(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeasureMeta.companion.Instance())
            {
            }
            protected override void OnDispose()
            {
                pointer?.Dispose();
            }
            public override string ToString()
            {
                if (isDisposed)
                    return "[Disposed!] " + base.ToString();
                return base.ToString();
            }
            public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
            {
                return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeasureMeta.companion.Type());
            }
            public static RectMeasureMeta.RectMeasureMetaCompanion TryCastFrom(CodeGen.KotlinWrapper other)
            {
                if (IsCastableFrom(other))
                    return FromPinned(other);
                return null;
            }
            public static RectMeasureMeta.RectMeasureMetaCompanion CastFrom(CodeGen.KotlinWrapper other)
            {
                if (other == null)
                    return null;
                var casted = TryCastFrom(other);
                if (casted == null)
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to RectMeasureMetaCompanion");
                return casted;
            }
            /// <summary>
            /// Adopts the pinned handle behind a stable reference without taking an extra
            /// reference, the same pattern as the outer FromStableRef.
            /// </summary>
            internal static RectMeasureMeta.RectMeasureMetaCompanion FromStableRef(IntPtr stableRef)
            {
                return new RectMeasureMeta.RectMeasureMetaCompanion(new CodeGen.Av2foundationAnnotationsRectMeasureMetaCompanion__Internal
                {
                    pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                }
                );
            }
            /// <summary>
            /// Null or a zero handle yields null. Otherwise a new reference is taken, so this
            /// companion wrapper and the source are disposed independently.
            /// </summary>
            internal static RectMeasureMeta.RectMeasureMetaCompanion FromPinned(CodeGen.IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                    return null;
                return new RectMeasureMeta.RectMeasureMetaCompanion(new CodeGen.Av2foundationAnnotationsRectMeasureMetaCompanion__Internal
                {
                    pinned = kotlinPinned.CreateNewRef()
                }
                );
            }
            public RectMeasureMeta.RectMeasureMetaCompanion CreateNewRef()
            {
                return FromPinned(this);
            }
            /// <summary>
            /// Returns a wrapped serializer reference that the caller owns and must release. Any
            /// disposed check fails with the outer type's name in its message.
            /// </summary>
            internal CodeGen.KotlinRef<CodeGen.KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (isDisposed)
                    throw new ObjectDisposedException("RectMeasureMeta", "Accessing disposed object");
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeasureMeta.companion.Serializer(pointer.Ref).Wrap<CodeGen.KotlinxSerializationKSerializer__Internal>();
            }
        }
    }
}
