/*
 * Wraps a native Kotlin annotation-metadata object so .NET code can read and change its size and
 * stroke settings (description, width, height, colour, dash pattern, line cap and join, miter
 * limit, stroke width). Every value is read through a Lazy field whose factory first checks
 * isDisposed, then calls the matching getter on the shared Lib model and caches the converted
 * result. Constructors turn .NET arguments into temporary Kotlin handles, build the native object
 * through BuildNative, and pass it to the internal constructor, which wraps it. Update and Copy
 * calls wrap whatever the native side returns in a new XMeta. Disposal releases the handle and any
 * Stroke wrapper that was created.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations {
    public partial class XMeta : KotlinWrapper {
        /// <summary>
        /// Owned handle to the native object; GetPinned exposes it to the base class and cast
        /// helpers, and every native call after construction passes pointer.Ref.
        /// </summary>
        internal readonly KotlinRef<Av2foundationAnnotationsXMeta__Internal> pointer;

        /// <summary>
        /// Each field caches one property after its first read. A value read before disposal is
        /// still returned afterwards, because the factory does not run again. A read that first
        /// happens after disposal throws ObjectDisposedException, and Lazy caches that exception
        /// too.
        /// </summary>
        private readonly Lazy<string> lazyDescription;
        private readonly Lazy<float> lazyHeight;
        private readonly Lazy<AnnotationColorJson> lazyStroke;
        private readonly Lazy<ImmutableList<float>> lazyStrokeDashArray;
        private readonly Lazy<string> lazyStrokeLineCap;
        private readonly Lazy<string> lazyStrokeLineJoin;
        private readonly Lazy<float?> lazyStrokeMiterLimit;
        private readonly Lazy<float> lazyStrokeWidth;
        private readonly Lazy<float> lazyWidth;

        internal override IntPtr GetPinned() => pointer.Pinned;

        public string Description => lazyDescription.Value;
        public float Height => lazyHeight.Value;
        public AnnotationColorJson Stroke => lazyStroke.Value;
        public ImmutableList<float> StrokeDashArray => lazyStrokeDashArray.Value;
        public string StrokeLineCap => lazyStrokeLineCap.Value;
        public string StrokeLineJoin => lazyStrokeLineJoin.Value;
        public float? StrokeMiterLimit => lazyStrokeMiterLimit.Value;
        public float StrokeWidth => lazyStrokeWidth.Value;
        public float Width => lazyWidth.Value;

        /// <summary>
        /// The factories capture the raw item rather than pointer, so each getter runs against the
        /// same native object that pointer wraps.
        /// </summary>
        internal XMeta(Av2foundationAnnotationsXMeta__Internal item) {
            pointer = item.Wrap();

            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.xMeta;

            lazyDescription = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(XMeta), "Accessing disposed object");
                // The native string is unwrapped and disposed in one step, so the cached .NET
                // string holds no native handle.
                return model.Get_Description(item).UnwrapStringAndDispose();
            });

            lazyHeight = new Lazy<float>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(XMeta), "Accessing disposed object");
                return model.Get_Height(item);
            });

            lazyStroke = new Lazy<AnnotationColorJson>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(XMeta), "Accessing disposed object");
                // Stroke is the only cached value that is itself a native wrapper; this instance
                // owns it and disposes it in OnDispose.
                return new AnnotationColorJson(model.Get_Stroke(item));
            });

            lazyStrokeDashArray = new Lazy<ImmutableList<float>>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(XMeta), "Accessing disposed object");
                // The wrapped list handle is disposed when the factory returns, after its elements
                // have been copied into an ImmutableList of floats.
                using var result = model.Get_StrokeDashArray(item).Wrap();
                return result.ToList(x => x.ToFloat());
            });

            lazyStrokeLineCap = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(XMeta), "Accessing disposed object");
                return model.Get_StrokeLineCap(item).UnwrapStringAndDispose();
            });

            lazyStrokeLineJoin = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(XMeta), "Accessing disposed object");
                return model.Get_StrokeLineJoin(item).UnwrapStringAndDispose();
            });

            lazyStrokeMiterLimit = new Lazy<float?>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(XMeta), "Accessing disposed object");
                // The miter limit comes back as a nullable Kotlin value; AsAny().ToNullableFloat()
                // yields null when the native side has none.
                using var result = model.Get_StrokeMiterLimit(item).Wrap();
                return result.AsAny().ToNullableFloat();
            });

            lazyStrokeWidth = new Lazy<float>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(XMeta), "Accessing disposed object");
                return model.Get_StrokeWidth(item);
            });

            lazyWidth = new Lazy<float>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(XMeta), "Accessing disposed object");
                return model.Get_Width(item);
            });
        }

        /// <summary>
        /// Only the handle and the Stroke wrapper need releasing, because the other cached values
        /// are plain .NET strings, floats and lists. Checking IsValueCreated first keeps disposal
        /// from running the Stroke factory just to dispose what it creates.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
            if (lazyStroke.IsValueCreated) {
                lazyStroke.Value?.Dispose();
            }
        }

        /// <summary>
        /// After disposal this returns a marker string without calling into native code, which
        /// would throw.
        /// </summary>
        public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();

        /*
        companion object
        */
        public partial class XMetaCompanion : KotlinWrapper {
            /// <summary>
            /// Handle to the companion object, released in the companion's OnDispose.
            /// </summary>
            internal readonly KotlinRef<Av2foundationAnnotationsXMetaCompanion__Internal> pointer;

            internal XMetaCompanion(Av2foundationAnnotationsXMetaCompanion__Internal item)
            {
                // Unlike XMeta, which calls item.Wrap(), the companion builds its KotlinRef
                // directly from the internal struct.
                pointer = new KotlinRef<Av2foundationAnnotationsXMetaCompanion__Internal>(item);
            }

            internal override IntPtr GetPinned() => pointer.Pinned;

            /// <summary>
            /// The public constructor wraps the companion instance that the native library returns.
            /// </summary>
            public XMetaCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.xMeta.companion
                .Instance()) { }

            protected override void OnDispose() {
                pointer?.Dispose();
            }

            public override string ToString() =>
                isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();

            /*
            AUTO GENERATED
            */

            public static bool IsCastableFrom(KotlinWrapper other) =>
                other == null || Lib.instance.IsInstance(other.GetPinned(),
                    Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.xMeta.companion.Type());

            /// <summary>
            /// IsCastableFrom accepts null, and FromPinned(null) returns null, so a null argument
            /// gives null here, as does an object of another Kotlin type.
            /// </summary>
            public static XMetaCompanion? TryCastFrom(KotlinWrapper other) =>
                IsCastableFrom(other) ? FromPinned(other) : null;

            /// <summary>
            /// Null gives null, while an object of the wrong type throws InvalidCastException
            /// instead of returning null as TryCastFrom does.
            /// </summary>
            public static XMetaCompanion? CastFrom(KotlinWrapper other) {
                if (other == null) return null;
                var result = TryCastFrom(other);
                if (result == null) {
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to XMetaCompanion");
                }

                return result;
            }

            /// <summary>
            /// Resolves a stable reference to a pinned native object and wraps it in a new
            /// companion wrapper.
            /// </summary>
            internal new static XMetaCompanion FromStableRef(IntPtr stableRef) =>
                new XMetaCompanion(new Av2foundationAnnotationsXMetaCompanion__Internal {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                });

            /// <summary>
            /// Returns null for a missing or zero handle. Otherwise it takes a new reference
            /// through CreateNewRef, so the result does not share the source wrapper's handle and
            /// must be disposed on its own.
            /// </summary>
            internal new static XMetaCompanion? FromPinned(IKotlinPinned? kotlinPinned) =>
                kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero
                    ? null
                    : new XMetaCompanion(new Av2foundationAnnotationsXMetaCompanion__Internal {
                        pinned = kotlinPinned.CreateNewRef()
                    });

            /// <summary>
            /// The returned wrapper has its own reference; disposing either wrapper leaves the
            /// other usable.
            /// </summary>
            public new XMetaCompanion CreateNewRef() => FromPinned(this);

            /*
            SECTION END
            */

            /*
            Function
            */
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer() {
                // The returned KotlinRef belongs to the caller and must be disposed by them.
                if (isDisposed) throw new ObjectDisposedException(nameof(XMeta), "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.xMeta.companion.Serializer(pointer.Ref).Wrap();
            }
        }

        /*
        AUTO GENERATED
        */

        public static bool IsCastableFrom(KotlinWrapper other) =>
            other == null || Lib.instance.IsInstance(other.GetPinned(),
                Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.xMeta.Type());

        /// <summary>
        /// Same null rules as the companion: null input or a wrong type both give null.
        /// </summary>
        public static XMeta? TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Null returns null; a non-matching type throws InvalidCastException.
        /// </summary>
        public static XMeta? CastFrom(KotlinWrapper other) {
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to XMeta");
            }

            return result;
        }

        /// <summary>
        /// Wraps the object behind a stable reference in a new XMeta whose properties load lazily
        /// like any other instance.
        /// </summary>
        internal static new XMeta FromStableRef(IntPtr stableRef) =>
            new XMeta(new Av2foundationAnnotationsXMeta__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });

        /// <summary>
        /// Null or a zero pinned handle gives null; otherwise the new wrapper holds its own
        /// reference from CreateNewRef.
        /// </summary>
        internal static new XMeta? FromPinned(IKotlinPinned? kotlinPinned) =>
            kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero
                ? null
                : new XMeta(new Av2foundationAnnotationsXMeta__Internal {
                    pinned = kotlinPinned.CreateNewRef()
                });

        /// <summary>
        /// Produces a second, independently disposable wrapper over the same native object.
        /// </summary>
        public XMeta CreateNewRef() => FromPinned(this);

        /*
        SECTION END
        */

        /*
        Initializers
        */
        private static Av2foundationAnnotationsXMeta__Internal BuildNative(
            int seen1,
            string description,
            string strokeLineCap,
            string strokeLineJoin,
            float? strokeMiterLimit,
            IList<float> strokeDashArray,
            float strokeWidth,
            AnnotationColorJson stroke,
            float width,
            float height,
            KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker
        ) {
            // The temporary Kotlin forms of the nullable miter limit and the dash list only need
            // to live for the native constructor call, so the using declarations release them when
            // BuildNative returns.
            using var strokeMiterLimitResult = strokeMiterLimit.ToKotlinNullable();
            // Each float in the dash array is converted separately as the Kotlin list is built.
            using var strokeDashArrayResult = strokeDashArray.ToKotlin(x => (x.ToKotlinNullable(), true));

            // This overload tolerates a null stroke by passing an empty KotlinRef, while the
            // public overload reads stroke.pointer directly and so needs a non-null stroke.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.xMeta.XMeta(
                seen1,
                description,
                strokeLineCap,
                strokeLineJoin,
                strokeMiterLimitResult.Ref,
                strokeDashArrayResult.Ref,
                strokeWidth,
                (stroke?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref,
                width,
                height,
                serializationConstructorMarker
            );
        }


        /// <summary>
        /// Internal constructor that passes seen1 and the serialization marker straight to the
        /// native serialization constructor, then wraps the result through the item constructor.
        /// </summary>
        internal XMeta(
            int seen1,
            string description,
            string strokeLineCap,
            string strokeLineJoin,
            float? strokeMiterLimit,
            IList<float> strokeDashArray,
            float strokeWidth,
            AnnotationColorJson stroke,
            float width,
            float height,
            KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker
        ) : this(BuildNative(
            seen1,
            description,
            strokeLineCap,
            strokeLineJoin,
            strokeMiterLimit,
            strokeDashArray,
            strokeWidth,
            stroke,
            width,
            height,
            serializationConstructorMarker
        )) { }

        /// <summary>
        /// Builder for the public constructor; it converts arguments the same way as the
        /// serialization overload but calls XMeta_ without seen1 or a marker.
        /// </summary>
        private static Av2foundationAnnotationsXMeta__Internal BuildNative(
            string description,
            string strokeLineCap,
            string strokeLineJoin,
            float? strokeMiterLimit,
            IList<float> strokeDashArray,
            float strokeWidth,
            AnnotationColorJson stroke,
            float width,
            float height
        ) {
            // Both temporaries are disposed when the method returns, after the native object has
            // been built from them.
            using var strokeMiterLimitResult = strokeMiterLimit.ToKotlinNullable();
            using var strokeDashArrayResult = strokeDashArray.ToKotlin(x => (x.ToKotlinNullable(), true));

            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.xMeta.XMeta_(
                description,
                strokeLineCap,
                strokeLineJoin,
                strokeMiterLimitResult.Ref,
                strokeDashArrayResult.Ref,
                strokeWidth,
                stroke.pointer.Ref,
                width,
                height
            );
        }

        /// <summary>
        /// Builds the native object first, then hands it to the item constructor, so all lazy
        /// getters and disposal work as they do for wrapped instances.
        /// </summary>
        public XMeta(
            string description,
            string strokeLineCap,
            string strokeLineJoin,
            float? strokeMiterLimit,
            IList<float> strokeDashArray,
            float strokeWidth,
            AnnotationColorJson stroke,
            float width,
            float height
        ) : this(BuildNative(
            description,
            strokeLineCap,
            strokeLineJoin,
            strokeMiterLimit,
            strokeDashArray,
            strokeWidth,
            stroke,
            width,
            height
        )) { }


        /*
        Functions
        */

        public XMeta Copy(
            string description,
            string strokeLineCap,
            string strokeLineJoin,
            float? strokeMiterLimit,
            IList<float> strokeDashArray,
            float strokeWidth,
            AnnotationColorJson stroke,
            float width,
            float height
        ) {
            // Copy checks disposal before any conversion, so a disposed instance allocates no
            // temporary Kotlin handles.
            if (isDisposed) throw new ObjectDisposedException(nameof(XMeta), "Accessing disposed object");

            using var strokeMiterLimitResult = strokeMiterLimit.ToKotlinNullable();
            // The dash list handle only needs to outlive the native Copy call; the returned XMeta
            // does not keep it.
            using var strokeDashArrayResult = strokeDashArray.ToKotlin(x => (x.ToKotlinNullable(), true));
            // The result is a separate wrapper with its own handle, so the caller must dispose it
            // along with this instance.
            return new XMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.xMeta.Copy(
                pointer.Ref,
                description,
                strokeLineCap,
                strokeLineJoin,
                strokeMiterLimitResult.Ref,
                strokeDashArrayResult.Ref,
                strokeWidth,
                stroke.pointer.Ref,
                width,
                height
            ));
        }

        /// <summary>
        /// Equality is decided on the native side against a raw Kotlin object handle, not against
        /// another .NET wrapper.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) throw new ObjectDisposedException(nameof(XMeta), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.xMeta.KotlinEquals(
                pointer.Ref,
                other
            );
        }

        /// <summary>
        /// Hash code also comes from the native object, so it agrees with KotlinEquals rather than
        /// with object.GetHashCode.
        /// </summary>
        public int KotlinHashCode() {
            if (isDisposed) throw new ObjectDisposedException(nameof(XMeta), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.xMeta.KotlinHashCode(
                pointer.Ref
            );
        }

        /// <summary>
        /// The JSON text is produced natively, and the native string is disposed once it has been
        /// converted.
        /// </summary>
        public string ToJson() {
            if (isDisposed) throw new ObjectDisposedException(nameof(XMeta), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.xMeta.ToJson(
                pointer.Ref
            ).UnwrapStringAndDispose();
        }

        /// <summary>
        /// ToString routes here while the instance is alive; called directly after disposal, it
        /// throws instead.
        /// </summary>
        public string KotlinToString() {
            if (isDisposed) throw new ObjectDisposedException(nameof(XMeta), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.xMeta.KotlinToString(
                pointer.Ref
            ).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Each Update method passes this handle and the new value to the native side and wraps the
        /// returned object in a new XMeta, which the caller owns and must dispose.
        /// </summary>
        public XMeta UpdateBorderAlpha(float alpha) {
            if (isDisposed) throw new ObjectDisposedException(nameof(XMeta), "Accessing disposed object");
            return new XMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.xMeta.UpdateBorderAlpha(
                pointer.Ref,
                alpha
            ));
        }

        /// <summary>
        /// Only the colour's native handle is passed, so the Color wrapper must not be disposed
        /// before this call returns.
        /// </summary>
        public XMeta UpdateBorderColor(Color color) {
            if (isDisposed) throw new ObjectDisposedException(nameof(XMeta), "Accessing disposed object");
            return new XMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.xMeta.UpdateBorderColor(
                pointer.Ref,
                color.pointer.Ref
            ));
        }

        /// <summary>
        /// The dash array is converted to a temporary Kotlin list, which is disposed after the
        /// native call returns.
        /// </summary>
        public XMeta UpdateBorderDashArray(IList<float> dashArray) {
            if (isDisposed) throw new ObjectDisposedException(nameof(XMeta), "Accessing disposed object");

            using var dashArrayResult = dashArray.ToKotlin(x => (x.ToKotlinNullable(), true));
            return new XMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.xMeta.UpdateBorderDashArray(
                pointer.Ref,
                dashArrayResult.Ref
            ));
        }

        /// <summary>
        /// The border width is passed as a plain float, so no temporary conversion is needed.
        /// </summary>
        public XMeta UpdateBorderWidth(float width) {
            if (isDisposed) throw new ObjectDisposedException(nameof(XMeta), "Accessing disposed object");
            return new XMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.xMeta.UpdateBorderWidth(
                pointer.Ref,
                width
            ));
        }

        /// <summary>
        /// The Vector's handle carries the new width and height together in a single native call.
        /// </summary>
        public XMeta UpdateWidthHeight(Vector span) {
            if (isDisposed) throw new ObjectDisposedException(nameof(XMeta), "Accessing disposed object");
            return new XMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.xMeta.UpdateWidthHeight(
                pointer.Ref,
                span.pointer.Ref
            ));
        }
    }
}
