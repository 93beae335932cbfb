/*
 * Wraps a native Kotlin annotation style and geometry record (fill, stroke, size, text layout) so
 * C# code can read its fields and derive changed copies. Each property is backed by a Lazy that
 * makes one native getter call on first read and caches the converted result, so later reads never
 * cross the boundary again. Constructors and Copy convert nullable numbers and float lists into
 * temporary Kotlin values and pass them, with the colour wrappers' references, to a native
 * factory; the temporaries are disposed once it returns. Copy and every Update method return a new
 * RectMeta around the native result, and disposal releases the pointer plus any colour wrappers
 * already created. A nested companion wrapper exposes the serializer.
 */
using CodeGen;
using System;
using System.Collections.Immutable;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations {
    public partial class RectMeta : KotlinWrapper
    {
        /// <summary>
        /// Owning reference to the native object. GetPinned hands its handle to the casting helpers
        /// and FromPinned, and OnDispose releases it first.
        /// </summary>
        internal readonly KotlinRef< Av2foundationAnnotationsRectMeta__Internal> pointer;

        /// <summary>
        /// Per-field caches filled on first property read. Each factory checks isDisposed before
        /// its native call, but that check lives only inside the factory, so a value created before
        /// disposal is still returned from the cache afterwards. In Lazy's default thread-safety
        /// mode a factory runs at most once even under concurrent reads, and an exception it throws
        /// is cached and rethrown on later reads.
        /// </summary>
        private readonly System.Lazy<string > lazyContent;
        private readonly System.Lazy<string > lazyDescription;
        private readonly System.Lazy<AnnotationColorJson > lazyFill;
        private readonly System.Lazy<float? > lazyFontSize;
        private readonly System.Lazy<float > lazyHeight;
        private readonly System.Lazy<string > lazyHorizontalAlign;
        private readonly System.Lazy<float? > lazyLineSpacing;
        private readonly System.Lazy<float > lazyMeasurementInUnits;
        private readonly System.Lazy<float? > lazyRx;
        private readonly System.Lazy<float? > lazyRy;
        private readonly System.Lazy<AnnotationColorJson > lazyStroke;
        private readonly System.Lazy<ImmutableList<float> > lazyStrokeDashArray;
        private readonly System.Lazy<string > lazyStrokeLineCap;
        private readonly System.Lazy<string > lazyStrokeLineJoin;
        private readonly System.Lazy<float? > lazyStrokeMiterLimit;
        private readonly System.Lazy<float > lazyStrokeWidth;
        private readonly System.Lazy<AnnotationColorJson > lazyTextFill;
        private readonly System.Lazy<ImmutableList<float> > lazyTextPadding;
        private readonly System.Lazy<string > lazyVerticalAlign;
        private readonly System.Lazy<float > lazyWidth;
        private readonly System.Lazy<bool ? > lazyWrap;

        /// <summary>
        /// Raw handle taken from pointer; IsCastableFrom and FromPinned read it to identify the
        /// native object or take a new reference to it.
        /// </summary>
        internal override System.IntPtr GetPinned () {
            return pointer.Pinned;
        }

        public string Content
        {
            get
            {
                return lazyContent.Value;
            }
        }

        public string Description
        {
            get
            {
                return lazyDescription.Value;
            }
        }

        /// <summary>
        /// Returns the same AnnotationColorJson instance on every read. It is owned by this
        /// RectMeta and disposed with it in OnDispose.
        /// </summary>
        public AnnotationColorJson Fill
        {
            get
            {
                return lazyFill.Value;
            }
        }

        /// <summary>
        /// Null when the native value is absent; the conversion from a boxed native value is in the
        /// constructor's factory.
        /// </summary>
        public float? FontSize
        {
            get
            {
                return lazyFontSize.Value;
            }
        }

        public float Height
        {
            get
            {
                return lazyHeight.Value;
            }
        }

        public string HorizontalAlign
        {
            get
            {
                return lazyHorizontalAlign.Value;
            }
        }

        public float? LineSpacing
        {
            get
            {
                return lazyLineSpacing.Value;
            }
        }

        public float MeasurementInUnits
        {
            get
            {
                return lazyMeasurementInUnits.Value;
            }
        }

        public float? Rx
        {
            get
            {
                return lazyRx.Value;
            }
        }

        public float? Ry
        {
            get
            {
                return lazyRy.Value;
            }
        }

        public AnnotationColorJson Stroke
        {
            get
            {
                return lazyStroke.Value;
            }
        }

        /// <summary>
        /// Immutable list built element by element from the native list, so callers cannot change
        /// the cached contents.
        /// </summary>
        public ImmutableList<float> StrokeDashArray
        {
            get
            {
                return lazyStrokeDashArray.Value;
            }
        }

        public string StrokeLineCap
        {
            get
            {
                return lazyStrokeLineCap.Value;
            }
        }

        public string StrokeLineJoin
        {
            get
            {
                return lazyStrokeLineJoin.Value;
            }
        }

        public float? StrokeMiterLimit
        {
            get
            {
                return lazyStrokeMiterLimit.Value;
            }
        }

        public float StrokeWidth
        {
            get
            {
                return lazyStrokeWidth.Value;
            }
        }

        /// <summary>
        /// Unlike Fill and Stroke, this can be null: the factory returns null when the native
        /// colour pointer is zero.
        /// </summary>
        public AnnotationColorJson TextFill
        {
            get
            {
                return lazyTextFill.Value;
            }
        }

        public ImmutableList<float> TextPadding
        {
            get
            {
                return lazyTextPadding.Value;
            }
        }

        public string VerticalAlign
        {
            get
            {
                return lazyVerticalAlign.Value;
            }
        }

        public float Width
        {
            get
            {
                return lazyWidth.Value;
            }
        }

        /// <summary>
        /// Three states: true, false, or null when the native side holds no value.
        /// </summary>
        public bool ? Wrap
        {
            get
            {
                return lazyWrap.Value;
            }
        }

        /// <summary>
        /// Takes ownership of item through Wrap and then installs one lazy factory per property. No
        /// native getter runs here, so construction costs a single wrap however many fields are
        /// read later. The factories capture item and the model table, not pointer.
        /// </summary>
        internal RectMeta(Av2foundationAnnotationsRectMeta__Internal item)
        {
            this.pointer = item.Wrap();
            // Function table for this type, looked up once and captured by every factory below.
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeta;
            // Every factory has this shape: throw ObjectDisposedException if the wrapper was
            // disposed before the first read, otherwise call the native getter with the captured
            // item and convert its result.
            this.lazyContent =  new System.Lazy<string> (() => {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
                }
                return model.Get_Content.Invoke(item).UnwrapStringAndDispose();
            });
            this.lazyDescription =  new System.Lazy<string> (() => {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
                }
                return model.Get_Description.Invoke(item).UnwrapStringAndDispose();
            });
            this.lazyFill =  new System.Lazy<AnnotationColorJson> (() => {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
                }
                // The returned colour is wrapped in a new AnnotationColorJson held by the cache;
                // OnDispose disposes it only if this factory has run.
                return new AnnotationColorJson(model.Get_Fill.Invoke(item));
            });
            this.lazyFontSize =  new System.Lazy<float? > (() => {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
                }
                // The nullable result arrives as a boxed native value. The using block disposes
                // its wrapper right after conversion to float?, so no native temporary outlives
                // the read.
                using (var _param = model.Get_FontSize.Invoke(item).Wrap())
                {
                    return _param.AsAny().ToNullableFloat();
                }
            });
            this.lazyHeight =  new System.Lazy<float > (() => {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
                }
                // Plain float getters return the value directly, with nothing to dispose.
                return model.Get_Height.Invoke(item);
            });
            this.lazyHorizontalAlign =  new System.Lazy<string> (() => {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
                }
                return model.Get_HorizontalAlign.Invoke(item).UnwrapStringAndDispose();
            });
            this.lazyLineSpacing =  new System.Lazy<float? > (() => {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
                }
                using (var _param = model.Get_LineSpacing.Invoke(item).Wrap())
                {
                    return _param.AsAny().ToNullableFloat();
                }
            });
            this.lazyMeasurementInUnits =  new System.Lazy<float > (() => {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
                }
                return model.Get_MeasurementInUnits.Invoke(item);
            });
            this.lazyRx =  new System.Lazy<float? > (() => {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
                }
                using (var _param = model.Get_Rx.Invoke(item).Wrap())
                {
                    return _param.AsAny().ToNullableFloat();
                }
            });
            this.lazyRy =  new System.Lazy<float? > (() => {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
                }
                using (var _param = model.Get_Ry.Invoke(item).Wrap())
                {
                    return _param.AsAny().ToNullableFloat();
                }
            });
            this.lazyStroke =  new System.Lazy<AnnotationColorJson> (() => {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
                }
                return new AnnotationColorJson(model.Get_Stroke.Invoke(item));
            });
            this.lazyStrokeDashArray =  new System.Lazy<ImmutableList<float>> (() => {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
                }
                // The list wrapper is disposed only after every element has been converted with
                // ToFloat, so the cached ImmutableList holds managed floats alone.
                using (var _param = model.Get_StrokeDashArray.Invoke(item).Wrap())
                {
                    return _param.ToList<float >(x => x.ToFloat());
                }
            });
            this.lazyStrokeLineCap =  new System.Lazy<string> (() => {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
                }
                return model.Get_StrokeLineCap.Invoke(item).UnwrapStringAndDispose();
            });
            this.lazyStrokeLineJoin =  new System.Lazy<string> (() => {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
                }
                return model.Get_StrokeLineJoin.Invoke(item).UnwrapStringAndDispose();
            });
            this.lazyStrokeMiterLimit =  new System.Lazy<float? > (() => {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
                }
                using (var _param = model.Get_StrokeMiterLimit.Invoke(item).Wrap())
                {
                    return _param.AsAny().ToNullableFloat();
                }
            });
            this.lazyStrokeWidth =  new System.Lazy<float > (() => {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
                }
                return model.Get_StrokeWidth.Invoke(item);
            });
            this.lazyTextFill =  new System.Lazy<AnnotationColorJson> (() => {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
                }
                var textFillNative = model.Get_TextFill.Invoke(item);
                // A zero pinned pointer marks a missing text colour. Returning null instead of
                // wrapping it works with the null-conditional Dispose call in OnDispose.
                return textFillNative.pinned != System.IntPtr.Zero ? new AnnotationColorJson(textFillNative) : null;
            });
            this.lazyTextPadding =  new System.Lazy<ImmutableList<float>> (() => {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
                }
                using (var _param = model.Get_TextPadding.Invoke(item).Wrap())
                {
                    return _param.ToList<float >(x => x.ToFloat());
                }
            });
            this.lazyVerticalAlign =  new System.Lazy<string> (() => {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
                }
                return model.Get_VerticalAlign.Invoke(item).UnwrapStringAndDispose();
            });
            this.lazyWidth =  new System.Lazy<float > (() => {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
                }
                return model.Get_Width.Invoke(item);
            });
            this.lazyWrap =  new System.Lazy<bool ? > (() => {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
                }
                using (var _param = model.Get_Wrap.Invoke(item).Wrap())
                {
                    // Same boxed-value path as the nullable floats, ending in bool?.
                    return _param.AsAny().ToNullableBoolean();
                }
            });
        }

        /// <summary>
        /// Releases the native pointer, then disposes only those colour wrappers whose factories
        /// have already run. Reading Value on an uncreated Lazy would run its factory and make a
        /// native call during disposal. The string, number and list caches hold managed data and
        /// need no release.
        /// </summary>
        protected override void OnDispose() {
            this.pointer?.Dispose();
            if (lazyFill.IsValueCreated) {
                this.lazyFill.Value?.Dispose();
            }
            if (lazyStroke.IsValueCreated) {
                this.lazyStroke.Value?.Dispose();
            }
            if (lazyTextFill.IsValueCreated) {
                this.lazyTextFill.Value?.Dispose();
            }
        }

        /// <summary>
        /// Checks disposal itself because KotlinToString throws on a disposed object. A disposed
        /// wrapper instead returns a marker plus the base description, so logging it never throws.
        /// </summary>
        public override string ToString() {
            if (this.isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return KotlinToString();
        }

        /// <summary>
        /// True for null, which lets null pass through the casting helpers. Otherwise it asks the
        /// runtime whether the other object's handle is an instance of this type's native class.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeta.Type.Invoke());
        }

        /// <summary>
        /// Example: TryCastFrom(null) passes the check and FromPinned(null) returns null. A
        /// non-matching wrapper also gives null. A match gives a new RectMeta over the same native
        /// object through a fresh reference.
        /// </summary>
        public static RectMeta? TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return FromPinned(other);
            }
            return null;
        }

        /// <summary>
        /// Null input gives null and a match gives a new wrapper. A failed instance check throws
        /// InvalidCastException naming the source's runtime type.
        /// </summary>
        public static RectMeta? CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null) {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to RectMeta");
            }
            return result;
        }

        /// <summary>
        /// Resolves the stable reference to the live native object and wraps its pinned handle.
        /// There is no zero check, so this method never returns null itself.
        /// </summary>
        internal static RectMeta? FromStableRef (nint stableRef) {
            return new RectMeta(new Av2foundationAnnotationsRectMeta__Internal () {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
            });
        }

        /// <summary>
        /// Returns null when there is no source or its handle is zero. Otherwise it wraps the
        /// reference from CreateNewRef rather than the source's own handle, so the new wrapper and
        /// the source each dispose their own reference.
        /// </summary>
        internal static RectMeta? FromPinned (IKotlinPinned? kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
            return new RectMeta(new Av2foundationAnnotationsRectMeta__Internal () {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        /// <summary>
        /// Gives a second wrapper over the same native object; the caller owns it and must dispose
        /// it.
        /// </summary>
        public RectMeta? CreateNewRef () => FromPinned(this);

        /// <summary>
        /// Builds the native object through the factory that takes seen1 and a serialization
        /// constructor marker; both are passed through unchanged. A null fill, stroke or textFill
        /// is replaced by an empty KotlinRef, so each colour may be null on this path.
        /// </summary>
        private static Av2foundationAnnotationsRectMeta__Internal BuildNative(int seen1, float? rx, float? ry, string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, global::System.Collections.Generic.IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, float width, float height, string content, AnnotationColorJson textFill, float? fontSize, string verticalAlign, string horizontalAlign, bool? wrap, float? lineSpacing, global::System.Collections.Generic.IList<float> textPadding, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) {
            // Each nullable scalar and both float lists become temporary Kotlin values. They stay
            // alive until the native call returns and are then disposed in reverse order of
            // creation. List elements are converted one by one, each paired with true.
            using (var rxJ = rx.ToKotlinNullable())
            using (var ryJ = ry.ToKotlinNullable())
            using (var strokeMiterLimitJ = strokeMiterLimit.ToKotlinNullable())
            using (var strokeDashArrayJ = strokeDashArray.ToKotlin<float, KotlinFloat__Internal >(x => (x.ToKotlinNullable(), true)))
            using (var fontSizeJ = fontSize.ToKotlinNullable())
            using (var wrapJ = wrap.ToKotlinNullable())
            using (var lineSpacingJ = lineSpacing.ToKotlinNullable())
            using (var textPaddingJ = textPadding.ToKotlin<float, KotlinFloat__Internal >(x => (x.ToKotlinNullable(), true)))
            {
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeta.RectMeta.Invoke (seen1, rxJ.Ref, ryJ.Ref, description, (fill?.pointer ?? new KotlinRef < Av2foundationAnnotationsAnnotationColorJson__Internal > ()).Ref, strokeLineCap, strokeLineJoin, strokeMiterLimitJ.Ref, strokeDashArrayJ.Ref, strokeWidth, (stroke?.pointer ?? new KotlinRef < Av2foundationAnnotationsAnnotationColorJson__Internal > ()).Ref, width, height, content, (textFill?.pointer ?? new KotlinRef < Av2foundationAnnotationsAnnotationColorJson__Internal > ()).Ref, fontSizeJ.Ref, verticalAlign, horizontalAlign, wrapJ.Ref, lineSpacingJ.Ref, textPaddingJ.Ref, serializationConstructorMarker);
            }
        }

        /// <summary>
        /// Chains through BuildNative so the item constructor sets up the lazy fields on the newly
        /// built object.
        /// </summary>
        internal RectMeta(int seen1, float? rx, float? ry, string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, global::System.Collections.Generic.IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, float width, float height, string content, AnnotationColorJson textFill, float? fontSize, string verticalAlign, string horizontalAlign, bool? wrap, float? lineSpacing, global::System.Collections.Generic.IList<float> textPadding, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(RectMeta.BuildNative(seen1, rx, ry, description, fill, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, width, height, content, textFill, fontSize, verticalAlign, horizontalAlign, wrap, lineSpacing, textPadding, serializationConstructorMarker)) {
        }

        /// <summary>
        /// Factory for the public constructor. Only textFill may be null here, because fill.pointer
        /// and stroke.pointer are read directly. Strings are passed as they are.
        /// </summary>
        private static Av2foundationAnnotationsRectMeta__Internal BuildNative(float? rx, float? ry, string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, global::System.Collections.Generic.IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, float width, float height, string content, AnnotationColorJson textFill, float? fontSize, string verticalAlign, string horizontalAlign, bool? wrap, float? lineSpacing, global::System.Collections.Generic.IList<float> textPadding) {
            using (var rxJ = rx.ToKotlinNullable())
            using (var ryJ = ry.ToKotlinNullable())
            using (var strokeMiterLimitJ = strokeMiterLimit.ToKotlinNullable())
            using (var strokeDashArrayJ = strokeDashArray.ToKotlin<float, KotlinFloat__Internal >(x => (x.ToKotlinNullable(), true)))
            using (var fontSizeJ = fontSize.ToKotlinNullable())
            using (var wrapJ = wrap.ToKotlinNullable())
            using (var lineSpacingJ = lineSpacing.ToKotlinNullable())
            using (var textPaddingJ = textPadding.ToKotlin<float, KotlinFloat__Internal >(x => (x.ToKotlinNullable(), true)))
            {
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeta.RectMeta_.Invoke (rxJ.Ref, ryJ.Ref, description, fill.pointer.Ref, strokeLineCap, strokeLineJoin, strokeMiterLimitJ.Ref, strokeDashArrayJ.Ref, strokeWidth, stroke.pointer.Ref, width, height, content, (textFill?.pointer ?? new KotlinRef < Av2foundationAnnotationsAnnotationColorJson__Internal > ()).Ref, fontSizeJ.Ref, verticalAlign, horizontalAlign, wrapJ.Ref, lineSpacingJ.Ref, textPaddingJ.Ref);
            }
        }

        /// <summary>
        /// All twenty arguments are required; fill and stroke must be non-null, as BuildNative
        /// shows.
        /// </summary>
        public RectMeta(float? rx, float? ry, string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, global::System.Collections.Generic.IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, float width, float height, string content, AnnotationColorJson textFill, float? fontSize, string verticalAlign, string horizontalAlign, bool? wrap, float? lineSpacing, global::System.Collections.Generic.IList<float> textPadding) : this(RectMeta.BuildNative(rx, ry, description, fill, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, width, height, content, textFill, fontSize, verticalAlign, horizontalAlign, wrap, lineSpacing, textPadding)) {
        }

        /// <summary>
        /// Builds a new RectMeta with the native copy function from this object and every given
        /// argument. There are no defaults, so fields that should stay the same must be passed back
        /// in, for example from this object's properties. It throws if this wrapper is disposed,
        /// and fill and stroke must be non-null.
        /// </summary>
        public RectMeta Copy(float? rx, float? ry, string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, global::System.Collections.Generic.IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, float width, float height, string content, AnnotationColorJson textFill, float? fontSize, string verticalAlign, string horizontalAlign, bool? wrap, float? lineSpacing, global::System.Collections.Generic.IList<float> textPadding) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
            }
            using (var rxJ = rx.ToKotlinNullable())
            using (var ryJ = ry.ToKotlinNullable())
            using (var strokeMiterLimitJ = strokeMiterLimit.ToKotlinNullable())
            using (var strokeDashArrayJ = strokeDashArray.ToKotlin<float, KotlinFloat__Internal >(x => (x.ToKotlinNullable(), true)))
            using (var fontSizeJ = fontSize.ToKotlinNullable())
            using (var wrapJ = wrap.ToKotlinNullable())
            using (var lineSpacingJ = lineSpacing.ToKotlinNullable())
            using (var textPaddingJ = textPadding.ToKotlin<float, KotlinFloat__Internal >(x => (x.ToKotlinNullable(), true)))
            {
                return new RectMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeta.Copy.Invoke (pointer.Ref, rxJ.Ref, ryJ.Ref, description, fill.pointer.Ref, strokeLineCap, strokeLineJoin, strokeMiterLimitJ.Ref, strokeDashArrayJ.Ref, strokeWidth, stroke.pointer.Ref, width, height, content, (textFill?.pointer ?? new KotlinRef < Av2foundationAnnotationsAnnotationColorJson__Internal > ()).Ref, fontSizeJ.Ref, verticalAlign, horizontalAlign, wrapJ.Ref, lineSpacingJ.Ref, textPaddingJ.Ref));
            }
        }

        /// <summary>
        /// Equality is decided on the native side against a raw Kotlin object, not against a
        /// managed wrapper.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeta.KotlinEquals.Invoke(pointer.Ref, other);
        }

        /// <summary>
        /// Native hash, consistent with KotlinEquals; it throws once disposed.
        /// </summary>
        public int KotlinHashCode() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeta.KotlinHashCode.Invoke(pointer.Ref);
        }

        /// <summary>
        /// Serializes on the native side and returns the managed string.
        /// </summary>
        public string ToJson() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeta.ToJson.Invoke(pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Native string form; ToString calls it only while the wrapper is live.
        /// </summary>
        public string KotlinToString() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeta.KotlinToString.Invoke(pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Like every Update method below, this checks disposal, passes this object's reference and
        /// the argument to one native function, and wraps what it returns in a new RectMeta that
        /// the caller must dispose. Values already cached in this wrapper are not refreshed.
        /// </summary>
        public RectMeta UpdateBorderAlpha(float alpha) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
            }
            return new RectMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeta.UpdateBorderAlpha.Invoke(pointer.Ref, alpha));
        }

        /// <summary>
        /// The colour's pointer reference is read directly, so color must be non-null.
        /// </summary>
        public RectMeta UpdateBorderColor(Color color) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
            }
            return new RectMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeta.UpdateBorderColor.Invoke(pointer.Ref, color.pointer.Ref));
        }

        /// <summary>
        /// The dash list becomes a temporary native list. It is disposed after the call, by which
        /// point the new RectMeta already wraps the result.
        /// </summary>
        public RectMeta UpdateBorderDashArray(global::System.Collections.Generic.IList<float> dashArray) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
            }
            using (var dashArrayJ = dashArray.ToKotlin<float, KotlinFloat__Internal >(x => (x.ToKotlinNullable(), true)))
            {
                return new RectMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeta.UpdateBorderDashArray.Invoke(pointer.Ref, dashArrayJ.Ref));
            }
        }

        /// <summary>
        /// Scalar argument passed straight through; the result is a new wrapper.
        /// </summary>
        public RectMeta UpdateBorderWidth(float width) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
            }
            return new RectMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeta.UpdateBorderWidth.Invoke(pointer.Ref, width));
        }

        /// <summary>
        /// Alpha for the fill, passed as given with no range check on this side.
        /// </summary>
        public RectMeta UpdateFillAlpha(float alpha) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
            }
            return new RectMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeta.UpdateFillAlpha.Invoke(pointer.Ref, alpha));
        }

        /// <summary>
        /// color must be non-null because its pointer is read directly.
        /// </summary>
        public RectMeta UpdateFillColor(Color color) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
            }
            return new RectMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeta.UpdateFillColor.Invoke(pointer.Ref, color.pointer.Ref));
        }

        /// <summary>
        /// The string goes straight to the native call.
        /// </summary>
        public RectMeta UpdateText(string text) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
            }
            return new RectMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeta.UpdateText.Invoke(pointer.Ref, text));
        }

        /// <summary>
        /// color must be non-null because its pointer is read directly.
        /// </summary>
        public RectMeta UpdateTextColor(Color color) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
            }
            return new RectMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeta.UpdateTextColor.Invoke(pointer.Ref, color.pointer.Ref));
        }

        /// <summary>
        /// Size passed straight through; the result is a new wrapper.
        /// </summary>
        public RectMeta UpdateTextSize(float size) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
            }
            return new RectMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeta.UpdateTextSize.Invoke(pointer.Ref, size));
        }

        /// <summary>
        /// Both dimensions travel in one Vector, and span must be non-null because its pointer is
        /// read.
        /// </summary>
        public RectMeta UpdateWidthHeight(Vector span) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
            }
            return new RectMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeta.UpdateWidthHeight.Invoke(pointer.Ref, span.pointer.Ref));
        }

        public partial class RectMetaCompanion : KotlinWrapper
        {
            /// <summary>
            /// Reference to the native companion instance; released in OnDispose.
            /// </summary>
            internal readonly KotlinRef< Av2foundationAnnotationsRectMetaCompanion__Internal> pointer;

            /// <summary>
            /// Wraps item in a new KotlinRef directly, where RectMeta calls item.Wrap().
            /// </summary>
            internal RectMetaCompanion(Av2foundationAnnotationsRectMetaCompanion__Internal item)
            {
                pointer = new KotlinRef< Av2foundationAnnotationsRectMetaCompanion__Internal>(item);
            }

            internal override System.IntPtr GetPinned () {
                return pointer.Pinned;
            }

            /// <summary>
            /// Fetches the native companion instance on each construction and wraps it; each
            /// wrapper is disposed separately.
            /// </summary>
            public RectMetaCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeta.companion.Instance.Invoke()) {
            }

            protected override void OnDispose() {
                this.pointer?.Dispose();
            }

            /// <summary>
            /// Uses base.ToString in both states, with no native string call.
            /// </summary>
            public override string ToString() {
                if (this.isDisposed) {
                    return "[Disposed!] " + base.ToString();
                }
                return base.ToString();
            }

            /// <summary>
            /// Same null-passes rule as RectMeta.IsCastableFrom, checked against the companion's
            /// native type.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other) {
                return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeta.companion.Type.Invoke());
            }

            public static RectMeta.RectMetaCompanion? TryCastFrom(KotlinWrapper other) {
                if (IsCastableFrom(other)) {
                    return FromPinned(other);
                }
                return null;
            }

            public static RectMeta.RectMetaCompanion? CastFrom(KotlinWrapper other) {
                if (other == null) {
                    return null;
                }
                var result = TryCastFrom(other);
                if (result == null) {
                    throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to RectMetaCompanion");
                }
                return result;
            }

            internal static RectMeta.RectMetaCompanion? FromStableRef (nint stableRef) {
                return new RectMeta.RectMetaCompanion(new Av2foundationAnnotationsRectMetaCompanion__Internal () {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
                });
            }

            /// <summary>
            /// Same zero-handle rule and fresh reference as RectMeta.FromPinned.
            /// </summary>
            internal static RectMeta.RectMetaCompanion? FromPinned (IKotlinPinned? kotlinPinned) {
                if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
                return new RectMeta.RectMetaCompanion(new Av2foundationAnnotationsRectMetaCompanion__Internal () {
                    pinned = kotlinPinned.CreateNewRef()
                });
            }

            public RectMeta.RectMetaCompanion? CreateNewRef () => FromPinned(this);

            /// <summary>
            /// Returns the native serializer already wrapped in a KotlinRef, which the caller then
            /// owns. It throws once this companion is disposed.
            /// </summary>
            internal KotlinRef< KotlinxSerializationKSerializer__Internal> Serializer() {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("RectMeta", "Accessing disposed object");
                }
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.rectMeta.companion.Serializer.Invoke(pointer.Ref).Wrap();
            }
        }
    }
}
