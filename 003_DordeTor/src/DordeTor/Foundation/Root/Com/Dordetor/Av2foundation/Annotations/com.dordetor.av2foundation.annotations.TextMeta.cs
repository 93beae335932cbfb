/*
 * TextMeta wraps a native Kotlin text-annotation object reached through a KotlinRef handle. Each
 * public property reads its value from the native model on first access and caches it.
 * Constructors either adopt an existing native handle or build one through a BuildNative overload,
 * which converts nullable floats, booleans and float lists to Kotlin boxed forms that live only
 * for the duration of the native call. Copy and the Update methods leave this wrapper's fields
 * untouched and return a new TextMeta around the native object the call returns. Disposal releases
 * the handle and any colour wrappers already created, and the nested companion wrapper exposes the
 * serializer.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers;
using static CodeGen.PinnedExtensions;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
    public partial class TextMeta : KotlinWrapper
    {
        /// <summary>
        /// Owning reference to the native object. Every native call passes pointer.Ref, and
        /// GetPinned exposes the pinned address used by the cast checks and by FromPinned when
        /// another wrapper is made from this one.
        /// </summary>
        internal readonly KotlinRef<Av2foundationAnnotationsTextMeta__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// One cache per property, filled by the factory set up in the constructor. Lazy&lt;T&gt;
        /// built from a delegate alone runs that factory at most once, even under concurrent reads.
        /// The disposed check sits inside each factory, so a value read before disposal is still
        /// returned from the cache afterwards; only the first read after disposal throws.
        /// </summary>
        private readonly Lazy<string> lazyContent;
        private readonly Lazy<string> lazyDescription;
        private readonly Lazy<AnnotationColorJson> lazyFill;
        private readonly Lazy<float?> lazyFontSize;
        private readonly Lazy<float> lazyHeight;
        private readonly Lazy<string> lazyHorizontalAlign;
        private readonly Lazy<float?> lazyLineSpacing;
        private readonly Lazy<AnnotationColorJson> lazyStroke;
        private readonly Lazy<ImmutableList<float>> lazyStrokeDashArray;
        private readonly Lazy<string> lazyStrokeLineCap;
        private readonly Lazy<string> lazyStrokeLineJoin;
        private readonly Lazy<float?> lazyStrokeMiterLimit;
        private readonly Lazy<float> lazyStrokeWidth;
        /// <summary>
        /// Nullable because the native getter can return a zero pointer, which the factory maps to
        /// null.
        /// </summary>
        private readonly Lazy<AnnotationColorJson?> lazyTextFill;
        private readonly Lazy<ImmutableList<float>> lazyTextPadding;
        private readonly Lazy<string> lazyVerticalAlign;
        private readonly Lazy<float> lazyWidth;
        private readonly Lazy<bool?> lazyWrap;

        /// <summary>
        /// Each getter forces its Lazy. The first read crosses into native code; later reads return
        /// the cached managed value.
        /// </summary>
        public string Content => lazyContent.Value;
        public string Description => lazyDescription.Value;
        public AnnotationColorJson Fill => lazyFill.Value;
        public float? FontSize => lazyFontSize.Value;
        public float Height => lazyHeight.Value;
        public string HorizontalAlign => lazyHorizontalAlign.Value;
        public float? LineSpacing => lazyLineSpacing.Value;
        public AnnotationColorJson Stroke => lazyStroke.Value;
        public ImmutableList<float> StrokeDashArray => lazyStrokeDashArray.Value;
        public string StrokeLineCap => lazyStrokeLineCap.Value;
        public string StrokeLineJoin => lazyStrokeLineJoin.Value;
        public float? StrokeMiterLimit => lazyStrokeMiterLimit.Value;
        public float StrokeWidth => lazyStrokeWidth.Value;
        public AnnotationColorJson? TextFill => lazyTextFill.Value;
        public ImmutableList<float> TextPadding => lazyTextPadding.Value;
        public string VerticalAlign => lazyVerticalAlign.Value;
        public float Width => lazyWidth.Value;
        public bool? Wrap => lazyWrap.Value;

        /// <summary>
        /// Adopts an already created native object. Wrap takes ownership of item into pointer,
        /// while the factories below capture the raw item struct and pass it straight to the model
        /// getters.
        /// </summary>
        internal TextMeta(Av2foundationAnnotationsTextMeta__Internal item)
        {
            pointer = item.Wrap();
            // The accessor table is looked up once here and captured by every factory closure, so
            // property reads skip the path lookup.
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.textMeta;

            lazyContent = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
                // The native string is converted to a managed string and its native copy released
                // in one step, so the cached value holds no native resource.
                return model.Get_Content(item).UnwrapStringAndDispose();
            });

            lazyDescription = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
                return model.Get_Description(item).UnwrapStringAndDispose();
            });

            lazyFill = new Lazy<AnnotationColorJson>(() => {
                if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
                // The colour wrapper created here belongs to this TextMeta and is released in
                // OnDispose, so callers should not dispose Fill themselves.
                return new AnnotationColorJson(model.Get_Fill(item));
            });

            lazyFontSize = new Lazy<float?>(() => {
                if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
                // The getter returns a boxed, possibly absent Kotlin float. The using releases
                // that box when the factory returns, after ToNullableFloat has copied it out as a
                // C# float? that is null when the native value is absent.
                using var kotlinFloat = model.Get_FontSize(item).Wrap();
                return kotlinFloat.AsAny().ToNullableFloat();
            });

            lazyHeight = new Lazy<float>(() => {
                if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
                // Primitive fields come back as plain floats, so no wrapping or release is needed.
                return model.Get_Height(item);
            });

            lazyHorizontalAlign = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
                return model.Get_HorizontalAlign(item).UnwrapStringAndDispose();
            });

            lazyLineSpacing = new Lazy<float?>(() => {
                if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
                using var kotlinFloat = model.Get_LineSpacing(item).Wrap();
                return kotlinFloat.AsAny().ToNullableFloat();
            });

            lazyStroke = new Lazy<AnnotationColorJson>(() => {
                if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
                return new AnnotationColorJson(model.Get_Stroke(item));
            });

            lazyStrokeDashArray = new Lazy<ImmutableList<float>>(() => {
                if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
                // The native list is wrapped only long enough to copy each element into an
                // ImmutableList<float> through ToFloat; the using then releases it.
                using var list = model.Get_StrokeDashArray(item).Wrap();
                return list.ToList((x) => x.ToFloat());
            });

            lazyStrokeLineCap = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
                return model.Get_StrokeLineCap(item).UnwrapStringAndDispose();
            });

            lazyStrokeLineJoin = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
                return model.Get_StrokeLineJoin(item).UnwrapStringAndDispose();
            });

            lazyStrokeMiterLimit = new Lazy<float?>(() => {
                if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
                using var kotlinFloat = model.Get_StrokeMiterLimit(item).Wrap();
                return kotlinFloat.AsAny().ToNullableFloat();
            });

            lazyStrokeWidth = new Lazy<float>(() => {
                if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
                return model.Get_StrokeWidth(item);
            });

            lazyTextFill = new Lazy<AnnotationColorJson?>(() => {
                if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
                // A zero pinned address means the native field holds no colour.
                var textFill = model.Get_TextFill(item);
                // Returning null here instead of wrapping the zero handle is what makes TextFill
                // null, and it keeps OnDispose from disposing an empty wrapper.
                return textFill.pinned != IntPtr.Zero ? new AnnotationColorJson(textFill) : null;
            });

            lazyTextPadding = new Lazy<ImmutableList<float>>(() => {
                if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
                using var list = model.Get_TextPadding(item).Wrap();
                return list.ToList((x) => x.ToFloat());
            });

            lazyVerticalAlign = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
                return model.Get_VerticalAlign(item).UnwrapStringAndDispose();
            });

            lazyWidth = new Lazy<float>(() => {
                if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
                return model.Get_Width(item);
            });

            lazyWrap = new Lazy<bool?>(() => {
                if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
                // The native boolean is boxed and may be absent, giving three states: true, false
                // or null.
                using var kotlinBoolean = model.Get_Wrap(item).Wrap();
                return kotlinBoolean.AsAny().ToNullableBoolean();
            });
        }

        /// <summary>
        /// Releases the owned handle, then the three colour wrappers, the only cached values that
        /// own native objects. The strings, floats and lists were copied into managed values when
        /// read. Testing IsValueCreated first stops disposal from running a factory, and so a
        /// native read, just to dispose its result.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();

            if (lazyFill.IsValueCreated) lazyFill.Value?.Dispose();

            if (lazyStroke.IsValueCreated) lazyStroke.Value?.Dispose();

            // TextFill may hold null even when created, hence the null-conditional Dispose.
            if (lazyTextFill.IsValueCreated) lazyTextFill.Value?.Dispose();
        }

        /// <summary>
        /// After disposal this avoids any native call and returns a marker plus the base text;
        /// otherwise it returns the native object's own string form.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return this.KotlinToString();
        }

        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) reaches FromPinned(null) and returns null.
        /// For any other wrapper the native runtime checks its pinned object against the TextMeta
        /// type.
        /// </summary>
        public static new bool IsCastableFrom([AllowNull] KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.textMeta.Type());
        }

        public static new TextMeta? TryCastFrom([AllowNull] KotlinWrapper other)
        {
            // Returns a new wrapper with its own reference on success; the wrapper passed in is
            // not consumed and keeps its own lifetime.
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        /// <summary>
        /// Null in gives null out. A non-null wrapper of another type fails TryCastFrom and becomes
        /// an InvalidCastException naming its runtime type.
        /// </summary>
        public static new TextMeta? CastFrom([AllowNull] KotlinWrapper other)
        {
            if (other == null)  return null;
            var result = TryCastFrom(other);
            return result ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to TextMeta");
        }

        /// <summary>
        /// Resolves the stable reference to a pinned object through the runtime and wraps it. There
        /// is no zero-address check here, unlike FromPinned.
        /// </summary>
        internal static TextMeta? FromStableRef(IntPtr stableRef)
        {
            return new TextMeta(new Av2foundationAnnotationsTextMeta__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        /// <summary>
        /// A null source or a zero pinned address yields null. Otherwise CreateNewRef gives the new
        /// wrapper its own reference instead of reusing the source's pinned address.
        /// </summary>
        internal static TextMeta? FromPinned(IKotlinPinned? kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new TextMeta(new Av2foundationAnnotationsTextMeta__Internal { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// Returns a second wrapper over the same native object, holding its own reference and
        /// disposable separately from this one.
        /// </summary>
        public TextMeta? CreateNewRef()
        {
            return FromPinned(this);
        }

        /// <summary>
        /// Builder for the serialization path: seen1 and the serialization marker are passed
        /// through unchanged to the native constructor. A null fill, textFill or stroke is sent as
        /// the Ref of a fresh empty KotlinRef, so no argument is left undefined.
        /// </summary>
        private static Av2foundationAnnotationsTextMeta__Internal BuildNative(
            int seen1,
            string description,
            string content,
            AnnotationColorJson fill,
            AnnotationColorJson? textFill,
            float? fontSize,
            string verticalAlign,
            string horizontalAlign,
            bool? wrap,
            float? lineSpacing,
            IList<float> textPadding,
            string strokeLineCap,
            string strokeLineJoin,
            float? strokeMiterLimit,
            IList<float> strokeDashArray,
            float strokeWidth,
            AnnotationColorJson stroke,
            float width,
            float height,
            KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            // These usings close only when the method returns, which happens after the native call
            // below has completed. The boxed values therefore stay alive for the whole call and
            // are released afterwards.
            using var fontSize_internal = fontSize.ToKotlinNullable();
            using var wrap_internal = wrap.ToKotlinNullable();
            using var lineSpacing_internal = lineSpacing.ToKotlinNullable();
            // Each float in the list is boxed through ToKotlinNullable to build a native list of
            // Kotlin floats; the native list itself is released at method exit.
            using var textPadding_internal = textPadding.ToKotlin<float, KotlinFloat__Internal>((float genericParam) => (genericParam.ToKotlinNullable(), true));
            using var strokeMiterLimit_internal = strokeMiterLimit.ToKotlinNullable();
            using var strokeDashArray_internal = strokeDashArray.ToKotlin<float, KotlinFloat__Internal>((float genericParam) => (genericParam.ToKotlinNullable(), true));

            // The serialization-path constructor entry; the public path below uses TextMeta_
            // instead.
            var call = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.textMeta.TextMeta;

            // Strings and primitive floats are passed directly; only objects and boxed values go
            // through their Ref.
            return call(
                seen1,
                description,
                content,
                (fill?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref,
                (textFill?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref,
                fontSize_internal.Ref,
                verticalAlign,
                horizontalAlign,
                wrap_internal.Ref,
                lineSpacing_internal.Ref,
                textPadding_internal.Ref,
                strokeLineCap,
                strokeLineJoin,
                strokeMiterLimit_internal.Ref,
                strokeDashArray_internal.Ref,
                strokeWidth,
                (stroke?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref,
                width,
                height,
                serializationConstructorMarker
            );
        }

        /// <summary>
        /// BuildNative runs before the chained constructor, so the native object exists before the
        /// handle is adopted and the lazy factories are set up.
        /// </summary>
        internal TextMeta(
            int seen1,
            string description,
            string content,
            AnnotationColorJson fill,
            AnnotationColorJson? textFill,
            float? fontSize,
            string verticalAlign,
            string horizontalAlign,
            bool? wrap,
            float? lineSpacing,
            IList<float> textPadding,
            string strokeLineCap,
            string strokeLineJoin,
            float? strokeMiterLimit,
            IList<float> strokeDashArray,
            float strokeWidth,
            AnnotationColorJson stroke,
            float width,
            float height,
            KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker
        ) : this(BuildNative(seen1, description, content, fill, textFill, fontSize, verticalAlign, horizontalAlign, wrap, lineSpacing, textPadding, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, width, height, serializationConstructorMarker))
        {
        }

        /// <summary>
        /// Builder for the public constructor. Unlike the serialization overload it reads
        /// fill.pointer and stroke.pointer directly, so both must be non-null or a
        /// NullReferenceException is thrown. textFill may be null and is then sent as an empty
        /// reference.
        /// </summary>
        private static Av2foundationAnnotationsTextMeta__Internal BuildNative(
            string description,
            string content,
            AnnotationColorJson fill,
            AnnotationColorJson? textFill,
            float? fontSize,
            string verticalAlign,
            string horizontalAlign,
            bool? wrap,
            float? lineSpacing,
            IList<float> textPadding,
            string strokeLineCap,
            string strokeLineJoin,
            float? strokeMiterLimit,
            IList<float> strokeDashArray,
            float strokeWidth,
            AnnotationColorJson stroke,
            float width,
            float height)
        {
            // Same conversions as the serialization builder. The boxes and lists are released once
            // the native call below has returned.
            using var fontSize_internal = fontSize.ToKotlinNullable();
            using var wrap_internal = wrap.ToKotlinNullable();
            using var lineSpacing_internal = lineSpacing.ToKotlinNullable();
            using var textPadding_internal = textPadding.ToKotlin<float, KotlinFloat__Internal>((float genericParam) => (genericParam.ToKotlinNullable(), true));
            using var strokeMiterLimit_internal = strokeMiterLimit.ToKotlinNullable();
            using var strokeDashArray_internal = strokeDashArray.ToKotlin<float, KotlinFloat__Internal>((float genericParam) => (genericParam.ToKotlinNullable(), true));

            var call = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.textMeta.TextMeta_;

            return call(
                description,
                content,
                fill.pointer.Ref,
                (textFill?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref,
                fontSize_internal.Ref,
                verticalAlign,
                horizontalAlign,
                wrap_internal.Ref,
                lineSpacing_internal.Ref,
                textPadding_internal.Ref,
                strokeLineCap,
                strokeLineJoin,
                strokeMiterLimit_internal.Ref,
                strokeDashArray_internal.Ref,
                strokeWidth,
                stroke.pointer.Ref,
                width,
                height
            );
        }

        /// <summary>
        /// Creates a new native text annotation from managed values. The new TextMeta owns the
        /// resulting handle and holds no reference to the passed colour wrappers beyond the
        /// constructor call.
        /// </summary>
        public TextMeta(
            string description,
            string content,
            AnnotationColorJson fill,
            AnnotationColorJson? textFill,
            float? fontSize,
            string verticalAlign,
            string horizontalAlign,
            bool? wrap,
            float? lineSpacing,
            IList<float> textPadding,
            string strokeLineCap,
            string strokeLineJoin,
            float? strokeMiterLimit,
            IList<float> strokeDashArray,
            float strokeWidth,
            AnnotationColorJson stroke,
            float width,
            float height
        ) : this(BuildNative(description, content, fill, textFill, fontSize, verticalAlign, horizontalAlign, wrap, lineSpacing, textPadding, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, width, height))
        {
        }

        /// <summary>
        /// Asks the native side for a copy built from this object with every field supplied by the
        /// caller, and wraps the result in a new TextMeta. This wrapper's cached values are not
        /// changed. As in the public constructor, fill and stroke must be non-null while textFill
        /// may be null.
        /// </summary>
        public TextMeta Copy(string description, string content, AnnotationColorJson fill, AnnotationColorJson? textFill, float? fontSize, string verticalAlign, string horizontalAlign, bool? wrap, float? lineSpacing, IList<float> textPadding, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, float width, float height)
        {
            // The disposed check comes before any conversion, so nothing native is allocated for a
            // disposed instance.
            if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
            using var fontSizeInternal = fontSize.ToKotlinNullable();
            using var wrapInternal = wrap.ToKotlinNullable();
            using var lineSpacingInternal = lineSpacing.ToKotlinNullable();
            using var textPaddingInternal = textPadding.ToKotlin<float, KotlinFloat__Internal>((float genericParam) => (genericParam.ToKotlinNullable(), true));
            using var strokeMiterLimitInternal = strokeMiterLimit.ToKotlinNullable();
            using var strokeDashArrayInternal = strokeDashArray.ToKotlin<float, KotlinFloat__Internal>((float genericParam) => (genericParam.ToKotlinNullable(), true));
            return new TextMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.textMeta.Copy(
                pointer.Ref,
                description,
                content,
                fill.pointer.Ref,
                (textFill?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref,
                fontSizeInternal.Ref,
                verticalAlign,
                horizontalAlign,
                wrapInternal.Ref,
                lineSpacingInternal.Ref,
                textPaddingInternal.Ref,
                strokeLineCap,
                strokeLineJoin,
                strokeMiterLimitInternal.Ref,
                strokeDashArrayInternal.Ref,
                strokeWidth,
                stroke.pointer.Ref,
                width,
                height
            ));
        }

        /// <summary>
        /// Equality is decided on the native side between this object and another. other may be
        /// null and is passed through as is.
        /// </summary>
        internal bool KotlinEquals([AllowNull] KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.textMeta.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// Hash code computed natively, so it agrees with KotlinEquals rather than with managed
        /// reference identity.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.textMeta.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// Serializes the native object to JSON text and releases the native string after
        /// converting it.
        /// </summary>
        public string ToJson()
        {
            if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.textMeta.ToJson(pointer.Ref).UnwrapStringAndDispose();
        }

        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.textMeta.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Like every Update method below, this sends this object and the argument to native code
        /// and wraps the returned object in a new TextMeta. The caller then owns both wrappers and
        /// must dispose each.
        /// </summary>
        public TextMeta UpdateBorderAlpha(float alpha)
        {
            if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
            return new TextMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.textMeta.UpdateBorderAlpha(pointer.Ref, alpha));
        }

        public TextMeta UpdateBorderColor(Color color)
        {
            if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
            // The colour is passed by its native reference, so a null color throws a
            // NullReferenceException before the native call.
            return new TextMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.textMeta.UpdateBorderColor(pointer.Ref, color.pointer.Ref));
        }

        public TextMeta UpdateBorderDashArray(IList<float> dashArray)
        {
            if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
            // The dash array is converted to a native list of boxed floats and released after the
            // call returns, as in the builders.
            using var dashArrayInternal = dashArray.ToKotlin<float, KotlinFloat__Internal>((float genericParam) => (genericParam.ToKotlinNullable(), true));
            return new TextMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.textMeta.UpdateBorderDashArray(pointer.Ref, dashArrayInternal.Ref));
        }

        public TextMeta UpdateBorderWidth(float width)
        {
            if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
            return new TextMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.textMeta.UpdateBorderWidth(pointer.Ref, width));
        }

        public TextMeta UpdateFillAlpha(float alpha)
        {
            if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
            return new TextMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.textMeta.UpdateFillAlpha(pointer.Ref, alpha));
        }

        public TextMeta UpdateFillColor(Color color)
        {
            if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
            return new TextMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.textMeta.UpdateFillColor(pointer.Ref, color.pointer.Ref));
        }

        public TextMeta UpdateText(string text)
        {
            if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
            return new TextMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.textMeta.UpdateText(pointer.Ref, text));
        }

        public TextMeta UpdateTextColor(Color color)
        {
            if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
            return new TextMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.textMeta.UpdateTextColor(pointer.Ref, color.pointer.Ref));
        }

        public TextMeta UpdateTextSize(float size)
        {
            if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
            return new TextMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.textMeta.UpdateTextSize(pointer.Ref, size));
        }

        public TextMeta UpdateWidthHeight(Vector span)
        {
            if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
            // The width and height come from a single Vector, passed by its native reference.
            return new TextMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.textMeta.UpdateWidthHeight(pointer.Ref, span.pointer.Ref));
        }

        // nested companion object

        public partial class TextMetaCompanion : KotlinWrapper
        {
            /// <summary>
            /// Owning reference to the companion object. Unlike TextMeta, this constructor wraps
            /// item with new KotlinRef rather than Wrap.
            /// </summary>
            internal readonly KotlinRef<Av2foundationAnnotationsTextMetaCompanion__Internal> pointer;

            internal TextMetaCompanion(Av2foundationAnnotationsTextMetaCompanion__Internal item)
            {
                pointer = new KotlinRef<Av2foundationAnnotationsTextMetaCompanion__Internal>(item);
            }
            internal override IntPtr GetPinned() => pointer.Pinned;

            /// <summary>
            /// Fetches the companion instance from the native runtime and wraps it.
            /// </summary>
            public TextMetaCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.textMeta.companion.Instance())
            {
            }

            protected override void OnDispose()
            {
                pointer?.Dispose();
            }

            public override string ToString()
            {
                // The companion has no native string form here, so both states fall back to the
                // base text; disposal only adds the marker.
                if (isDisposed) return "[Disposed!] " + base.ToString();
                return base.ToString();
            }

            /// <summary>
            /// Null counts as castable, as in TextMeta; otherwise the native runtime checks the
            /// object against the companion type.
            /// </summary>
            public static new bool IsCastableFrom([AllowNull] KotlinWrapper other)
            {
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.textMeta.companion.Type());
            }

            public static new TextMeta.TextMetaCompanion? TryCastFrom([AllowNull] KotlinWrapper other)
            {
                return IsCastableFrom(other) ? FromPinned(other) : null;
            }

            /// <summary>
            /// Null returns null, while a non-null wrapper of another type throws
            /// InvalidCastException.
            /// </summary>
            public static new TextMeta.TextMetaCompanion? CastFrom([AllowNull] KotlinWrapper other)
            {
                if (other == null)  return null;
                var result = TryCastFrom(other);
                return result ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to TextMetaCompanion");
            }

            internal static new TextMeta.TextMetaCompanion? FromStableRef(IntPtr stableRef)
            {
                return new TextMeta.TextMetaCompanion(new Av2foundationAnnotationsTextMetaCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
            }

            /// <summary>
            /// Null or a zero address yields null; otherwise the new companion wrapper takes its
            /// own reference through CreateNewRef.
            /// </summary>
            internal static new TextMeta.TextMetaCompanion? FromPinned(IKotlinPinned? kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
                return new TextMeta.TextMetaCompanion(new Av2foundationAnnotationsTextMetaCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });
            }

            public TextMeta.TextMetaCompanion? CreateNewRef()
            {
                return FromPinned(this);
            }

            /// <summary>
            /// Returns the native serializer wrapped in a new KotlinRef. The caller owns that
            /// reference and is responsible for disposing it.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (isDisposed) throw new ObjectDisposedException("TextMeta", "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.textMeta.companion.Serializer(pointer.Ref).Wrap();
            }
        }
    }
}
