/*
 * Wraps a native Kotlin annotation object as a managed class with a box, an arrow end point, a
 * connector, and stroke, fill and text styling. Each property is read from the native object the
 * first time it is used, through a `Lazy`, and the value is kept for later reads. Constructors
 * build the native object from managed arguments through one of two `BuildNative` overloads.
 * `Copy` and the `Update*` methods ask the native side for a result object and return it as a new
 * wrapper. `OnDispose` releases the wrapper's own reference and any wrapper-typed property values
 * that were already read. The nested companion exposes two shared float constants and a serializer
 * handle.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Models;
using System.Collections.Immutable;
using System.Collections.Generic;
using System.Linq;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Stencils;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
    /// <summary>
    /// Managed view over one native object held in `pointer`. Every public member except `ToString`
    /// first checks `isDisposed`, so using an instance after `Dispose` throws
    /// `ObjectDisposedException`. The one exception is a property whose value was read before
    /// disposal: its `Lazy` returns the cached value without running the check again.
    /// </summary>
    public class BoxArrowTextMeta : KotlinWrapper
    {
        /// <summary>
        /// Wrapper for the companion object of the native type. It gives lazy access to two float
        /// values and to the serializer. It follows the same reference and disposal rules as the
        /// outer class.
        /// </summary>
        public class BoxArrowTextMetaCompanion : KotlinWrapper
        {
            /// <summary>
            /// Reference to the native companion object. `OnDispose` releases it, and `GetPinned`
            /// and `Serializer` read through it.
            /// </summary>
            internal readonly KotlinRef<Av2foundationAnnotationsBoxArrowTextMetaCompanion__Internal> pointer;
            /// <summary>
            /// Each float is fetched from the native side at most once per wrapper. After a
            /// successful read, the cached value is returned even if the wrapper has since been
            /// disposed.
            /// </summary>
            private readonly Lazy<float> lazyMin_Initial_Size;
            private readonly Lazy<float> lazyRelative_Box_Size;

            /// <summary>
            /// Raw pinned handle of the companion. `IsCastableFrom` uses it for type checks, and
            /// `FromPinned` uses it when making a new reference.
            /// </summary>
            internal override nint GetPinned()
            {
                return this.pointer.Pinned;
            }

            /// <summary>
            /// The first access runs the native getter. Later accesses reuse the result without
            /// calling the native side again.
            /// </summary>
            public float Min_Initial_Size => lazyMin_Initial_Size.Value;

            public float Relative_Box_Size => lazyRelative_Box_Size.Value;

            /// <summary>
            /// Fetches the companion instance from the native library and wraps it. The caller owns
            /// this wrapper and should dispose it.
            /// </summary>
            public BoxArrowTextMetaCompanion() : this(
                item: Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.companion.Instance())
            {
            }

            /// <summary>
            /// Takes ownership of `item` by wrapping it into `pointer`. It then sets up the lazy
            /// getters, which call the native getters with the same `item`.
            /// </summary>
            internal BoxArrowTextMetaCompanion(Av2foundationAnnotationsBoxArrowTextMetaCompanion__Internal item)
            {
                this.pointer = item.Wrap();
                // The companion's native accessor table. The lazy factories below capture it, so
                // each read goes through the same entry points.
                var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.companion;

                // If the wrapper was disposed before the first read, this throws. `Lazy<T>` in its
                // default thread-safe mode caches that exception, so every later read throws
                // again, even if nothing else changes.
                lazyMin_Initial_Size = new Lazy<float>(() =>
                {
                    if (isDisposed)
                    {
                        throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
                    }
                    return model.Get_Min_Initial_Size(item);
                });

                lazyRelative_Box_Size = new Lazy<float>(() =>
                {
                    if (isDisposed)
                    {
                        throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
                    }
                    return model.Get_Relative_Box_Size(item);
                });

            }

            /// <summary>
            /// Releases only the companion reference. The two lazy values are plain floats with
            /// nothing to free. The null-conditional call guards against a `pointer` that was never
            /// assigned.
            /// </summary>
            protected override void OnDispose()
            {
                this.pointer?.Dispose();
            }

            /// <summary>
            /// Adds a disposed marker when the object has been disposed. Otherwise it uses the
            /// default managed `ToString`, not a native string conversion.
            /// </summary>
            public override string ToString()
            {
                if (this.isDisposed) {
                    return "[Disposed!] " + base.ToString();
                }
                
                return base.ToString();
            }

            /// <summary>
            /// Asks the native runtime whether the object behind `other` is an instance of the
            /// companion type. A null `other` counts as castable, so `TryCastFrom(null)` passes
            /// this test and then gets null back from `FromPinned`.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other) {
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.companion.Type());
            }

            /// <summary>
            /// Returns a new companion wrapper with its own reference when the type check passes,
            /// or null when it fails. The caller must dispose any non-null result.
            /// </summary>
            public static BoxArrowTextMetaCompanion TryCastFrom(KotlinWrapper other) {
                if (IsCastableFrom(other)) {
                    return FromPinned(other);
                }
                return null;
            }

            /// <summary>
            /// Returns null for null input and throws `InvalidCastException` when the native object
            /// is not a companion. For example, passing a wrapper of a different annotation type
            /// gives the message "Cannot cast from &lt;that type&gt; to BoxArrowTextMetaCompanion".
            /// </summary>
            public static BoxArrowTextMetaCompanion CastFrom(KotlinWrapper other) {
                if (other == null) {
                    return null;
                }
                var result = TryCastFrom(other);
                if (result == null) {
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(BoxArrowTextMetaCompanion)}");
                }
                return result;
            }

            /// <summary>
            /// Resolves a stable reference number to a native object and wraps that object's pinned
            /// handle. Unlike `FromPinned`, it does not request a new reference.
            /// </summary>
            internal static BoxArrowTextMetaCompanion FromStableRef(nint stableRef) {
                return new BoxArrowTextMetaCompanion(item: new Av2foundationAnnotationsBoxArrowTextMetaCompanion__Internal { pinned = (Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef)).pinned });
            }

            /// <summary>
            /// Returns null when there is no source or its handle is `IntPtr.Zero`. Otherwise it
            /// asks the source for a new reference, so the returned wrapper holds a ref separate
            /// from the source's `pointer` and must be disposed by itself.
            /// </summary>
            internal static BoxArrowTextMetaCompanion FromPinned(IKotlinPinned kotlinPinned) {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                    return null;
                }
                return new BoxArrowTextMetaCompanion(
                    item: new Av2foundationAnnotationsBoxArrowTextMetaCompanion__Internal {pinned = kotlinPinned.CreateNewRef()}
                );
            }

            /// <summary>
            /// Produces a second, independently owned wrapper for the same native companion by
            /// going through `FromPinned` with this instance as the source.
            /// </summary>
            public BoxArrowTextMetaCompanion CreateNewRef() { return FromPinned(this); }

            /// <summary>
            /// Returns the native kotlinx.serialization `KSerializer` for the annotation type as a
            /// wrapped reference. The caller owns the returned `KotlinRef` and is responsible for
            /// disposing it.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
                }
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.companion.Serializer(this.pointer.Ref).Wrap();
            }
        }


        /// <summary>
        /// The owning reference to the native annotation object. Every method call and
        /// `Copy`/`Update*` request passes `pointer.Ref` to the native side.
        /// </summary>
        internal readonly KotlinRef<Av2foundationAnnotationsBoxArrowTextMeta__Internal> pointer;
        /// <summary>
        /// One lazy cache per property. Each factory runs at most once. `OnDispose` checks
        /// `IsValueCreated` on the wrapper-typed ones so that it frees only values that were
        /// actually read.
        /// </summary>
        private readonly Lazy<Vector> lazyArrowEnd;
        private readonly Lazy<float> lazyBoxHeight;
        private readonly Lazy<Vector> lazyBoxOrigin;
        private readonly Lazy<float> lazyBoxWidth;
        private readonly Lazy<float> lazyConnectorLength;
        private readonly Lazy<ConnectorPosition> lazyConnectorPosition;
        private readonly Lazy<string> lazyContent;
        private readonly Lazy<string> lazyDescription;
        private readonly Lazy<AnnotationColorJson> lazyFill;
        /// <summary>
        /// The nullable floats and the nullable bool come from boxed native values. A missing
        /// native value becomes null here instead of a default such as 0.
        /// </summary>
        private readonly Lazy<float?> lazyFontSize;
        private readonly Lazy<string> lazyHorizontalAlign;
        private readonly Lazy<float?> lazyLineSpacing;
        private readonly Lazy<float> lazyMarkerSize;
        private readonly Lazy<AnnotationColorJson> lazyStroke;
        /// <summary>
        /// The two float lists are copied into immutable managed lists when first read. The native
        /// list reference is released straight after the copy.
        /// </summary>
        private readonly Lazy<ImmutableList<float>> lazyStrokeDashArray;
        private readonly Lazy<string> lazyStrokeLineCap;
        private readonly Lazy<string> lazyStrokeLineJoin;
        private readonly Lazy<float?> lazyStrokeMiterLimit;
        private readonly Lazy<float> lazyStrokeWidth;
        private readonly Lazy<AnnotationColorJson> lazyTextFill;
        private readonly Lazy<ImmutableList<float>> lazyTextPadding;
        private readonly Lazy<string> lazyVerticalAlign;
        private readonly Lazy<bool?> lazyWrap;

        /// <summary>
        /// Raw pinned handle used for native type checks and by `FromPinned` to make new references
        /// to this object.
        /// </summary>
        internal override nint GetPinned()
        {
            return this.pointer.Pinned;
        }

        /// <summary>
        /// Returns the same `Vector` wrapper on every read. That wrapper belongs to this object and
        /// is disposed in `OnDispose`, so callers should not dispose it or use it after this object
        /// is disposed. The same applies to `BoxOrigin`, `Fill`, `Stroke` and `TextFill`.
        /// </summary>
        public Vector ArrowEnd => lazyArrowEnd.Value;

        public float BoxHeight => lazyBoxHeight.Value;

        public Vector BoxOrigin => lazyBoxOrigin.Value;

        public float BoxWidth => lazyBoxWidth.Value;

        public float ConnectorLength => lazyConnectorLength.Value;

        /// <summary>
        /// An enum value converted to a managed `ConnectorPosition`. The native enum reference is
        /// released during the conversion, so nothing is left to dispose later.
        /// </summary>
        public ConnectorPosition ConnectorPosition => lazyConnectorPosition.Value;

        public string Content => lazyContent.Value;

        public string Description => lazyDescription.Value;

        public AnnotationColorJson Fill => lazyFill.Value;

        public float? FontSize => lazyFontSize.Value;

        public string HorizontalAlign => lazyHorizontalAlign.Value;

        public float? LineSpacing => lazyLineSpacing.Value;

        public float MarkerSize => lazyMarkerSize.Value;

        public AnnotationColorJson Stroke => lazyStroke.Value;

        /// <summary>
        /// Immutable managed copy of the native dash list. Changing the annotation requires
        /// `UpdateBorderDashArray` or `Copy`, not editing this list.
        /// </summary>
        public ImmutableList<float> StrokeDashArray => lazyStrokeDashArray.Value;

        public string StrokeLineCap => lazyStrokeLineCap.Value;

        public string StrokeLineJoin => lazyStrokeLineJoin.Value;

        public float? StrokeMiterLimit => lazyStrokeMiterLimit.Value;

        public float StrokeWidth => lazyStrokeWidth.Value;

        /// <summary>
        /// Can be null. The getter returns null when the native text fill handle is `IntPtr.Zero`.
        /// `Fill` and `Stroke` have no such check and always build a wrapper.
        /// </summary>
        public AnnotationColorJson TextFill => lazyTextFill.Value;

        public ImmutableList<float> TextPadding => lazyTextPadding.Value;

        public string VerticalAlign => lazyVerticalAlign.Value;

        public bool? Wrap => lazyWrap.Value;

        /// <summary>
        /// Core constructor that every other construction path reaches. It wraps `item` into
        /// `pointer`, taking ownership, and sets up one lazy factory per property. No native getter
        /// runs here, so construction is cheap however many properties there are.
        /// </summary>
        internal BoxArrowTextMeta(
            Av2foundationAnnotationsBoxArrowTextMeta__Internal item
            )
        {
            this.pointer = item.Wrap();

            // Accessor table for the native annotation type. The factories capture it along with
            // `item` and use them on first read.
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta;

            // Each factory follows the same pattern. It refuses to run once the object is
            // disposed, calls the matching native getter with `item`, and converts the result to
            // its managed form.
            lazyArrowEnd = new Lazy<Vector>(() =>
            {
                // This check runs only on the first read. A value cached before disposal is
                // returned afterwards without it.
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
                }
                // Wraps the returned native vector in a new `Vector` that this object owns until
                // `OnDispose`.
                return new Vector(model.Get_ArrowEnd(item));
            });

            lazyBoxHeight = new Lazy<float>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
                }
                return model.Get_BoxHeight(item);
            });

            lazyBoxOrigin = new Lazy<Vector>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
                }
                return new Vector(model.Get_BoxOrigin(item));
            });

            lazyBoxWidth = new Lazy<float>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
                }
                return model.Get_BoxWidth(item);
            });

            lazyConnectorLength = new Lazy<float>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
                }
                return model.Get_ConnectorLength(item);
            });

            lazyConnectorPosition = new Lazy<ConnectorPosition>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
                }
                // `ToManagedAndDispose` reads the enum value and releases the native reference in
                // one step, so the factory leaks no ref.
                return model.Get_ConnectorPosition(item).ToManagedAndDispose();
            });

            lazyContent = new Lazy<string>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
                }
                // Converts the native string to a managed `string` and releases the native string
                // at once. The same call is used for every string property.
                return model.Get_Content(item).UnwrapStringAndDispose();
            });

            lazyDescription = new Lazy<string>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
                }
                return model.Get_Description(item).UnwrapStringAndDispose();
            });

            lazyFill = new Lazy<AnnotationColorJson>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
                }
                return new AnnotationColorJson(model.Get_Fill(item));
            });

            lazyFontSize = new Lazy<float?>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
                }
                // The nullable float arrives as a native reference. The `using` block releases
                // that reference once `ToNullableFloat` has read it, and the read turns a missing
                // value into null.
                using (var kotlinRef = model.Get_FontSize(item).Wrap()) {var result =
                        kotlinRef.AsAny().ToNullableFloat();
                    return result;
                }
            });

            lazyHorizontalAlign = new Lazy<string>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
                }
                return model.Get_HorizontalAlign(item).UnwrapStringAndDispose();
            });

            lazyLineSpacing = new Lazy<float?>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
                }
                using (var kotlinRef = model.Get_LineSpacing(item).Wrap()) {var result =
                        kotlinRef.AsAny().ToNullableFloat();
                    return result;
                }
            });

            lazyMarkerSize = new Lazy<float>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
                }
                return model.Get_MarkerSize(item);
            });

            lazyStroke = new Lazy<AnnotationColorJson>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
                }
                return new AnnotationColorJson(model.Get_Stroke(item));
            });

            lazyStrokeDashArray = new Lazy<ImmutableList<float>>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
                }
                // Copies each element with `ToFloat` into an immutable list inside a `using`
                // block, so the native list reference is released when the copy finishes.
                using (var kotlinRef = model.Get_StrokeDashArray(item).Wrap()) {var result =
                        kotlinRef.ToList<float>(
                            x => x.ToFloat());
                    return result;
                }
            });

            lazyStrokeLineCap = new Lazy<string>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
                }
                return model.Get_StrokeLineCap(item).UnwrapStringAndDispose();
            });

            lazyStrokeLineJoin = new Lazy<string>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
                }
                return model.Get_StrokeLineJoin(item).UnwrapStringAndDispose();
            });

            lazyStrokeMiterLimit = new Lazy<float?>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
                }
                using (var kotlinRef = model.Get_StrokeMiterLimit(item).Wrap()) {var result =
                        kotlinRef.AsAny().ToNullableFloat();
                    return result;
                }
            });

            lazyStrokeWidth = new Lazy<float>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
                }
                return model.Get_StrokeWidth(item);
            });

            lazyTextFill = new Lazy<AnnotationColorJson>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
                }
                // Reads the raw reference without wrapping it first, so the handle can be tested
                // for `IntPtr.Zero` before any managed wrapper is created.
                var kotlinRef = model.Get_TextFill(item);
                // A zero handle means there is no text fill, and the property yields null. For
                // example, an annotation built with `textFill: null` reads back null here.
                return kotlinRef.pinned != IntPtr.Zero
                    ? new AnnotationColorJson(kotlinRef)
                    : null;
            });

            lazyTextPadding = new Lazy<ImmutableList<float>>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
                }
                using (var kotlinRef = model.Get_TextPadding(item).Wrap()) {var result =
                        kotlinRef.ToList<float>(
                            x => x.ToFloat());
                    return result;
                }
            });

            lazyVerticalAlign = new Lazy<string>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
                }
                return model.Get_VerticalAlign(item).UnwrapStringAndDispose();
            });

            lazyWrap = new Lazy<bool?>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
                }
                using (var kotlinRef = model.Get_Wrap(item).Wrap()) {var result =
                        kotlinRef.AsAny().ToNullableBoolean();
                    return result;
                }
            });

        }

        /// <summary>
        /// Disposal first releases this object's own reference. It then frees the five
        /// wrapper-typed values (two vectors and three colors) only if they were read. Unread
        /// lazies are left alone, because touching `.Value` here would run a factory that throws on
        /// a disposed object.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
            // `IsValueCreated` guards each release. Reading `.Value` on a lazy that was never read
            // would call its factory, which throws because `isDisposed` is already set.
            if (lazyArrowEnd.IsValueCreated) {
                lazyArrowEnd.Value?.Dispose(); }

            if (lazyBoxOrigin.IsValueCreated) {
                lazyBoxOrigin.Value?.Dispose(); }

            if (lazyFill.IsValueCreated) {
                lazyFill.Value?.Dispose(); }

            if (lazyStroke.IsValueCreated) {
                lazyStroke.Value?.Dispose(); }

            if (lazyTextFill.IsValueCreated) {
                lazyTextFill.Value?.Dispose(); }

        }

        /// <summary>
        /// Uses the native string form while the object is alive and a marked managed form after
        /// disposal, so calling `ToString` never throws on a disposed instance.
        /// </summary>
        public override string ToString()
        {
            if (this.isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            
            return KotlinToString();
        }

        /// <summary>
        /// Native type check against the annotation type. As with the companion, a null `other` is
        /// reported as castable.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.Type());
        }

        /// <summary>
        /// Returns a new, separately owned wrapper when `other` refers to a `BoxArrowTextMeta`, and
        /// null otherwise or when `other` is null.
        /// </summary>
        public static BoxArrowTextMeta TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return FromPinned(other);
            }
            return null;
        }

        /// <summary>
        /// Null in gives null out. A non-null wrapper of another native type throws
        /// `InvalidCastException` naming both types.
        /// </summary>
        public static BoxArrowTextMeta CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(BoxArrowTextMeta)}");
            }
            return result;
        }

        /// <summary>
        /// Turns a stable reference number back into a wrapper by looking up the native object and
        /// using its pinned handle directly.
        /// </summary>
        internal static BoxArrowTextMeta FromStableRef(nint stableRef) {
            return new BoxArrowTextMeta(item: new Av2foundationAnnotationsBoxArrowTextMeta__Internal { pinned = (Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef)).pinned });
        }

        /// <summary>
        /// Rejects a null source or a zero handle by returning null. Otherwise it creates a new
        /// native reference for the returned wrapper, so the caller can dispose the result and the
        /// source independently.
        /// </summary>
        internal static BoxArrowTextMeta FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }
            return new BoxArrowTextMeta(
                item: new Av2foundationAnnotationsBoxArrowTextMeta__Internal {pinned = kotlinPinned.CreateNewRef()}
            );
        }

        /// <summary>
        /// Returns another wrapper over the same native annotation with its own reference.
        /// Disposing it does not dispose this instance.
        /// </summary>
        public BoxArrowTextMeta CreateNewRef() { return FromPinned(this); }

        /// <summary>
        /// Builds the native object through the entry point that takes `seen1` and the
        /// serialization constructor marker. It passes both through unchanged. Any null `Vector` or
        /// `AnnotationColorJson` argument is replaced by the `Ref` of a new default `KotlinRef`, so
        /// null is accepted for all five of them.
        /// </summary>
        private static Av2foundationAnnotationsBoxArrowTextMeta__Internal BuildNative(
            int seen1,
            float markerSize,
            Vector boxOrigin,
            float boxHeight,
            float boxWidth,
            Vector arrowEnd,
            float connectorLength,
            ConnectorPosition? connectorPosition,
            string description,
            string strokeLineCap,
            string strokeLineJoin,
            float? strokeMiterLimit,
            IList<float> strokeDashArray,
            float strokeWidth,
            AnnotationColorJson stroke,
            AnnotationColorJson fill,
            string content,
            AnnotationColorJson textFill,
            float? fontSize,
            string verticalAlign,
            string horizontalAlign,
            bool? wrap,
            float? lineSpacing,
            IList<float> textPadding,
            KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker
        )
        {
            // Each converted argument is declared with `using`. It lives only until this method
            // returns, which is after the native call has received it, and is then released.
            using var kotlinRefconnectorPosition_ = EnumConverters.ToNative(connectorPosition);
            using var kotlinRefstrokeMiterLimit_ = strokeMiterLimit.ToKotlinNullable();
            // Converts the managed float list into a native list. Each element is passed through
            // `ToKotlinNullable` and so is boxed as a native float.
            using var kotlinRefstrokeDashArray_ = strokeDashArray.ToKotlin<float, KotlinFloat__Internal>(
                item => (PrimitiveExtensions.ToKotlinNullable(item), true));
            using var kotlinReffontSize_ = fontSize.ToKotlinNullable();
            using var kotlinRefwrap_ = wrap.ToKotlinNullable();
            using var kotlinReflineSpacing_ = lineSpacing.ToKotlinNullable();
            using var kotlinReftextPadding_ = textPadding.ToKotlin<float, KotlinFloat__Internal>(
                item => (PrimitiveExtensions.ToKotlinNullable(item), true));

            // Only the wrapper arguments are null-checked here. Strings and plain floats go to the
            // native call as given.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.BoxArrowTextMeta(
                seen1: seen1,
                markerSize:
                    markerSize,
                boxOrigin:
                    boxOrigin != null
                        ? boxOrigin.pointer.Ref
                        : new KotlinRef<Av2foundationGeometryVector__Internal>().Ref,
                boxHeight:
                    boxHeight,
                boxWidth:
                    boxWidth,
                arrowEnd:
                    arrowEnd != null
                        ? arrowEnd.pointer.Ref
                        : new KotlinRef<Av2foundationGeometryVector__Internal>().Ref,
                connectorLength:
                    connectorLength,
                connectorPosition:
                    kotlinRefconnectorPosition_.Ref,
                description:
                    description,
                strokeLineCap:
                    strokeLineCap,
                strokeLineJoin:
                    strokeLineJoin,
                strokeMiterLimit:
                    kotlinRefstrokeMiterLimit_.Ref,
                strokeDashArray:
                    kotlinRefstrokeDashArray_.Ref,
                strokeWidth:
                    strokeWidth,
                stroke:
                    stroke != null
                        ? stroke.pointer.Ref
                        : new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>().Ref,
                fill:
                    fill != null
                        ? fill.pointer.Ref
                        : new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>().Ref,
                content:
                    content,
                textFill:
                    textFill != null
                        ? textFill.pointer.Ref
                        : new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>().Ref,
                fontSize:
                    kotlinReffontSize_.Ref,
                verticalAlign:
                    verticalAlign,
                horizontalAlign:
                    horizontalAlign,
                wrap:
                    kotlinRefwrap_.Ref,
                lineSpacing:
                    kotlinReflineSpacing_.Ref,
                textPadding:
                    kotlinReftextPadding_.Ref,
                serializationConstructorMarker: serializationConstructorMarker
            );
        }

        /// <summary>
        /// Internal constructor for the marker-bearing path. It delegates to the first
        /// `BuildNative` and then to the core constructor, which takes ownership of the new native
        /// object.
        /// </summary>
        internal BoxArrowTextMeta(
            int seen1,
            float markerSize,
            Vector boxOrigin,
            float boxHeight,
            float boxWidth,
            Vector arrowEnd,
            float connectorLength,
            ConnectorPosition? connectorPosition,
            string description,
            string strokeLineCap,
            string strokeLineJoin,
            float? strokeMiterLimit,
            IList<float> strokeDashArray,
            float strokeWidth,
            AnnotationColorJson stroke,
            AnnotationColorJson fill,
            string content,
            AnnotationColorJson textFill,
            float? fontSize,
            string verticalAlign,
            string horizontalAlign,
            bool? wrap,
            float? lineSpacing,
            IList<float> textPadding,
            KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker
        ) : this(
            BuildNative(
                seen1: seen1,
                markerSize: markerSize,
                boxOrigin: boxOrigin,
                boxHeight: boxHeight,
                boxWidth: boxWidth,
                arrowEnd: arrowEnd,
                connectorLength: connectorLength,
                connectorPosition: connectorPosition,
                description: description,
                strokeLineCap: strokeLineCap,
                strokeLineJoin: strokeLineJoin,
                strokeMiterLimit: strokeMiterLimit,
                strokeDashArray: strokeDashArray,
                strokeWidth: strokeWidth,
                stroke: stroke,
                fill: fill,
                content: content,
                textFill: textFill,
                fontSize: fontSize,
                verticalAlign: verticalAlign,
                horizontalAlign: horizontalAlign,
                wrap: wrap,
                lineSpacing: lineSpacing,
                textPadding: textPadding,
                serializationConstructorMarker: serializationConstructorMarker
            )
        )
        {
        }

        /// <summary>
        /// Builds the native object for the public constructor. Unlike the marker-bearing overload,
        /// it dereferences `boxOrigin`, `arrowEnd`, `stroke` and `fill` directly, so those must not
        /// be null. Only `textFill` may be null, and a null there is sent as an empty reference.
        /// </summary>
        private static Av2foundationAnnotationsBoxArrowTextMeta__Internal BuildNative(
            float markerSize,
            Vector boxOrigin,
            float boxHeight,
            float boxWidth,
            Vector arrowEnd,
            float connectorLength,
            ConnectorPosition connectorPosition,
            string description,
            string strokeLineCap,
            string strokeLineJoin,
            float? strokeMiterLimit,
            IList<float> strokeDashArray,
            float strokeWidth,
            AnnotationColorJson stroke,
            AnnotationColorJson fill,
            string content,
            AnnotationColorJson textFill,
            float? fontSize,
            string verticalAlign,
            string horizontalAlign,
            bool? wrap,
            float? lineSpacing,
            IList<float> textPadding
        )
        {
            using var kotlinRefconnectorPosition_ = EnumConverters.ToNative(connectorPosition);
            using var kotlinRefstrokeMiterLimit_ = strokeMiterLimit.ToKotlinNullable();
            using var kotlinRefstrokeDashArray_ = strokeDashArray.ToKotlin<float, KotlinFloat__Internal>(
                item => (PrimitiveExtensions.ToKotlinNullable(item), true));
            using var kotlinReffontSize_ = fontSize.ToKotlinNullable();
            using var kotlinRefwrap_ = wrap.ToKotlinNullable();
            using var kotlinReflineSpacing_ = lineSpacing.ToKotlinNullable();
            using var kotlinReftextPadding_ = textPadding.ToKotlin<float, KotlinFloat__Internal>(
                item => (PrimitiveExtensions.ToKotlinNullable(item), true));

            // Calls the plain native constructor, without `seen1` or the marker. The converted
            // nullable values and lists are passed by reference and released by their `using`
            // declarations when this method returns.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.BoxArrowTextMeta_(
                markerSize:
                    markerSize,
                boxOrigin:
                    boxOrigin.pointer.Ref,
                boxHeight:
                    boxHeight,
                boxWidth:
                    boxWidth,
                arrowEnd:
                    arrowEnd.pointer.Ref,
                connectorLength:
                    connectorLength,
                connectorPosition:
                    kotlinRefconnectorPosition_.Ref,
                description:
                    description,
                strokeLineCap:
                    strokeLineCap,
                strokeLineJoin:
                    strokeLineJoin,
                strokeMiterLimit:
                    kotlinRefstrokeMiterLimit_.Ref,
                strokeDashArray:
                    kotlinRefstrokeDashArray_.Ref,
                strokeWidth:
                    strokeWidth,
                stroke:
                    stroke.pointer.Ref,
                fill:
                    fill.pointer.Ref,
                content:
                    content,
                textFill:
                    textFill != null
                        ? textFill.pointer.Ref
                        : new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>().Ref,
                fontSize:
                    kotlinReffontSize_.Ref,
                verticalAlign:
                    verticalAlign,
                horizontalAlign:
                    horizontalAlign,
                wrap:
                    kotlinRefwrap_.Ref,
                lineSpacing:
                    kotlinReflineSpacing_.Ref,
                textPadding:
                    kotlinReftextPadding_.Ref
            );
        }

        /// <summary>
        /// Public way to create an annotation from managed values. `connectorPosition` is a
        /// non-nullable enum here. The new instance owns its native object and must be disposed.
        /// </summary>
        public BoxArrowTextMeta(
            float markerSize,
            Vector boxOrigin,
            float boxHeight,
            float boxWidth,
            Vector arrowEnd,
            float connectorLength,
            ConnectorPosition connectorPosition,
            string description,
            string strokeLineCap,
            string strokeLineJoin,
            float? strokeMiterLimit,
            IList<float> strokeDashArray,
            float strokeWidth,
            AnnotationColorJson stroke,
            AnnotationColorJson fill,
            string content,
            AnnotationColorJson textFill,
            float? fontSize,
            string verticalAlign,
            string horizontalAlign,
            bool? wrap,
            float? lineSpacing,
            IList<float> textPadding
        ) : this(
            BuildNative(
                markerSize: markerSize,
                boxOrigin: boxOrigin,
                boxHeight: boxHeight,
                boxWidth: boxWidth,
                arrowEnd: arrowEnd,
                connectorLength: connectorLength,
                connectorPosition: connectorPosition,
                description: description,
                strokeLineCap: strokeLineCap,
                strokeLineJoin: strokeLineJoin,
                strokeMiterLimit: strokeMiterLimit,
                strokeDashArray: strokeDashArray,
                strokeWidth: strokeWidth,
                stroke: stroke,
                fill: fill,
                content: content,
                textFill: textFill,
                fontSize: fontSize,
                verticalAlign: verticalAlign,
                horizontalAlign: horizontalAlign,
                wrap: wrap,
                lineSpacing: lineSpacing,
                textPadding: textPadding
            )
        )
        {
        }

        /// <summary>
        /// Creates a new annotation from a full set of values, calling the native `Copy` with this
        /// object's reference as the receiver. The argument rules match the public constructor:
        /// `boxOrigin`, `arrowEnd`, `stroke` and `fill` are required, and `textFill` and the
        /// nullable values may be null.
        /// </summary>
        public BoxArrowTextMeta Copy(
            float markerSize,
            Vector boxOrigin,
            float boxHeight,
            float boxWidth,
            Vector arrowEnd,
            float connectorLength,
            ConnectorPosition connectorPosition,
            string description,
            string strokeLineCap,
            string strokeLineJoin,
            float? strokeMiterLimit,
            IList<float> strokeDashArray,
            float strokeWidth,
            AnnotationColorJson stroke,
            AnnotationColorJson fill,
            string content,
            AnnotationColorJson textFill,
            float? fontSize,
            string verticalAlign,
            string horizontalAlign,
            bool? wrap,
            float? lineSpacing,
            IList<float> textPadding
        )
        {
            // Checked before any argument is converted, so calling `Copy` on a disposed instance
            // allocates no native temporaries.
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
            }
            using var kotlinRefconnectorPosition_ = EnumConverters.ToNative(connectorPosition);
            using var kotlinRefstrokeMiterLimit_ = strokeMiterLimit.ToKotlinNullable();
            using var kotlinRefstrokeDashArray_ = strokeDashArray.ToKotlin<float, KotlinFloat__Internal>(
                item => (PrimitiveExtensions.ToKotlinNullable(item), true));
            using var kotlinReffontSize_ = fontSize.ToKotlinNullable();
            using var kotlinRefwrap_ = wrap.ToKotlinNullable();
            using var kotlinReflineSpacing_ = lineSpacing.ToKotlinNullable();
            using var kotlinReftextPadding_ = textPadding.ToKotlin<float, KotlinFloat__Internal>(
                item => (PrimitiveExtensions.ToKotlinNullable(item), true));

            // The returned wrapper owns the native result. The temporary native values built above
            // are released when this method returns.
            return new BoxArrowTextMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.Copy(
                    this.pointer.Ref,
                    markerSize:
                        markerSize,
                    boxOrigin:
                        boxOrigin.pointer.Ref,
                    boxHeight:
                        boxHeight,
                    boxWidth:
                        boxWidth,
                    arrowEnd:
                        arrowEnd.pointer.Ref,
                    connectorLength:
                        connectorLength,
                    connectorPosition:
                        kotlinRefconnectorPosition_.Ref,
                    description:
                        description,
                    strokeLineCap:
                        strokeLineCap,
                    strokeLineJoin:
                        strokeLineJoin,
                    strokeMiterLimit:
                        kotlinRefstrokeMiterLimit_.Ref,
                    strokeDashArray:
                        kotlinRefstrokeDashArray_.Ref,
                    strokeWidth:
                        strokeWidth,
                    stroke:
                        stroke.pointer.Ref,
                    fill:
                        fill.pointer.Ref,
                    content:
                        content,
                    textFill:
                        textFill != null
                            ? textFill.pointer.Ref
                            : new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>().Ref,
                    fontSize:
                        kotlinReffontSize_.Ref,
                    verticalAlign:
                        verticalAlign,
                    horizontalAlign:
                        horizontalAlign,
                    wrap:
                        kotlinRefwrap_.Ref,
                    lineSpacing:
                        kotlinReflineSpacing_.Ref,
                    textPadding:
                        kotlinReftextPadding_.Ref
                )
            );
        }

        /// <summary>
        /// Compares this native object with a raw native value using native equality, not managed
        /// reference equality. It throws if this wrapper is disposed.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.KotlinEquals(this.pointer.Ref, other);
        }

        /// <summary>
        /// Generate a hashcode
        /// </summary>
        public int KotlinHashCode()
        {
            // Disposal is checked first. The hash comes from the native side, so two wrappers over
            // equal native objects give the same number.
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.KotlinHashCode(this.pointer.Ref);
        }


        /// <summary>
        /// Serializes the native object to JSON on the native side. The native string is released
        /// once it has been copied into the managed result.
        /// </summary>
        public string ToJson()
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.ToJson(this.pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Native string form of the object. `ToString` uses it only while the instance is not
        /// disposed, whereas calling this directly on a disposed instance throws.
        /// </summary>
        public string KotlinToString()
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Passes the new arrow end vector to the native `UpdateArrowEnd` and wraps the returned
        /// object as a new `BoxArrowTextMeta`. The caller owns the result. `span` must not be null,
        /// because its `pointer` is read directly.
        /// </summary>
        public BoxArrowTextMeta UpdateArrowEnd(
          Vector span
        )
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
            }
            return new BoxArrowTextMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.UpdateArrowEnd(
                                            this.pointer.Ref,
                                            span.pointer.Ref
                                        )
                                       );
        }

        /// <summary>
        /// Sends a border alpha value to the native side and returns the result as a new wrapper.
        /// This method does no range check on `alpha`.
        /// </summary>
        public BoxArrowTextMeta UpdateBorderAlpha(
          float alpha
        )
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
            }
            return new BoxArrowTextMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.UpdateBorderAlpha(
                                            this.pointer.Ref,
                                            alpha
                                        )
                                       );
        }

        /// <summary>
        /// `color` must be non-null, since its reference is passed directly. The native result
        /// comes back as a new wrapper that the caller must dispose.
        /// </summary>
        public BoxArrowTextMeta UpdateBorderColor(
          Color color
        )
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
            }
            return new BoxArrowTextMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.UpdateBorderColor(
                                            this.pointer.Ref,
                                            color.pointer.Ref
                                        )
                                       );
        }

        /// <summary>
        /// Accepts a managed float list and converts it for the native call. The resulting
        /// annotation comes back as a separately owned wrapper.
        /// </summary>
        public BoxArrowTextMeta UpdateBorderDashArray(
          IList<float> dashArray
        )
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
            }
            // The converted list is released when the method returns, after the native update has
            // received it.
            using var kotlinRefdashArray_ = dashArray.ToKotlin<float, KotlinFloat__Internal>(
                item => (PrimitiveExtensions.ToKotlinNullable(item), true));

            return new BoxArrowTextMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.UpdateBorderDashArray(
                                            this.pointer.Ref,
                                            kotlinRefdashArray_.Ref
                                        )
                                       );
        }

        /// <summary>
        /// Forwards the width unchanged to the native update and wraps the returned object. Both
        /// the receiver and the result must be disposed separately.
        /// </summary>
        public BoxArrowTextMeta UpdateBorderWidth(
          float width
        )
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
            }
            return new BoxArrowTextMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.UpdateBorderWidth(
                                            this.pointer.Ref,
                                            width
                                        )
                                       );
        }

        /// <summary>
        /// Takes two vectors, `span` and `originOffset`, and forwards both in one native call. Both
        /// must be non-null. The result is a new wrapper.
        /// </summary>
        public BoxArrowTextMeta UpdateBox(
          Vector span
          , Vector originOffset
        )
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
            }
            return new BoxArrowTextMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.UpdateBox(
                                            this.pointer.Ref,
                                            span.pointer.Ref,
                                            originOffset.pointer.Ref
                                        )
                                       );
        }

        /// <summary>
        /// Sends `span` to the native `UpdateBoxOrigin` and wraps the returned object. `span` is
        /// required, as its `pointer` is used directly.
        /// </summary>
        public BoxArrowTextMeta UpdateBoxOrigin(
          Vector span
        )
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
            }
            return new BoxArrowTextMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.UpdateBoxOrigin(
                                            this.pointer.Ref,
                                            span.pointer.Ref
                                        )
                                       );
        }

        /// <summary>
        /// Hands a whole `ConnectorConfiguration` to the native side in one call instead of
        /// separate connector fields. The argument must be non-null, and the result is newly owned.
        /// </summary>
        public BoxArrowTextMeta UpdateConnectorConfiguration(
          ConnectorConfiguration configuration
        )
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
            }
            return new BoxArrowTextMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.UpdateConnectorConfiguration(
                                            this.pointer.Ref,
                                            configuration.pointer.Ref
                                        )
                                       );
        }

        /// <summary>
        /// Forwards the fill alpha to the native update with no checking on the managed side, and
        /// wraps the result.
        /// </summary>
        public BoxArrowTextMeta UpdateFillAlpha(
          float alpha
        )
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
            }
            return new BoxArrowTextMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.UpdateFillAlpha(
                                            this.pointer.Ref,
                                            alpha
                                        )
                                       );
        }

        /// <summary>
        /// `color` is required. The native result is returned as a new wrapper whose lazy
        /// properties start empty and are read on first use.
        /// </summary>
        public BoxArrowTextMeta UpdateFillColor(
          Color color
        )
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
            }
            return new BoxArrowTextMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.UpdateFillColor(
                                            this.pointer.Ref,
                                            color.pointer.Ref
                                        )
                                       );
        }

        /// <summary>
        /// Passes the managed string straight to the native `UpdateText` without converting it
        /// first, and wraps the returned annotation.
        /// </summary>
        public BoxArrowTextMeta UpdateText(
          string text
        )
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
            }
            return new BoxArrowTextMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.UpdateText(
                                            this.pointer.Ref,
                                            text
                                        )
                                       );
        }

        /// <summary>
        /// Sends the text color's reference to the native side. `color` must not be null. The
        /// caller owns the new wrapper that is returned.
        /// </summary>
        public BoxArrowTextMeta UpdateTextColor(
          Color color
        )
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
            }
            return new BoxArrowTextMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.UpdateTextColor(
                                            this.pointer.Ref,
                                            color.pointer.Ref
                                        )
                                       );
        }

        /// <summary>
        /// Forwards `size` unchanged to the native `UpdateTextSize`. Reading `FontSize` on the
        /// returned wrapper fetches the value afresh from its own native object.
        /// </summary>
        public BoxArrowTextMeta UpdateTextSize(
          float size
        )
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(BoxArrowTextMeta),"Accessing disposed object");
            }
            return new BoxArrowTextMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.UpdateTextSize(
                                            this.pointer.Ref,
                                            size
                                        )
                                       );
        }

    }
}
