/*
 * Wraps a native Kotlin ImageMeta object that describes an image annotation. It carries an image
 * content string with its content type, natural and displayed size, a description, and stroke
 * styling: colour, width, dash pattern, line cap, join and an optional miter limit. Each property
 * is read from native code on first access and cached, with native strings copied into managed
 * strings and released. The Update methods and Copy ask native code for a modified object and
 * return it as a new wrapper. ToJson and the nested companion's Serializer expose serialization,
 * and disposal releases this object's reference and the Stroke wrapper if it was read.
 */
using System.Collections.Immutable;
using System.Collections.Generic;
using System.Linq;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations {
    #pragma warning disable 1591

    // /// <summary>
    // /// A Kotlin `com.dordetor.av2foundation.annotations.ImageMeta` class
    // /// </summary>
    public partial class ImageMeta : CodeGen.KotlinWrapper {
        /// <summary>
        /// Native reference shared by every native call on this wrapper; it is released in
        /// OnDispose.
        /// </summary>
        internal readonly KotlinRef<Av2foundationAnnotationsImageMeta__Internal> pointer;

        /// <summary>
        /// Cached property values. Each factory checks for disposal only on its first read, and
        /// later reads return the cached value without touching native code.
        /// </summary>
        private readonly Lazy<String> lazyContentType;
        private readonly Lazy<String> lazyDescription;
        private readonly Lazy<Single> lazyHeight;
        private readonly Lazy<String> lazyImageBytes;
        private readonly Lazy<Single> lazyNaturalHeight;
        private readonly Lazy<Single> lazyNaturalWidth;
        /// <summary>
        /// The only cached value that is itself a disposable wrapper, which is why OnDispose
        /// disposes it and none of the others.
        /// </summary>
        private readonly Lazy<AnnotationColorJson> lazyStroke;
        private readonly Lazy<ImmutableList<Single>> lazyStrokeDashArray;
        private readonly Lazy<String> lazyStrokeLineCap;
        private readonly Lazy<String> lazyStrokeLineJoin;
        /// <summary>
        /// Nullable because the Kotlin property is Float?, unlike the other Single values.
        /// </summary>
        private readonly Lazy<Single?> lazyStrokeMiterLimit;
        private readonly Lazy<Single> lazyStrokeWidth;
        private readonly Lazy<Single> lazyWidth;

        internal override nint GetPinned() { return pointer.Pinned; }
        // /// <summary>A Kotlin `contentType: @NotNull() java.lang.String` property</summary>
        public String ContentType { get { return lazyContentType.Value; } }
        // /// <summary>A Kotlin `description: @NotNull() java.lang.String` property</summary>
        public String Description { get { return lazyDescription.Value; } }
        // /// <summary>A Kotlin `height: kotlin.Float` property</summary>
        public Single Height { get { return lazyHeight.Value; } }
        // /// <summary>A Kotlin `imageBytes: @NotNull() java.lang.String` property</summary>
        public String ImageBytes { get { return lazyImageBytes.Value; } }
        // /// <summary>A Kotlin `naturalHeight: kotlin.Float` property</summary>
        public Single NaturalHeight { get { return lazyNaturalHeight.Value; } }
        // /// <summary>A Kotlin `naturalWidth: kotlin.Float` property</summary>
        public Single NaturalWidth { get { return lazyNaturalWidth.Value; } }
        // /// <summary>A Kotlin `stroke: @NotNull() com.dordetor.av2foundation.annotations.AnnotationColorJson` property</summary>
        public AnnotationColorJson Stroke { get { return lazyStroke.Value; } }
        // /// <summary>A Kotlin `fun getStrokeDashArray(): List<kotlin.Float>` property</summary>
        public ImmutableList<Single> StrokeDashArray { get { return lazyStrokeDashArray.Value; } }
        // /// <summary>A Kotlin `strokeLineCap: @NotNull() java.lang.String` property</summary>
        public String StrokeLineCap { get { return lazyStrokeLineCap.Value; } }
        // /// <summary>A Kotlin `strokeLineJoin: @NotNull() java.lang.String` property</summary>
        public String StrokeLineJoin { get { return lazyStrokeLineJoin.Value; } }
        // /// <summary>A Kotlin `strokeMiterLimit: kotlin.Float?` property</summary>
        public Single? StrokeMiterLimit { get { return lazyStrokeMiterLimit.Value; } }
        // /// <summary>A Kotlin `strokeWidth: kotlin.Float` property</summary>
        public Single StrokeWidth { get { return lazyStrokeWidth.Value; } }
        // /// <summary>A Kotlin `width: kotlin.Float` property</summary>
        public Single Width { get { return lazyWidth.Value; } }

        /// <summary>
        /// Each lazy factory captures item and the shared binding table model, so every getter
        /// reads from the same native object that pointer wraps.
        /// </summary>
        internal ImageMeta(Av2foundationAnnotationsImageMeta__Internal item) {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.imageMeta;

            lazyContentType = new Lazy<String>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(ImageMeta), "Accessing disposed object");
                // UnwrapStringAndDispose copies the Kotlin string into a managed one and releases
                // the native string, so the cached value holds nothing native.
                return model.Get_ContentType(item).UnwrapStringAndDispose();
            });
            lazyDescription = new Lazy<String>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(ImageMeta), "Accessing disposed object");
                return model.Get_Description(item).UnwrapStringAndDispose();
            });
            lazyHeight = new Lazy<Single>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(ImageMeta), "Accessing disposed object");
                // Float properties come back as plain Single values and need no release.
                return model.Get_Height(item);
            });
            lazyImageBytes = new Lazy<String>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(ImageMeta), "Accessing disposed object");
                // The image content arrives as a string and is cached in full after the first
                // read.
                return model.Get_ImageBytes(item).UnwrapStringAndDispose();
            });
            lazyNaturalHeight = new Lazy<Single>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(ImageMeta), "Accessing disposed object");
                // NaturalHeight and NaturalWidth are separate native reads from the displayed
                // Height and Width.
                return model.Get_NaturalHeight(item);
            });
            lazyNaturalWidth = new Lazy<Single>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(ImageMeta), "Accessing disposed object");
                return model.Get_NaturalWidth(item);
            });
            lazyStroke = new Lazy<AnnotationColorJson>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(ImageMeta), "Accessing disposed object");
                // Stroke wraps the returned native object directly; this ImageMeta owns that
                // wrapper and disposes it.
                return new AnnotationColorJson(model.Get_Stroke(item));
            });
            lazyStrokeDashArray = new Lazy<ImmutableList<Single>>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(ImageMeta), "Accessing disposed object");
                // The native list is copied element by element into an ImmutableList<Single> with
                // ToFloat, then released by the using block.
                using(var __ret = model.Get_StrokeDashArray(item).Wrap()) {
                    return __ret.ToList((x) => { return x.ToFloat(); });
                }
            });
            lazyStrokeLineCap = new Lazy<String>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(ImageMeta), "Accessing disposed object");
                return model.Get_StrokeLineCap(item).UnwrapStringAndDispose();
            });
            lazyStrokeLineJoin = new Lazy<String>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(ImageMeta), "Accessing disposed object");
                return model.Get_StrokeLineJoin(item).UnwrapStringAndDispose();
            });
            lazyStrokeMiterLimit = new Lazy<Single?>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(ImageMeta), "Accessing disposed object");
                // The Kotlin Float? comes back as a reference. It is converted through AsAny and
                // ToNullableFloat into Single? and then released.
                using(var __ret = model.Get_StrokeMiterLimit(item).Wrap())
                {
                    return __ret.AsAny().ToNullableFloat();
                }
            });
            lazyStrokeWidth = new Lazy<Single>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(ImageMeta), "Accessing disposed object");
                return model.Get_StrokeWidth(item);
            });
            lazyWidth = new Lazy<Single>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(ImageMeta), "Accessing disposed object");
                return model.Get_Width(item);
            });
        }

        /// <summary>
        /// Strings, floats and the dash list are managed copies, so only the reference and an
        /// already created Stroke wrapper need release. Stroke is not created just to dispose it.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
            if (lazyStroke.IsValueCreated) { lazyStroke.Value?.Dispose(); }

        }

        public static bool IsCastableFrom(KotlinWrapper other) {
            // Null counts as castable, so TryCastFrom(null) returns null rather than failing;
            // otherwise the native runtime type decides.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.imageMeta.Type());
        }

        public static ImageMeta TryCastFrom(KotlinWrapper other) {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        /// <summary>
        /// Null maps to null; a non-null wrapper of another native type throws
        /// InvalidCastException.
        /// </summary>
        public static ImageMeta CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }

            var ret = TryCastFrom(other);
            if (ret == null) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to ImageMeta");
            }
            return ret;
        }

        internal static ImageMeta FromStableRef(nint stableRef) { 
            // Looks the object up through the root binding's stable-reference table and wraps its
            // pinned pointer.
            return new ImageMeta(new Av2foundationAnnotationsImageMeta__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        internal static ImageMeta FromPinned(IKotlinPinned kotlinPinned) {
            // Returns null for a null source or a zero pointer. Otherwise it wraps a new
            // reference, so the result is disposed separately from the source.
            return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new ImageMeta(new Av2foundationAnnotationsImageMeta__Internal { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// Creates a new reference to an instance of class `ImageMeta`.
        /// </summary>
        public ImageMeta CreateNewRef() { 
            // The result holds its own reference from CreateNewRef and must be disposed on its
            // own.
            return FromPinned(this);
        }

        public partial class ImageMetaCompanion : CodeGen.KotlinWrapper {
            /// <summary>
            /// Reference to the Kotlin companion object of ImageMeta; this nested wrapper has no
            /// cached properties and only exposes Serializer.
            /// </summary>
            internal readonly KotlinRef<Av2foundationAnnotationsImageMetaCompanion__Internal> pointer;

            internal ImageMetaCompanion(Av2foundationAnnotationsImageMetaCompanion__Internal item)
            {
                // Unlike ImageMeta, the reference is constructed directly from item instead of
                // through Wrap.
                pointer = new KotlinRef<Av2foundationAnnotationsImageMetaCompanion__Internal>(item);
            }

            internal override nint GetPinned() { return pointer.Pinned; }
            /// <summary>
            /// The parameterless constructor wraps the object returned by the companion binding's
            /// Instance call.
            /// </summary>
            public ImageMetaCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.imageMeta.companion.Instance()) {
            }

            protected override void OnDispose() {
                pointer?.Dispose();
            }

            public override string ToString() {
                // Both branches fall back to the base description, since the companion has no
                // KotlinToString.
                return isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
            }

            public static bool IsCastableFrom(KotlinWrapper other) {
                // Same cast rules as ImageMeta, checked against the companion's native type.
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.imageMeta.companion.Type());
            }

            public static ImageMetaCompanion TryCastFrom(KotlinWrapper other) {
                return IsCastableFrom(other) ? FromPinned(other) : null;
            }

            public static ImageMetaCompanion CastFrom(KotlinWrapper other) {
                // Null returns null; a non-null wrapper that is not the companion type throws
                // InvalidCastException.
                if (other == null) {
                    return null;
                }
    
                var ret = TryCastFrom(other);
                if (ret == null) {
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to ImageMetaCompanion");
                }
                return ret;
            }

            internal static ImageMetaCompanion FromStableRef(nint stableRef) { 
                // Wraps the companion found behind a stable reference, looked up through the root
                // binding.
                return new ImageMetaCompanion(new Av2foundationAnnotationsImageMetaCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
            }

            internal static ImageMetaCompanion FromPinned(IKotlinPinned kotlinPinned) {
                // Null or zero-pointer sources give null; otherwise the companion wrapper gets its
                // own new reference.
                return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new ImageMetaCompanion(new Av2foundationAnnotationsImageMetaCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });
            }

            /// <summary>
            /// Creates a new reference to an instance of class `imageMeta.companion`.
            /// </summary>
            public ImageMetaCompanion CreateNewRef() { 
                return FromPinned(this);
            }
            /// <summary>
            /// Returns a wrapped reference to the companion's kotlinx.serialization KSerializer.
            /// The KotlinRef is not kept by this wrapper, so the caller holds it.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer() {
                if (isDisposed) throw new ObjectDisposedException(nameof(ImageMeta), "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.imageMeta.companion.Serializer(pointer.Ref).Wrap();
            }
        }

        internal Boolean KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) throw new ObjectDisposedException(nameof(ImageMeta), "Accessing disposed object");
            // Equality is decided by native code, comparing this object's reference with the raw
            // other value.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.imageMeta.KotlinEquals(pointer.Ref, other);
        }
        public Int32 KotlinHashCode() {
            if (isDisposed) throw new ObjectDisposedException(nameof(ImageMeta), "Accessing disposed object");
            // Hash code is computed by native code from this object's reference.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.imageMeta.KotlinHashCode(pointer.Ref);
        }
        public String ToJson() {
            if (isDisposed) throw new ObjectDisposedException(nameof(ImageMeta), "Accessing disposed object");
            // Native code produces the JSON text; the native string is copied and released.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.imageMeta.ToJson(pointer.Ref).UnwrapStringAndDispose();
        }
        public String KotlinToString() {
            if (isDisposed) throw new ObjectDisposedException(nameof(ImageMeta), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.imageMeta.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
        public ImageMeta UpdateBorderAlpha(Single alpha) {
            if (isDisposed) throw new ObjectDisposedException(nameof(ImageMeta), "Accessing disposed object");
            // Each Update method returns a new ImageMeta wrapper over the object native code
            // returns, so the caller disposes it separately from this one. alpha is passed through
            // unchanged.
            return new ImageMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.imageMeta.UpdateBorderAlpha(pointer.Ref, alpha));
        }
        public ImageMeta UpdateBorderColor(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color color) {
            if (isDisposed) throw new ObjectDisposedException(nameof(ImageMeta), "Accessing disposed object");
            // A null color throws NullReferenceException at color.pointer before any native call.
            return new ImageMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.imageMeta.UpdateBorderColor(pointer.Ref, color.pointer.Ref));
        }
        public ImageMeta UpdateBorderDashArray(IList<Single> dashArray) {
            if (isDisposed) throw new ObjectDisposedException(nameof(ImageMeta), "Accessing disposed object");
            // Each Single is boxed through ToKotlinNullable into a temporary Kotlin list, which is
            // released after the native call returns.
            using (var dashArray__New = dashArray.ToKotlin((__genericParam) => { return ((__genericParam).ToKotlinNullable(), true); }))
            {
                return new ImageMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.imageMeta.UpdateBorderDashArray(pointer.Ref, dashArray__New.Ref));
            }
        }
        public ImageMeta UpdateBorderWidth(Single width) {
            if (isDisposed) throw new ObjectDisposedException(nameof(ImageMeta), "Accessing disposed object");
            // width is passed through unchanged, and the result is a new wrapper.
            return new ImageMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.imageMeta.UpdateBorderWidth(pointer.Ref, width));
        }
        public ImageMeta UpdateWidthHeight(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector span) {
            if (isDisposed) throw new ObjectDisposedException(nameof(ImageMeta), "Accessing disposed object");
            // The Vector span is passed by its native reference; a null span throws
            // NullReferenceException.
            return new ImageMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.imageMeta.UpdateWidthHeight(pointer.Ref, span.pointer.Ref));
        }

        /// <summary>
        /// Internal constructor that takes seen1 and a serialization constructor marker in addition
        /// to every property. All values go unchanged to the native constructor through the first
        /// BuildNative overload.
        /// </summary>
        internal ImageMeta(Int32 seen1, String imageBytes, String contentType, Single naturalHeight, Single naturalWidth, String description, Single width, Single height, String strokeLineCap, String strokeLineJoin, Single? strokeMiterLimit, IList<Single> strokeDashArray, Single strokeWidth, AnnotationColorJson stroke, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, imageBytes, contentType, naturalHeight, naturalWidth, description, width, height, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, serializationConstructorMarker)) {
        }
        private static Av2foundationAnnotationsImageMeta__Internal BuildNative(Int32 seen1, String imageBytes, String contentType, Single naturalHeight, Single naturalWidth, String description, Single width, Single height, String strokeLineCap, String strokeLineJoin, Single? strokeMiterLimit, IList<Single> strokeDashArray, Single strokeWidth, AnnotationColorJson stroke, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) {
            // The nullable miter limit and the dash list are converted into temporary Kotlin
            // values. These are released when the native constructor returns, inner using first.
            using (var strokeMiterLimit__New = ((strokeMiterLimit)).ToKotlinNullable())
            {
                using (var strokeDashArray__New = strokeDashArray.ToKotlin((__genericParam) => { return ((__genericParam).ToKotlinNullable(), true); }))
                {
                    // A null stroke is passed as the Ref of an empty KotlinRef instead of being
                    // dereferenced, so this path accepts a missing stroke.
                    return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.imageMeta.ImageMeta(seen1, imageBytes, contentType, naturalHeight, naturalWidth, description, width, height, strokeLineCap, strokeLineJoin, strokeMiterLimit__New.Ref, strokeDashArray__New.Ref, strokeWidth, stroke != null ? stroke.pointer.Ref : new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>().Ref, serializationConstructorMarker);
                }
            }
        }
        /// <summary>
        /// Public constructor. Unlike the serialization path it dereferences stroke, so a null
        /// stroke throws NullReferenceException.
        /// </summary>
        public ImageMeta(String imageBytes, String contentType, Single naturalHeight, Single naturalWidth, String description, Single width, Single height, String strokeLineCap, String strokeLineJoin, Single? strokeMiterLimit, IList<Single> strokeDashArray, Single strokeWidth, AnnotationColorJson stroke) : this(BuildNative(imageBytes, contentType, naturalHeight, naturalWidth, description, width, height, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke)) {
        }
        private static Av2foundationAnnotationsImageMeta__Internal BuildNative(String imageBytes, String contentType, Single naturalHeight, Single naturalWidth, String description, Single width, Single height, String strokeLineCap, String strokeLineJoin, Single? strokeMiterLimit, IList<Single> strokeDashArray, Single strokeWidth, AnnotationColorJson stroke) {
            using (var strokeMiterLimit__New = ((strokeMiterLimit)).ToKotlinNullable())
            {
                using (var strokeDashArray__New = strokeDashArray.ToKotlin((__genericParam) => { return ((__genericParam).ToKotlinNullable(), true); }))
                {
                    // This overload calls the native ImageMeta_ entry point, which takes no seen1
                    // or marker.
                    return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.imageMeta.ImageMeta_(imageBytes, contentType, naturalHeight, naturalWidth, description, width, height, strokeLineCap, strokeLineJoin, strokeMiterLimit__New.Ref, strokeDashArray__New.Ref, strokeWidth, stroke.pointer.Ref);
                }
            }
        }

        /// <summary>
        /// Converts the miter limit and dash list the same way as BuildNative and returns a new
        /// wrapper the caller must dispose. stroke must be non-null.
        /// </summary>
        public ImageMeta Copy(String imageBytes, String contentType, Single naturalHeight, Single naturalWidth, String description, Single width, Single height, String strokeLineCap, String strokeLineJoin, Single? strokeMiterLimit, IList<Single> strokeDashArray, Single strokeWidth, AnnotationColorJson stroke) {
            if (isDisposed) throw new ObjectDisposedException(nameof(ImageMeta), "Accessing disposed object");
            using (var strokeMiterLimit__New = ((strokeMiterLimit)).ToKotlinNullable())
            {
                using (var strokeDashArray__New = strokeDashArray.ToKotlin((__genericParam) => { return ((__genericParam).ToKotlinNullable(), true); }))
                {
                    return new ImageMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.imageMeta.Copy(pointer.Ref, imageBytes, contentType, naturalHeight, naturalWidth, description, width, height, strokeLineCap, strokeLineJoin, strokeMiterLimit__New.Ref, strokeDashArray__New.Ref, strokeWidth, stroke.pointer.Ref));
                }
            }
        }

        public override string ToString() {
            // Disposed instances are described without a native call; otherwise the Kotlin
            // toString text is used.
            return isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();
        }
    }
}
