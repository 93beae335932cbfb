/*
 * Wraps a handle to an ellipse annotation and exposes its text, size, stroke, fill and layout
 * fields as read-only properties. Each property reads the Kotlin-side model the first time it is
 * used and keeps that value. A wrapper is made in one of two ways: it adopts an existing handle
 * (the internal constructor, FromPinned or FromStableRef), or BuildNative creates a new object
 * from managed arguments. Copy and the Update methods never change this wrapper; each returns a
 * new EllipseMeta around the model's result. OnDispose releases the handle and any color wrappers
 * already created, and the nested companion wrapper exposes the serializer.
 */
using CodeGen;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations {
    public partial class EllipseMeta : KotlinWrapper {
        /// <summary>
        /// The cast helpers use this to read the raw pinned pointer, through IsCastableFrom and
        /// through TryCastFrom passing this wrapper on to FromPinned.
        /// </summary>
        internal override System.IntPtr GetPinned() => pointer.Pinned;
        /// <summary>
        /// Handle for the whole lifetime of the wrapper; every instance method passes pointer.Ref
        /// to the model, and OnDispose disposes it. The lazy factories below capture the
        /// constructor's item directly rather than reading this field.
        /// </summary>
        internal readonly KotlinRef<Av2foundationAnnotationsEllipseMeta__Internal> pointer;
        /// <summary>
        /// Each property has a Lazy made with the default constructor, so it is thread-safe and the
        /// factory runs at most once. A value read before disposal keeps coming back after
        /// disposal, because the isDisposed check sits only inside the factory. If the first read
        /// happens after disposal, the ObjectDisposedException is cached, and every later read
        /// throws it again.
        /// </summary>
        readonly Lazy<string> lazyContent;
        readonly Lazy<string> lazyDescription;
        readonly Lazy<AnnotationColorJson> lazyFill;
        readonly Lazy<float?> lazyFontSize;
        readonly Lazy<float> lazyHeight;
        readonly Lazy<string> lazyHorizontalAlign;
        readonly Lazy<float?> lazyLineSpacing;
        readonly Lazy<float> lazyMeasurementInUnits;
        readonly Lazy<AnnotationColorJson> lazyStroke;
        readonly Lazy<ImmutableList<float>> lazyStrokeDashArray;
        readonly Lazy<string> lazyStrokeLineCap;
        readonly Lazy<string> lazyStrokeLineJoin;
        readonly Lazy<float?> lazyStrokeMiterLimit;
        readonly Lazy<float> lazyStrokeWidth;
        readonly Lazy<AnnotationColorJson> lazyTextFill;
        readonly Lazy<ImmutableList<float>> lazyTextPadding;
        readonly Lazy<string> lazyVerticalAlign;
        readonly Lazy<float> lazyWidth;
        readonly Lazy<bool?> lazyWrap;
        /// <summary>
        /// The properties only forward to Lazy.Value; the first read of each one makes a single
        /// call to the model.
        /// </summary>
        public string Content => lazyContent.Value;
        public string Description => lazyDescription.Value;
        public AnnotationColorJson Fill => lazyFill.Value;
        public float? FontSize => lazyFontSize.Value;
        public float Height => lazyHeight.Value;
        public string HorizontalAlign => lazyHorizontalAlign.Value;
        public float? LineSpacing => lazyLineSpacing.Value;
        public float MeasurementInUnits => lazyMeasurementInUnits.Value;
        public AnnotationColorJson Stroke => lazyStroke.Value;
        public ImmutableList<float> StrokeDashArray => lazyStrokeDashArray.Value;
        public string StrokeLineCap => lazyStrokeLineCap.Value;
        public string StrokeLineJoin => lazyStrokeLineJoin.Value;
        public float? StrokeMiterLimit => lazyStrokeMiterLimit.Value;
        public float StrokeWidth => lazyStrokeWidth.Value;
        public AnnotationColorJson TextFill => lazyTextFill.Value;
        public ImmutableList<float> TextPadding => lazyTextPadding.Value;
        public string VerticalAlign => lazyVerticalAlign.Value;
        public float Width => lazyWidth.Value;
        public bool? Wrap => lazyWrap.Value;
        /// <summary>
        /// Adopts an existing handle and only sets up the lazy factories here; no field is read
        /// from the model until its property is first accessed.
        /// </summary>
        internal EllipseMeta(Av2foundationAnnotationsEllipseMeta__Internal item) {
            this.pointer = item.Wrap();
            // The model accessor is looked up once and captured by every factory closure below.
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ellipseMeta;
            this.lazyContent =
                new Lazy<string>(() => {
                    // A property first read after disposal throws here, so the model is never
                    // called with a released handle.
                    if (isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
                    // Strings go through UnwrapStringAndDispose, the same path used by ToJson and
                    // KotlinToString, so the managed property holds only the resulting string.
                    return model.Get_Content(item).UnwrapStringAndDispose();
                });
            this.lazyDescription =
                new Lazy<string>(() => {
                    if (isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
                    return model.Get_Description(item).UnwrapStringAndDispose();
                });
            // Fill is always wrapped without a zero-pointer check, unlike TextFill below. The
            // AnnotationColorJson it creates is disposed in OnDispose once it has been created.
            this.lazyFill =
                new Lazy<AnnotationColorJson>(() => {
                    if (isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
                    return new AnnotationColorJson(model.Get_Fill(item));
                });
            this.lazyFontSize =
                new Lazy<float?>(() => {
                    if (isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
                    // The nullable float comes back as a handle that is wrapped, converted with
                    // ToNullableFloat, and disposed by the using block before the value is cached.
                    using (var temp = model.Get_FontSize(item).Wrap()) {
                        return temp.AsAny().ToNullableFloat();
                    }
                });
            this.lazyHeight =
                new Lazy<float>(() => {
                    if (isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
                    // Plain float fields such as Height come straight from the model, with no
                    // handle to release.
                    return model.Get_Height(item);
                });
            this.lazyHorizontalAlign =
                new Lazy<string>(() => {
                    if (isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
                    return model.Get_HorizontalAlign(item).UnwrapStringAndDispose();
                });
            this.lazyLineSpacing =
                new Lazy<float?>(() => {
                    if (isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
                    using (var temp = model.Get_LineSpacing(item).Wrap()) {
                        return temp.AsAny().ToNullableFloat();
                    }
                });
            this.lazyMeasurementInUnits =
                new Lazy<float>(() => {
                    if (isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
                    return model.Get_MeasurementInUnits(item);
                });
            this.lazyStroke =
                new Lazy<AnnotationColorJson>(() => {
                    if (isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
                    return new AnnotationColorJson(model.Get_Stroke(item));
                });
            this.lazyStrokeDashArray =
                new Lazy<ImmutableList<float>>(() => {
                    if (isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
                    // Each element is converted with ToFloat into an ImmutableList. The list
                    // handle is disposed when the using block ends, so the cached list does not
                    // depend on it.
                    using (var temp = model.Get_StrokeDashArray(item).Wrap()) {
                        return temp.ToList(x => x.ToFloat());
                    }
                });
            this.lazyStrokeLineCap =
                new Lazy<string>(() => {
                    if (isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
                    return model.Get_StrokeLineCap(item).UnwrapStringAndDispose();
                });
            this.lazyStrokeLineJoin =
                new Lazy<string>(() => {
                    if (isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
                    return model.Get_StrokeLineJoin(item).UnwrapStringAndDispose();
                });
            this.lazyStrokeMiterLimit =
                new Lazy<float?>(() => {
                    if (isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
                    using (var temp = model.Get_StrokeMiterLimit(item).Wrap()) {
                        return temp.AsAny().ToNullableFloat();
                    }
                });
            this.lazyStrokeWidth =
                new Lazy<float>(() => {
                    if (isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
                    return model.Get_StrokeWidth(item);
                });
            this.lazyTextFill =
                new Lazy<AnnotationColorJson>(() => {
                    if (isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
                    // TextFill is optional. If the returned struct has a zero pinned pointer, the
                    // property is null instead of a wrapper, so callers must handle null here but
                    // not for Fill or Stroke.
                    return new Func<AnnotationColorJson>(() => {
                        Av2foundationAnnotationsAnnotationColorJson__Internal temp;
                        return (temp = model.Get_TextFill(item)).pinned != IntPtr.Zero ? new AnnotationColorJson(temp) : null;
                    })();
                });
            this.lazyTextPadding =
                new Lazy<ImmutableList<float>>(() => {
                    if (isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
                    using (var temp = model.Get_TextPadding(item).Wrap()) {
                        return temp.ToList(x => x.ToFloat());
                    }
                });
            this.lazyVerticalAlign =
                new Lazy<string>(() => {
                    if (isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
                    return model.Get_VerticalAlign(item).UnwrapStringAndDispose();
                });
            this.lazyWidth =
                new Lazy<float>(() => {
                    if (isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
                    return model.Get_Width(item);
                });
            this.lazyWrap =
                new Lazy<bool?>(() => {
                    if (isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
                    // Wrap is read the same way as the nullable floats but converted with
                    // ToNullableBoolean, so it can be true, false or null.
                    using (var temp = model.Get_Wrap(item).Wrap()) {
                        return temp.AsAny().ToNullableBoolean();
                    }
                });
        }
        /// <summary>
        /// Releases the handle and then the three AnnotationColorJson wrappers, the only cached
        /// values that need disposing. Strings, floats and immutable lists are plain managed
        /// values.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
            // IsValueCreated is checked first so that disposal never runs a factory just to get a
            // value to dispose. The null-conditional covers TextFill, whose cached value can be
            // null.
            if (this.lazyFill.IsValueCreated) this.lazyFill.Value?.Dispose();
            if (this.lazyStroke.IsValueCreated) this.lazyStroke.Value?.Dispose();
            if (this.lazyTextFill.IsValueCreated) this.lazyTextFill.Value?.Dispose();
        }
        public override string ToString() {
            // Checked before KotlinToString, which throws ObjectDisposedException on a disposed
            // wrapper; ToString falls back to the base text instead of throwing.
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return this.KotlinToString();
        }
        /// <summary>
        /// Returns true for null, so TryCastFrom(null) and CastFrom(null) both give null instead of
        /// failing. Otherwise it asks the library whether the pinned object is an instance of the
        /// ellipse type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) =>
            other == null ||
            Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ellipseMeta.Type());
        /// <summary>
        /// If the type check passes, the result is a new wrapper from FromPinned; if it fails, the
        /// result is null.
        /// </summary>
        public static EllipseMeta TryCastFrom(KotlinWrapper other) =>
            IsCastableFrom(other) ? FromPinned(other) : null;
        /// <summary>
        /// For null input it returns null. For an object of another type, TryCastFrom gives null,
        /// so the ?? throw raises InvalidCastException naming the runtime type.
        /// </summary>
        public static EllipseMeta CastFrom(KotlinWrapper other) =>
            other == null ? null : TryCastFrom(other) ??
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to EllipseMeta");
        /// <summary>
        /// Resolves the stable reference through the library and wraps the resulting pinned
        /// pointer. Unlike FromPinned, there is no null or zero check here.
        /// </summary>
        internal static new EllipseMeta FromStableRef(System.IntPtr stableRef) =>
            new EllipseMeta(new Av2foundationAnnotationsEllipseMeta__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
            });
        /// <summary>
        /// Returns null when the source is null or its pointer is IntPtr.Zero. Otherwise the new
        /// wrapper gets a pointer from CreateNewRef on the source rather than the source's own
        /// pinned value, and it has its own OnDispose.
        /// </summary>
        internal static new EllipseMeta FromPinned(IKotlinPinned kotlinPinned) =>
            kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new EllipseMeta(new Av2foundationAnnotationsEllipseMeta__Internal {
                pinned = kotlinPinned.CreateNewRef(),
            });
        /// <summary>
        /// Gives a second, separately disposable wrapper over the same object, or null if this
        /// wrapper's pointer is zero. It does not check isDisposed first.
        /// </summary>
        public EllipseMeta CreateNewRef() => FromPinned(this);
        /// <summary>
        /// Builds the object through the model entry point that takes seen1 and a serialization
        /// constructor marker. Here a null fill, stroke or textFill is passed as the Ref of an
        /// empty KotlinRef instead of throwing.
        /// </summary>
        static Av2foundationAnnotationsEllipseMeta__Internal BuildNative(int seen1, string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, float width, float height, string content, AnnotationColorJson textFill, float? fontSize, string verticalAlign, string horizontalAlign, bool? wrap, float? lineSpacing, IList<float> textPadding, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) {
            // Nullable values and float lists are turned into temporary handles. These are
            // disposed as soon as the model call returns, so they live only for the duration of
            // that call.
            using (var temp__3 = strokeMiterLimit.ToKotlinNullable())
            using (var temp__4 = strokeDashArray.ToKotlin(x => (PrimitiveExtensions.ToKotlinNullable(x), true)))
            using (var temp__7 = fontSize.ToKotlinNullable())
            using (var temp__10 = wrap.ToKotlinNullable())
            using (var temp__11 = lineSpacing.ToKotlinNullable())
            using (var temp__12 = textPadding.ToKotlin(x => (PrimitiveExtensions.ToKotlinNullable(x), true))) return
                Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ellipseMeta.EllipseMeta(seen1, description, (fill?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref, strokeLineCap, strokeLineJoin, temp__3.Ref, temp__4.Ref, strokeWidth, (stroke?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref, width, height, content, (textFill?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref, temp__7.Ref, verticalAlign, horizontalAlign, temp__10.Ref, temp__11.Ref, temp__12.Ref, serializationConstructorMarker);
        }
        /// <summary>
        /// Internal constructor for the serialization path; it builds the object with the seen1
        /// variant of BuildNative and then adopts the result.
        /// </summary>
        internal EllipseMeta(int seen1, string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, float width, float height, string content, AnnotationColorJson textFill, float? fontSize, string verticalAlign, string horizontalAlign, bool? wrap, float? lineSpacing, IList<float> textPadding, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, description, fill, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, width, height, content, textFill, fontSize, verticalAlign, horizontalAlign, wrap, lineSpacing, textPadding, serializationConstructorMarker)) { }
        /// <summary>
        /// Builds the object through the public EllipseMeta_ entry point. Fill and stroke are read
        /// through their pointer with no null check, so passing null for either throws
        /// NullReferenceException in C#; textFill may be null.
        /// </summary>
        static Av2foundationAnnotationsEllipseMeta__Internal BuildNative(string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, float width, float height, string content, AnnotationColorJson textFill, float? fontSize, string verticalAlign, string horizontalAlign, bool? wrap, float? lineSpacing, IList<float> textPadding) {
            using (var temp__3 = strokeMiterLimit.ToKotlinNullable())
            using (var temp__4 = strokeDashArray.ToKotlin(x => (PrimitiveExtensions.ToKotlinNullable(x), true)))
            using (var temp__7 = fontSize.ToKotlinNullable())
            using (var temp__10 = wrap.ToKotlinNullable())
            using (var temp__11 = lineSpacing.ToKotlinNullable())
            using (var temp__12 = textPadding.ToKotlin(x => (PrimitiveExtensions.ToKotlinNullable(x), true))) return
                Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ellipseMeta.EllipseMeta_(description, fill.pointer!.Ref, strokeLineCap, strokeLineJoin, temp__3.Ref, temp__4.Ref, strokeWidth, stroke.pointer!.Ref, width, height, content, (textFill?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref, temp__7.Ref, verticalAlign, horizontalAlign, temp__10.Ref, temp__11.Ref, temp__12.Ref);
        }
        /// <summary>
        /// Public constructor: every field must be supplied, with null allowed only where the
        /// nullable types and the textFill handling permit it. The new object is then adopted like
        /// any other handle.
        /// </summary>
        public EllipseMeta(string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, float width, float height, string content, AnnotationColorJson textFill, float? fontSize, string verticalAlign, string horizontalAlign, bool? wrap, float? lineSpacing, IList<float> textPadding) : this(BuildNative(description, fill, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, width, height, content, textFill, fontSize, verticalAlign, horizontalAlign, wrap, lineSpacing, textPadding)) { }
        /// <summary>
        /// Returns a new EllipseMeta built by the model from this object and the supplied values.
        /// This wrapper and its cached properties stay as they were, and the caller owns the
        /// returned wrapper.
        /// </summary>
        public EllipseMeta Copy(string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, float width, float height, string content, AnnotationColorJson textFill, float? fontSize, string verticalAlign, string horizontalAlign, bool? wrap, float? lineSpacing, IList<float> textPadding) {
            // Checked before any temporary conversion is made, so a disposed wrapper fails without
            // allocating handles.
            if (this.isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
            // The same conversions as in BuildNative; the temporaries are released when the using
            // block ends, after the new object has been returned.
            using (var temp__3 = strokeMiterLimit.ToKotlinNullable())
            using (var temp__4 = strokeDashArray.ToKotlin(x => (PrimitiveExtensions.ToKotlinNullable(x), true)))
            using (var temp__7 = fontSize.ToKotlinNullable())
            using (var temp__10 = wrap.ToKotlinNullable())
            using (var temp__11 = lineSpacing.ToKotlinNullable())
            using (var temp__12 = textPadding.ToKotlin(x => (PrimitiveExtensions.ToKotlinNullable(x), true))) {
                return
                    new EllipseMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ellipseMeta.Copy(this.pointer.Ref, description, fill.pointer!.Ref, strokeLineCap, strokeLineJoin, temp__3.Ref, temp__4.Ref, strokeWidth, stroke.pointer!.Ref, width, height, content, (textFill?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref, temp__7.Ref, verticalAlign, horizontalAlign, temp__10.Ref, temp__11.Ref, temp__12.Ref));
            }
        }
        /// <summary>
        /// Internal because the argument is a raw internal handle rather than a wrapper. Equality
        /// is decided by the model, not by comparing the managed properties.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
            return
                Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ellipseMeta.KotlinEquals(this.pointer.Ref, other);
        }
        /// <summary>
        /// Hash code computed by the model, matching KotlinEquals rather than the managed wrapper's
        /// default.
        /// </summary>
        public int KotlinHashCode() {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
            return
                Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ellipseMeta.KotlinHashCode(this.pointer.Ref);
        }
        /// <summary>
        /// Serializes through the model and returns the result as a managed string; it throws
        /// ObjectDisposedException after disposal.
        /// </summary>
        public string ToJson() {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
            return
                Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ellipseMeta.ToJson(this.pointer.Ref).UnwrapStringAndDispose();
        }
        public string KotlinToString() {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
            return
                Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ellipseMeta.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
        /// <summary>
        /// This and every Update method below follow the same pattern: check disposal, call the
        /// model with this handle, and wrap the returned object in a new EllipseMeta. The current
        /// wrapper's cached property values are not refreshed, so callers should read from the
        /// returned instance.
        /// </summary>
        public EllipseMeta UpdateBorderAlpha(float alpha) {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
            return
                new EllipseMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ellipseMeta.UpdateBorderAlpha(this.pointer.Ref, alpha));
        }
        /// <summary>
        /// The color is read through color.pointer, so a null color throws NullReferenceException
        /// before the model is called.
        /// </summary>
        public EllipseMeta UpdateBorderColor(Helpers.Color color) {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
            return
                new EllipseMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ellipseMeta.UpdateBorderColor(this.pointer.Ref, color.pointer.Ref));
        }
        public EllipseMeta UpdateBorderDashArray(IList<float> dashArray) {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
            // The dash list is converted element by element into a temporary handle, which is
            // disposed once the new object has been returned.
            using (var temp = dashArray.ToKotlin(x => (PrimitiveExtensions.ToKotlinNullable(x), true))) {
                return
                    new EllipseMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ellipseMeta.UpdateBorderDashArray(this.pointer.Ref, temp.Ref));
            }
        }
        public EllipseMeta UpdateBorderWidth(float width) {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
            return
                new EllipseMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ellipseMeta.UpdateBorderWidth(this.pointer.Ref, width));
        }
        public EllipseMeta UpdateFillAlpha(float alpha) {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
            return
                new EllipseMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ellipseMeta.UpdateFillAlpha(this.pointer.Ref, alpha));
        }
        public EllipseMeta UpdateFillColor(Helpers.Color color) {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
            return
                new EllipseMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ellipseMeta.UpdateFillColor(this.pointer.Ref, color.pointer.Ref));
        }
        /// <summary>
        /// Replaces the text content; read Content on the returned wrapper to see the new value.
        /// </summary>
        public EllipseMeta UpdateText(string text) {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
            return
                new EllipseMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ellipseMeta.UpdateText(this.pointer.Ref, text));
        }
        public EllipseMeta UpdateTextColor(Helpers.Color color) {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
            return
                new EllipseMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ellipseMeta.UpdateTextColor(this.pointer.Ref, color.pointer.Ref));
        }
        public EllipseMeta UpdateTextSize(float size) {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
            return
                new EllipseMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ellipseMeta.UpdateTextSize(this.pointer.Ref, size));
        }
        /// <summary>
        /// Width and height are supplied together as one vector; a null span throws
        /// NullReferenceException when its pointer is read.
        /// </summary>
        public EllipseMeta UpdateWidthHeight(Geometry.Vector span) {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
            return
                new EllipseMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ellipseMeta.UpdateWidthHeight(this.pointer.Ref, span.pointer.Ref));
        }
        public partial class EllipseMetaCompanion : KotlinWrapper {
            /// <summary>
            /// Nested wrapper for the companion object, following the same handle, disposal and
            /// cast pattern as the outer class.
            /// </summary>
            internal override System.IntPtr GetPinned() => pointer.Pinned;
            internal readonly KotlinRef<Av2foundationAnnotationsEllipseMetaCompanion__Internal> pointer;

            /// <summary>
            /// Wraps the given struct directly in a new KotlinRef, where the outer class calls Wrap
            /// on its item.
            /// </summary>
            internal EllipseMetaCompanion(Av2foundationAnnotationsEllipseMetaCompanion__Internal item)
            {
                pointer = new KotlinRef<Av2foundationAnnotationsEllipseMetaCompanion__Internal>(item);
            }
            /// <summary>
            /// Public constructor: it takes the companion through the model's Instance accessor
            /// instead of creating a new object.
            /// </summary>
            public EllipseMetaCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ellipseMeta.companion.Instance()) { }
            protected override void OnDispose() {
                pointer?.Dispose();
            }
            /// <summary>
            /// Unlike the outer class, it never calls the model and returns only the base text,
            /// prefixed when disposed.
            /// </summary>
            public override string ToString() {
                if (isDisposed) return "[Disposed!] " + base.ToString();
                return base.ToString();
            }
            /// <summary>
            /// As in the outer class, null counts as castable, and CastFrom(null) gives null.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other) =>
                other == null ||
                Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ellipseMeta.companion.Type());
            public static EllipseMetaCompanion TryCastFrom(KotlinWrapper other) =>
                IsCastableFrom(other) ? FromPinned(other) : null;
            public static EllipseMetaCompanion CastFrom(KotlinWrapper other) =>
                other == null ? null : TryCastFrom(other) ??
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to EllipseMetaCompanion");
            internal static new EllipseMetaCompanion FromStableRef(System.IntPtr stableRef) =>
                new EllipseMetaCompanion(new Av2foundationAnnotationsEllipseMetaCompanion__Internal {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
                });
            /// <summary>
            /// Null or zero-pointer input gives null. Otherwise the new companion wrapper holds a
            /// pointer from CreateNewRef on the source.
            /// </summary>
            internal static new EllipseMetaCompanion FromPinned(IKotlinPinned kotlinPinned) =>
                kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new EllipseMetaCompanion(new Av2foundationAnnotationsEllipseMetaCompanion__Internal {
                    pinned = kotlinPinned.CreateNewRef(),
                });
            public EllipseMetaCompanion CreateNewRef() => FromPinned(this);
            /// <summary>
            /// Returns the serializer as a wrapped KotlinRef that the caller is responsible for; it
            /// throws ObjectDisposedException once this companion is disposed.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer() {
                if (this.isDisposed) throw new ObjectDisposedException(nameof(EllipseMeta), "Accessing disposed object");
                return
                    Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.ellipseMeta.companion.Serializer(this.pointer.Ref).Wrap();
            }
        }
    }
}
