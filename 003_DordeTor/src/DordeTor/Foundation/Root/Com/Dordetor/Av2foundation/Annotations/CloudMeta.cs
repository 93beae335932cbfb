/*
 * Exposes a native Kotlin object that holds the size, text content, text layout and stroke and
 * fill styling of a cloud annotation as a disposable C# wrapper. Each property is read from the
 * native object on first access through a Lazy and cached after that. New instances come from
 * BuildNative, which converts nullable numbers and float lists into temporary Kotlin handles,
 * calls a native constructor and passes the resulting handle to the internal constructor that
 * wraps it. Copy and every Update method leave this instance unchanged and return a new wrapper
 * around a new native object. OnDispose releases the native reference and any color wrappers
 * already read, and a nested companion wrapper gives access to the native serializer.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
    using CodeGen;
    using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers;
    using System;
    using System.Collections.Generic;
    using System.Collections.Immutable;

    public partial class CloudMeta : KotlinWrapper
    {
        /// <summary>
        /// Owned reference to the native object; GetPinned exposes its pinned handle, which the
        /// cast checks and IsInstance use, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationAnnotationsCloudMeta__Internal> pointer;
        internal override nint GetPinned() { return pointer.Pinned; }

        /// <summary>
        /// Each Lazy runs its factory once and caches the result, so later reads make no native
        /// call. The disposed check is only inside the factories, so a value read before disposal
        /// is still returned afterwards, and the three color wrappers cached that way have
        /// themselves been disposed by OnDispose.
        /// </summary>
        private readonly Lazy<float> lazyArcSize;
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
        private readonly Lazy<AnnotationColorJson> lazyTextFill;
        private readonly Lazy<ImmutableList<float>> lazyTextPadding;
        private readonly Lazy<string> lazyVerticalAlign;
        private readonly Lazy<float> lazyWidth;
        private readonly Lazy<bool?> lazyWrap;

        /// <summary>
        /// The getters only forward to the Lazy fields, so the first read of each property may
        /// throw ObjectDisposedException or fail in the native call.
        /// </summary>
        public float ArcSize { get => lazyArcSize.Value; }
        public string Content { get => lazyContent.Value; }
        public string Description { get => lazyDescription.Value; }
        public AnnotationColorJson Fill { get => lazyFill.Value; }
        public float? FontSize { get => lazyFontSize.Value; }
        public float Height { get => lazyHeight.Value; }
        public string HorizontalAlign { get => lazyHorizontalAlign.Value; }
        public float? LineSpacing { get => lazyLineSpacing.Value; }
        public AnnotationColorJson Stroke { get => lazyStroke.Value; }
        public ImmutableList<float> StrokeDashArray { get => lazyStrokeDashArray.Value; }
        public string StrokeLineCap { get => lazyStrokeLineCap.Value; }
        public string StrokeLineJoin { get => lazyStrokeLineJoin.Value; }
        public float? StrokeMiterLimit { get => lazyStrokeMiterLimit.Value; }
        public float StrokeWidth { get => lazyStrokeWidth.Value; }
        public AnnotationColorJson TextFill { get => lazyTextFill.Value; }
        public ImmutableList<float> TextPadding { get => lazyTextPadding.Value; }
        public string VerticalAlign { get => lazyVerticalAlign.Value; }
        public float Width { get => lazyWidth.Value; }
        public bool? Wrap { get => lazyWrap.Value; }

        /// <summary>
        /// The factories capture the raw item and the model accessor, not the pointer field, so
        /// every getter reads from the handle this constructor was given.
        /// </summary>
        internal CloudMeta(Av2foundationAnnotationsCloudMeta__Internal item)
        {
            // Wrap takes the incoming handle into a KotlinRef that this instance owns and releases
            // in OnDispose.
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.cloudMeta;

            lazyArcSize = new Lazy<float>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
                return model.Get_ArcSize(item);
            });

            // The native string handle is turned into a C# string and released in the same step,
            // so nothing from it has to be disposed later.
            lazyContent = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
                return (string)model.Get_Content(item).UnwrapStringAndDispose();
            });

            lazyDescription = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
                return (string)model.Get_Description(item).UnwrapStringAndDispose();
            });

            // The returned handle is wrapped without a zero check, unlike TextFill below, and the
            // wrapper it creates is disposed by OnDispose.
            lazyFill = new Lazy<AnnotationColorJson>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
                return new AnnotationColorJson(model.Get_Fill(item));
            });

            lazyFontSize = new Lazy<float?>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
                // Nullable floats arrive as a boxed native value; the using block disposes that
                // handle after ToNullableFloat has copied the result out.
                using (var any = model.Get_FontSize(item).Wrap()) { return any.AsAny().ToNullableFloat(); }
            });

            lazyHeight = new Lazy<float>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
                return model.Get_Height(item);
            });

            // Alignment values are carried as plain strings; nothing here checks them against a
            // fixed set.
            lazyHorizontalAlign = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
                return (string)model.Get_HorizontalAlign(item).UnwrapStringAndDispose();
            });

            lazyLineSpacing = new Lazy<float?>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
                using (var any = model.Get_LineSpacing(item).Wrap()) { return any.AsAny().ToNullableFloat(); }
            });

            // Handled like Fill: wrapped without a zero check, cached, and disposed by OnDispose
            // once it has been read.
            lazyStroke = new Lazy<AnnotationColorJson>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
                return new AnnotationColorJson(model.Get_Stroke(item));
            });

            lazyStrokeDashArray = new Lazy<ImmutableList<float>>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
                // The native list handle lives only for the copy: each element goes through
                // ToFloat into the result, so a two-element native list yields a two-element
                // ImmutableList, and the handle is disposed before the getter returns.
                using (var kList = model.Get_StrokeDashArray(item).Wrap())
                {
                    return kList.ToList(obj => obj.ToFloat());
                }
            });

            lazyStrokeLineCap = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
                return (string)model.Get_StrokeLineCap(item).UnwrapStringAndDispose();
            });

            lazyStrokeLineJoin = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
                return (string)model.Get_StrokeLineJoin(item).UnwrapStringAndDispose();
            });

            lazyStrokeMiterLimit = new Lazy<float?>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
                using (var any = model.Get_StrokeMiterLimit(item).Wrap()) { return any.AsAny().ToNullableFloat(); }
            });

            lazyStrokeWidth = new Lazy<float>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
                return model.Get_StrokeWidth(item);
            });

            lazyTextFill = new Lazy<AnnotationColorJson>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
                // TextFill is the only color that may be absent: a zero pinned handle yields null
                // instead of a wrapper around nothing.
                var x = model.Get_TextFill(item);
                return x.pinned != (IntPtr)0 ? new AnnotationColorJson(x) : null;
            });

            lazyTextPadding = new Lazy<ImmutableList<float>>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
                // Same copy-then-dispose path as StrokeDashArray, so the cached list holds plain
                // floats and no native handle.
                using (var kList = model.Get_TextPadding(item).Wrap())
                {
                    return kList.ToList(obj => obj.ToFloat());
                }
            });

            lazyVerticalAlign = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
                return (string)model.Get_VerticalAlign(item).UnwrapStringAndDispose();
            });

            lazyWidth = new Lazy<float>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
                return model.Get_Width(item);
            });

            // A missing wrap flag becomes null through ToNullableBoolean rather than a default of
            // true or false.
            lazyWrap = new Lazy<bool?>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
                using (var any = model.Get_Wrap(item).Wrap()) { return any.AsAny().ToNullableBoolean(); }
            });
        }
        /// <summary>
        /// IsValueCreated keeps disposal from running a factory, which would make a native call
        /// only to dispose its result; the null-conditional covers a TextFill that came back null.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyFill.IsValueCreated)
                lazyFill.Value?.Dispose();
            if (lazyStroke.IsValueCreated)
                lazyStroke.Value?.Dispose();
            if (lazyTextFill.IsValueCreated)
                lazyTextFill.Value?.Dispose();
        }
        /// <summary>
        /// Once disposed, ToString avoids the native call, which would throw, and marks the base
        /// text instead.
        /// </summary>
        public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();

        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) reaches FromPinned(null) and returns null
        /// instead of throwing; for anything else the native runtime checks the object against the
        /// CloudMeta type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other is null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.cloudMeta.Type());
        }

        /// <summary>
        /// A successful cast returns a second wrapper holding its own new reference, so the caller
        /// must dispose both it and the source.
        /// </summary>
        public static CloudMeta TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        /// <summary>
        /// Null in gives null out; a non-null object of another native type makes TryCastFrom
        /// return null, which is turned into InvalidCastException here.
        /// </summary>
        public static CloudMeta CastFrom(KotlinWrapper other)
        {
            if (other is null) return null;
            var result = TryCastFrom(other);
            if (result is null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to CloudMeta");
            return result;
        }
        
        /// <summary>
        /// Resolves the stable reference to its native object and wraps that object's pinned
        /// handle.
        /// </summary>
        internal static CloudMeta FromStableRef(IntPtr stableRef) => new CloudMeta(new Av2foundationAnnotationsCloudMeta__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        /// <summary>
        /// A null source or a zero handle gives null; otherwise CreateNewRef makes a fresh
        /// reference, so the new wrapper stays valid after the source wrapper is disposed.
        /// </summary>
        internal static CloudMeta FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned is null || kotlinPinned.Pinned == (IntPtr)0 ? null : new CloudMeta(new Av2foundationAnnotationsCloudMeta__Internal { pinned = kotlinPinned.CreateNewRef() });
        /// <summary>
        /// The result and this instance share one native object but hold separate references, each
        /// released by its own Dispose.
        /// </summary>
        public CloudMeta CreateNewRef() => FromPinned(this);

        /// <summary>
        /// This overload forwards seen1 and the serialization marker unchanged to the native
        /// constructor. The using blocks keep the temporary handles alive only for the duration of
        /// the native call. A null fill, stroke or textFill is passed as an empty KotlinRef rather
        /// than causing an exception. Each list element is boxed as a nullable float, so [4, 2]
        /// becomes a two-element native list.
        /// </summary>
        private static Av2foundationAnnotationsCloudMeta__Internal BuildNative(int seen1, string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, float width, float height, string content, AnnotationColorJson textFill, float? fontSize, string verticalAlign, string horizontalAlign, bool? wrap, float? lineSpacing, IList<float> textPadding, float arcSize, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            using (var k_strokeMiterLimit = strokeMiterLimit.ToKotlinNullable())
            using (var k_strokeDashArray = strokeDashArray.ToKotlin(item => (((float?)item).ToKotlinNullable(), true)))
            using (var k_fontSize = fontSize.ToKotlinNullable())
            using (var k_wrap = wrap.ToKotlinNullable())
            using (var k_lineSpacing = lineSpacing.ToKotlinNullable())
            using (var k_textPadding = textPadding.ToKotlin(item => (((float?)item).ToKotlinNullable(), true)))
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.cloudMeta.CloudMeta(seen1, description, (fill?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref, strokeLineCap, strokeLineJoin, k_strokeMiterLimit.Ref, k_strokeDashArray.Ref, strokeWidth, (stroke?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref, width, height, content, (textFill?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref, k_fontSize.Ref, verticalAlign, horizontalAlign, k_wrap.Ref, k_lineSpacing.Ref, k_textPadding.Ref, arcSize, serializationConstructorMarker);
        }
        /// <summary>
        /// Builds the native object first and then chains to the wrapping constructor, which takes
        /// ownership of the returned handle.
        /// </summary>
        internal CloudMeta(int seen1, string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, float width, float height, string content, AnnotationColorJson textFill, float? fontSize, string verticalAlign, string horizontalAlign, bool? wrap, float? lineSpacing, IList<float> textPadding, float arcSize, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
            : this(BuildNative(seen1, description, fill, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, width, height, content, textFill, fontSize, verticalAlign, horizontalAlign, wrap, lineSpacing, textPadding, arcSize, serializationConstructorMarker))
        {
        }

        /// <summary>
        /// Unlike the overload above, fill and stroke are required here: both are dereferenced
        /// directly, so a null one throws NullReferenceException before the native call. Only
        /// textFill may be null and is then passed as an empty reference.
        /// </summary>
        private static Av2foundationAnnotationsCloudMeta__Internal BuildNative(string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, float width, float height, string content, AnnotationColorJson textFill, float? fontSize, string verticalAlign, string horizontalAlign, bool? wrap, float? lineSpacing, IList<float> textPadding, float arcSize)
        {
            using (var k_strokeMiterLimit = strokeMiterLimit.ToKotlinNullable())
            using (var k_strokeDashArray = strokeDashArray.ToKotlin(item => (((float?)item).ToKotlinNullable(), true)))
            using (var k_fontSize = fontSize.ToKotlinNullable())
            using (var k_wrap = wrap.ToKotlinNullable())
            using (var k_lineSpacing = lineSpacing.ToKotlinNullable())
            using (var k_textPadding = textPadding.ToKotlin(item => (((float?)item).ToKotlinNullable(), true)))
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.cloudMeta.CloudMeta_(description, fill.pointer.Ref, strokeLineCap, strokeLineJoin, k_strokeMiterLimit.Ref, k_strokeDashArray.Ref, strokeWidth, stroke.pointer.Ref, width, height, content, (textFill?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref, k_fontSize.Ref, verticalAlign, horizontalAlign, k_wrap.Ref, k_lineSpacing.Ref, k_textPadding.Ref, arcSize);
        }
        /// <summary>
        /// The public constructor has the same argument rules as the BuildNative overload it calls;
        /// the new instance owns the native object it creates.
        /// </summary>
        public CloudMeta(string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, float width, float height, string content, AnnotationColorJson textFill, float? fontSize, string verticalAlign, string horizontalAlign, bool? wrap, float? lineSpacing, IList<float> textPadding, float arcSize)
            : this(BuildNative(description, fill, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, width, height, content, textFill, fontSize, verticalAlign, horizontalAlign, wrap, lineSpacing, textPadding, arcSize))
        {
        }

        /// <summary>
        /// Every field must be given: the native copy is built from this object with all of the
        /// arguments, and it gets a new wrapper that the caller owns. As in the public constructor,
        /// a null fill or stroke throws, and a null textFill is passed as empty.
        /// </summary>
        public CloudMeta Copy(string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, float width, float height, string content, AnnotationColorJson textFill, float? fontSize, string verticalAlign, string horizontalAlign, bool? wrap, float? lineSpacing, IList<float> textPadding, float arcSize)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
            using (var k_strokeMiterLimit = strokeMiterLimit.ToKotlinNullable())
            using (var k_strokeDashArray = strokeDashArray.ToKotlin(item => (((float?)item).ToKotlinNullable(), true)))
            using (var k_fontSize = fontSize.ToKotlinNullable())
            using (var k_wrap = wrap.ToKotlinNullable())
            using (var k_lineSpacing = lineSpacing.ToKotlinNullable())
            using (var k_textPadding = textPadding.ToKotlin(item => (((float?)item).ToKotlinNullable(), true)))
                return new CloudMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.cloudMeta.Copy(pointer.Ref, description, fill.pointer.Ref, strokeLineCap, strokeLineJoin, k_strokeMiterLimit.Ref, k_strokeDashArray.Ref, strokeWidth, stroke.pointer.Ref, width, height, content, (textFill?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref, k_fontSize.Ref, verticalAlign, horizontalAlign, k_wrap.Ref, k_lineSpacing.Ref, k_textPadding.Ref, arcSize));
        }
        /// <summary>
        /// Equality is decided by the native object, and other is a raw handle rather than a
        /// wrapper.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
            return (bool)Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.cloudMeta.KotlinEquals(pointer.Ref, other);
        }
        /// <summary>
        /// The hash comes from the native side, so it agrees with KotlinEquals, not with the
        /// reference-based C# GetHashCode.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
            return (int)Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.cloudMeta.KotlinHashCode(pointer.Ref);
        }
        /// <summary>
        /// The native object does the serialization; the returned string handle is converted and
        /// released in one step.
        /// </summary>
        public string ToJson()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
            return (string)Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.cloudMeta.ToJson(pointer.Ref).UnwrapStringAndDispose();
        }
        /// <summary>
        /// Used by ToString while the instance is live; when called directly after disposal it
        /// throws like the other members.
        /// </summary>
        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
            return (string)Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.cloudMeta.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
        /// <summary>
        /// Like every Update method below, this leaves the current instance unchanged and returns a
        /// new wrapper around a new native object, so the caller must dispose both.
        /// </summary>
        public CloudMeta UpdateBorderAlpha(float alpha)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
            return new CloudMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.cloudMeta.UpdateBorderAlpha(pointer.Ref, alpha));
        }
        /// <summary>
        /// color is dereferenced directly, so a null color throws NullReferenceException before any
        /// native call.
        /// </summary>
        public CloudMeta UpdateBorderColor(Color color)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
            return new CloudMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.cloudMeta.UpdateBorderColor(pointer.Ref, color.pointer.Ref));
        }
        /// <summary>
        /// The list is converted element by element into a temporary native list of boxed floats,
        /// which is disposed once the native update returns.
        /// </summary>
        public CloudMeta UpdateBorderDashArray(IList<float> dashArray)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
            using (var k_dashArray = dashArray.ToKotlin(item => (((float?)item).ToKotlinNullable(), true)))
                return new CloudMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.cloudMeta.UpdateBorderDashArray(pointer.Ref, k_dashArray.Ref));
        }
        /// <summary>
        /// The width is passed straight through with no range check on this side.
        /// </summary>
        public CloudMeta UpdateBorderWidth(float width)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
            return new CloudMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.cloudMeta.UpdateBorderWidth(pointer.Ref, width));
        }
        public CloudMeta UpdateFillAlpha(float alpha)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
            return new CloudMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.cloudMeta.UpdateFillAlpha(pointer.Ref, alpha));
        }
        /// <summary>
        /// As with UpdateBorderColor, a null color throws here because its pointer is read
        /// directly.
        /// </summary>
        public CloudMeta UpdateFillColor(Color color)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
            return new CloudMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.cloudMeta.UpdateFillColor(pointer.Ref, color.pointer.Ref));
        }
        /// <summary>
        /// The text goes to the native update as a plain string; the result is a new instance and
        /// Content of this one stays unchanged.
        /// </summary>
        public CloudMeta UpdateText(string text)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
            return new CloudMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.cloudMeta.UpdateText(pointer.Ref, text));
        }
        public CloudMeta UpdateTextColor(Color color)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
            return new CloudMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.cloudMeta.UpdateTextColor(pointer.Ref, color.pointer.Ref));
        }
        /// <summary>
        /// The size is passed unchanged; whether the native side accepts zero or negative values is
        /// not checked here.
        /// </summary>
        public CloudMeta UpdateTextSize(float size)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
            return new CloudMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.cloudMeta.UpdateTextSize(pointer.Ref, size));
        }
        /// <summary>
        /// span is dereferenced directly, so a null vector throws; its single handle carries both
        /// dimensions to the native update.
        /// </summary>
        public CloudMeta UpdateWidthHeight(Geometry.Vector span)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
            return new CloudMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.cloudMeta.UpdateWidthHeight(pointer.Ref, span.pointer.Ref));
        }

        public partial class CloudMetaCompanion : KotlinWrapper
        {
            /// <summary>
            /// Owned reference to the native companion object, released in OnDispose.
            /// </summary>
            internal readonly KotlinRef<Av2foundationAnnotationsCloudMetaCompanion__Internal> pointer;

            /// <summary>
            /// Unlike the outer constructor, the item is placed in a new KotlinRef directly instead
            /// of going through Wrap.
            /// </summary>
            internal CloudMetaCompanion(Av2foundationAnnotationsCloudMetaCompanion__Internal item)
            {
                pointer = new KotlinRef<Av2foundationAnnotationsCloudMetaCompanion__Internal>(item);
            }
            internal override nint GetPinned() { return pointer.Pinned; }
            /// <summary>
            /// The public constructor fetches the native companion instance and wraps it, so each
            /// call yields a new wrapper that must be disposed.
            /// </summary>
            public CloudMetaCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.cloudMeta.companion.Instance()) { }
            protected override void OnDispose()
            {
                pointer?.Dispose();
            }
            /// <summary>
            /// When live this falls back to base.ToString instead of a native call, because the
            /// companion has no KotlinToString.
            /// </summary>
            public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();

            /// <summary>
            /// Null counts as castable, as in the outer class, so TryCastFrom(null) returns null
            /// rather than throwing.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other)
            {
                return other is null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.cloudMeta.companion.Type());
            }

            public static CloudMeta.CloudMetaCompanion TryCastFrom(KotlinWrapper other)
            {
                return IsCastableFrom(other) ? FromPinned(other) : null;
            }

            /// <summary>
            /// Null in gives null out; a non-null object that fails the native type check throws
            /// InvalidCastException.
            /// </summary>
            public static CloudMeta.CloudMetaCompanion CastFrom(KotlinWrapper other)
            {
                if (other is null) return null;
                var result = TryCastFrom(other);
                if (result is null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to CloudMetaCompanion");
                return result;
            }
            
            internal static CloudMeta.CloudMetaCompanion FromStableRef(IntPtr stableRef) => new CloudMeta.CloudMetaCompanion(new Av2foundationAnnotationsCloudMetaCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
            /// <summary>
            /// A null source or a zero handle gives null; otherwise the new wrapper holds its own
            /// reference, independent of the source's lifetime.
            /// </summary>
            internal static CloudMeta.CloudMetaCompanion FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned is null || kotlinPinned.Pinned == (IntPtr)0 ? null : new CloudMeta.CloudMetaCompanion(new Av2foundationAnnotationsCloudMetaCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });
            public CloudMeta.CloudMetaCompanion CreateNewRef() => FromPinned(this);

            /// <summary>
            /// Returns a wrapped serializer reference that the caller owns and must dispose
            /// separately from this companion.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(CloudMeta), "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.cloudMeta.companion.Serializer(pointer.Ref).Wrap();
            }
        }
    }
}
