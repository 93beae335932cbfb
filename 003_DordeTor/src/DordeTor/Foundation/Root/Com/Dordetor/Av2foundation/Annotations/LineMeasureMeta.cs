/*
 * Wraps a native Kotlin line-measure annotation object for C# code. Its fields are exposed as
 * properties that call the native model on first read and cache the result. Its operations (copy,
 * extend, update) each return a new wrapper around a new native object rather than changing this
 * one. An instance comes either from an existing native handle or from C# values: BuildNative
 * turns nullable floats and lists into temporary native values, calls the native constructor, then
 * releases those temporaries. Disposal releases the handle and any Vector or AnnotationColorJson
 * wrappers already read. A nested companion wraps the native companion instance and hands out its
 * serializer.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations {
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Collections.Immutable;
    using global::System.Linq;
    using global::CodeGen;
    using KotlinTop = global::CodeGen;
    public partial class LineMeasureMeta : KotlinWrapper {
        /// <summary>
        /// Owned handle to the native object. Every native operation below passes pointer.Ref, and
        /// OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<KotlinTop.Av2foundationAnnotationsLineMeasureMeta__Internal> pointer;
        /// <summary>
        /// Each lazy field is assigned in the handle constructor. Its factory runs at most once, on
        /// the first read of the matching property. Only the factory checks isDisposed, so a value
        /// read before disposal is still returned from cache afterwards.
        /// </summary>
        private readonly Lazy<string> lazyDescription;
        private readonly Lazy<float> lazyMeasurementInUnits;
        private readonly Lazy<ImmutableList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>> lazyPoints;
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson> lazyStroke;
        private readonly Lazy<ImmutableList<float>> lazyStrokeDashArray;
        private readonly Lazy<string?> lazyStrokeLineCap;
        private readonly Lazy<string?> lazyStrokeLineJoin;
        private readonly Lazy<float?> lazyStrokeMiterLimit;
        private readonly Lazy<float> lazyStrokeWidth;
        /// <summary>
        /// Supplies the raw pinned handle that IsCastableFrom passes to the native type check.
        /// </summary>
        internal override nint GetPinned() {
            return this.pointer.Pinned;
        }
        public string Description { get => this.lazyDescription.Value; }
        public float MeasurementInUnits { get => this.lazyMeasurementInUnits.Value; }
        public ImmutableList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> Points { get => this.lazyPoints.Value; }
        public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson Stroke { get => this.lazyStroke.Value; }
        public ImmutableList<float> StrokeDashArray { get => this.lazyStrokeDashArray.Value; }
        public string? StrokeLineCap { get => this.lazyStrokeLineCap.Value; }
        public string? StrokeLineJoin { get => this.lazyStrokeLineJoin.Value; }
        public float? StrokeMiterLimit { get => this.lazyStrokeMiterLimit.Value; }
        public float StrokeWidth { get => this.lazyStrokeWidth.Value; }
        /// <summary>
        /// All wrapping constructors end here. The native model is looked up once and captured by
        /// every factory. The factories pass the original item to the native getters, not the
        /// wrapped pointer.
        /// </summary>
        internal LineMeasureMeta(KotlinTop.Av2foundationAnnotationsLineMeasureMeta__Internal item) {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeasureMeta;
            this.lazyDescription = new (() => {
                if (isDisposed) {
                    throw new ObjectDisposedException(nameof(LineMeasureMeta), "Accessing disposed object");
                }
                // UnwrapStringAndDispose copies the native string into a C# string and releases
                // the native one, so only the copy is kept.
                return model.Get_Description(item).UnwrapStringAndDispose();
            });
            this.lazyMeasurementInUnits = new (() => {
                if (isDisposed) {
                    throw new ObjectDisposedException(nameof(LineMeasureMeta), "Accessing disposed object");
                }
                return model.Get_MeasurementInUnits(item);
            });
            this.lazyPoints = new (() => {
                if (isDisposed) {
                    throw new ObjectDisposedException(nameof(LineMeasureMeta), "Accessing disposed object");
                }
                // The native list wrapper is released when this factory returns. Each element
                // first gets its own reference through CreateNewRef, so the resulting Vector
                // wrappers outlive the list. These Vectors belong to this object and are disposed
                // in OnDispose.
                using var list = model.Get_Points(item).Wrap();
                return list.ToList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>(x => new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(new global::CodeGen.Av2foundationGeometryVector__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
            });
            this.lazyStroke = new (() => {
                if (isDisposed) {
                    throw new ObjectDisposedException(nameof(LineMeasureMeta), "Accessing disposed object");
                }
                // The AnnotationColorJson built here is owned by this object and disposed in
                // OnDispose. Callers reading Stroke should not dispose it themselves.
                return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson(model.Get_Stroke(item));
            });
            this.lazyStrokeDashArray = new (() => {
                if (isDisposed) {
                    throw new ObjectDisposedException(nameof(LineMeasureMeta), "Accessing disposed object");
                }
                // As with Points, the native list is released once its elements have been copied
                // out. Each element is converted with ToFloat, so the cached list holds plain
                // values, not native handles.
                using var list = model.Get_StrokeDashArray(item).Wrap();
                return list.ToList<float>(x => x.ToFloat());
            });
            this.lazyStrokeLineCap = new (() => {
                if (isDisposed) {
                    throw new ObjectDisposedException(nameof(LineMeasureMeta), "Accessing disposed object");
                }
                return model.Get_StrokeLineCap(item).UnwrapStringAndDispose();
            });
            this.lazyStrokeLineJoin = new (() => {
                if (isDisposed) {
                    throw new ObjectDisposedException(nameof(LineMeasureMeta), "Accessing disposed object");
                }
                return model.Get_StrokeLineJoin(item).UnwrapStringAndDispose();
            });
            this.lazyStrokeMiterLimit = new (() => {
                if (isDisposed) {
                    throw new ObjectDisposedException(nameof(LineMeasureMeta), "Accessing disposed object");
                }
                // The native getter returns a nullable value that is wrapped here and released
                // after ToNullableFloat has read it. A native null becomes a C# null rather than
                // zero.
                using var r = model.Get_StrokeMiterLimit(item).Wrap();
                return r.AsAny().ToNullableFloat();
            });
            this.lazyStrokeWidth = new (() => {
                if (isDisposed) {
                    throw new ObjectDisposedException(nameof(LineMeasureMeta), "Accessing disposed object");
                }
                return model.Get_StrokeWidth(item);
            });
        }
        /// <summary>
        /// Releases the handle first, then only those lazy values already created. Checking
        /// IsValueCreated avoids running a factory, and so a native call, just to dispose its
        /// result. Strings and floats need no cleanup, so only Points and Stroke are handled.
        /// </summary>
        protected override void OnDispose() {
            this.pointer?.Dispose();
            // Every Vector in the cached Points list was created by this object's factory with its
            // own reference, so each one is disposed here.
            if (this.lazyPoints.IsValueCreated) {
                var underlying = this.lazyPoints.Value;
                if (underlying != null && underlying.Any()) {
                    foreach (var item in underlying) {
                        item.Dispose();
                    }
                }
            }
            if (this.lazyStroke.IsValueCreated) {
                var underlying = this.lazyStroke.Value;
                if (underlying != null) {
                    underlying.Dispose();
                }
            }
        }
        /// <summary>
        /// After disposal this falls back to the base description, because KotlinToString throws on
        /// a disposed object.
        /// </summary>
        public override string ToString() {
            if (isDisposed) {
                return $"[Disposed!] {base.ToString()}"; 
            }
            return KotlinToString();
        }
        /// <summary>
        /// A null argument counts as castable. TryCastFrom(null) then reaches FromPinned(null),
        /// which returns null, so null maps to null throughout the cast helpers.
        /// </summary>
        public new static bool IsCastableFrom(KotlinWrapper? other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeasureMeta.Type());
        }
        /// <summary>
        /// Returns null when the native type check fails. On success it returns a new wrapper with
        /// its own reference, so the caller must dispose it separately from the argument.
        /// </summary>
        public static new LineMeasureMeta? TryCastFrom(KotlinWrapper? other) {
            return LineMeasureMeta.IsCastableFrom(other) ? LineMeasureMeta.FromPinned(other) : null;
        }
        /// <summary>
        /// Differs from TryCastFrom only for a non-null argument of the wrong native type: that
        /// case throws InvalidCastException instead of returning null.
        /// </summary>
        public static new LineMeasureMeta? CastFrom(KotlinWrapper? other) {
            if (other == null) {
                return null;
            }
            var result = LineMeasureMeta.TryCastFrom(other);
            if (result == null) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to LineMeasureMeta");
            }
            return result;
        }
        /// <summary>
        /// Resolves a stable reference to its native object and wraps that object's pinned handle
        /// directly, without taking a new reference through CreateNewRef.
        /// </summary>
        internal static LineMeasureMeta FromStableRef(nint stableRef) {
            return new LineMeasureMeta(new KotlinTop.Av2foundationAnnotationsLineMeasureMeta__Internal() {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
            });
        }
        /// <summary>
        /// Returns null for a missing wrapper or a zero handle. Otherwise the new wrapper holds a
        /// fresh reference from CreateNewRef, so it is disposed on its own and does not share the
        /// argument's handle.
        /// </summary>
        internal static LineMeasureMeta? FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }
            return new LineMeasureMeta(new KotlinTop.Av2foundationAnnotationsLineMeasureMeta__Internal() {
                pinned = kotlinPinned.CreateNewRef(),
            });
        }
        /// <summary>
        /// Gives a second, separately disposable wrapper built from this one's pinned handle
        /// through FromPinned. It returns null if that handle is zero.
        /// </summary>
        public LineMeasureMeta? CreateNewRef() {
            return LineMeasureMeta.FromPinned(this);
        }
        /// <summary>
        /// Builds the native object through the constructor form that also takes seen1 and a
        /// serialization marker. Both are passed through unchanged. A null stroke is sent as an
        /// empty KotlinRef.
        /// </summary>
        private static KotlinTop.Av2foundationAnnotationsLineMeasureMeta__Internal BuildNative(int seen1, string description, string? strokeLineCap, string? strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson stroke, IList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points, KotlinTop.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) {
            // These using declarations keep the converted native values alive until the native
            // constructor returns. They are released when BuildNative exits.
            using var strokeMiterLimitKref = strokeMiterLimit.ToKotlinNullable();
            using var strokeDashArrayList = strokeDashArray.ToKotlin(x => (x.ToKotlinNullable(), true));
            // Points are passed by their existing pointers, not copied. The Vector wrappers
            // therefore stay owned by the caller and must still be undisposed when this call runs.
            using var pointsList = points.ToKotlin(x => (x.pointer, false));
            var strokeRef = stroke?.pointer ?? new KotlinRef<KotlinTop.Av2foundationAnnotationsAnnotationColorJson__Internal>();
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeasureMeta.LineMeasureMeta(
                seen1,
                description,
                strokeLineCap,
                strokeLineJoin,
                strokeMiterLimitKref.Ref,
                strokeDashArrayList.Ref,
                strokeWidth,
                strokeRef.Ref,
                pointsList.Ref,
                serializationConstructorMarker);
        }
        /// <summary>
        /// Serialization-path constructor: BuildNative creates the native object, then the handle
        /// constructor wraps it and sets up the lazy fields.
        /// </summary>
        internal LineMeasureMeta(int seen1, string description, string? strokeLineCap, string? strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson stroke, IList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points, KotlinTop.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(LineMeasureMeta.BuildNative(seen1, description, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, points, serializationConstructorMarker)) {
        }
        /// <summary>
        /// Same conversions as the overload above, without seen1 or the marker. Here stroke.pointer
        /// is read directly, so stroke must be non-null.
        /// </summary>
        private static KotlinTop.Av2foundationAnnotationsLineMeasureMeta__Internal BuildNative(string description, string? strokeLineCap, string? strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson stroke, IList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points) {
            using var strokeMiterLimitKref = strokeMiterLimit.ToKotlinNullable();
            using var strokeDashArrayList = strokeDashArray.ToKotlin(x => (x.ToKotlinNullable(), true));
            using var pointsList = points.ToKotlin(x => (x.pointer, false));
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeasureMeta.LineMeasureMeta_(
                description,
                strokeLineCap,
                strokeLineJoin,
                strokeMiterLimitKref.Ref,
                strokeDashArrayList.Ref,
                strokeWidth,
                stroke.pointer.Ref,
                pointsList.Ref);
        }

        /// <summary>
        /// Public way to create a new native object from C# values. The result owns its handle and
        /// must be disposed by the caller.
        /// </summary>
        public LineMeasureMeta(string description, string? strokeLineCap, string? strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson stroke, IList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points) : this(LineMeasureMeta.BuildNative(description, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, points)) {
        }
        /// <summary>
        /// Asks the native side for a copy of this object with every field replaced by the given
        /// arguments. This instance is left as it is. The caller owns both this instance and the
        /// returned one, and must dispose each.
        /// </summary>
        public LineMeasureMeta Copy(string description, string? strokeLineCap, string? strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson stroke, IList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points) {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(LineMeasureMeta), "Accessing disposed object");
            }
            using var strokeMiterLimitKref = strokeMiterLimit.ToKotlinNullable();
            using var strokeDashArrayList = strokeDashArray.ToKotlin(x => (x.ToKotlinNullable(), true));
            using var pointsList = points.ToKotlin(x => (x.pointer, false));
            return new LineMeasureMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeasureMeta.Copy(this.pointer.Ref, description, strokeLineCap, strokeLineJoin, strokeMiterLimitKref.Ref, strokeDashArrayList.Ref, strokeWidth, stroke.pointer.Ref, pointsList.Ref));
        }
        /// <summary>
        /// Equality is decided by the native side against any native object, not by comparing the
        /// cached C# properties.
        /// </summary>
        internal bool KotlinEquals(KotlinTop.KotlinAny__Internal other) {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(LineMeasureMeta), "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeasureMeta.KotlinEquals(this.pointer.Ref, other);
        }
        /// <summary>
        /// The point is passed by its existing pointer and stays owned by the caller. The result is
        /// a new wrapper. This wrapper's cached Points are not refreshed, so read the returned
        /// object's Points to see the added point.
        /// </summary>
        public LineMeasureMeta ExtendPoint(global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector point) {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(LineMeasureMeta), "Accessing disposed object");
            }
            return new LineMeasureMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeasureMeta.ExtendPoint(this.pointer.Ref, point.pointer.Ref));
        }
        /// <summary>
        /// Hash code comes from the native object, consistent with KotlinEquals rather than with
        /// reference identity.
        /// </summary>
        public int KotlinHashCode() {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(LineMeasureMeta), "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeasureMeta.KotlinHashCode(this.pointer.Ref);
        }
        /// <summary>
        /// Serialization is done natively, and the returned native string is released after it is
        /// copied.
        /// </summary>
        public string ToJson() {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(LineMeasureMeta), "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeasureMeta.ToJson(this.pointer.Ref).UnwrapStringAndDispose();
        }
        public string KotlinToString() {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(LineMeasureMeta), "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeasureMeta.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
        /// <summary>
        /// This and the other UpdateBorder methods return a new wrapper and leave this one
        /// untouched. The caller then owns both and must dispose each.
        /// </summary>
        public LineMeasureMeta UpdateBorderAlpha(float alpha) {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(LineMeasureMeta), "Accessing disposed object");
            }
            return new LineMeasureMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeasureMeta.UpdateBorderAlpha(this.pointer.Ref, alpha));
        }
        public LineMeasureMeta UpdateBorderColor(global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color color) {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(LineMeasureMeta), "Accessing disposed object");
            }
            return new LineMeasureMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeasureMeta.UpdateBorderColor(this.pointer.Ref, color.pointer.Ref));
        }
        public LineMeasureMeta UpdateBorderDashArray(IList<float> dashArray) {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(LineMeasureMeta), "Accessing disposed object");
            }
            // The dash array is converted to a temporary native list that is released after the
            // native update returns.
            using var dashArrayList = dashArray.ToKotlin(x => (x.ToKotlinNullable(), true));
            return new LineMeasureMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeasureMeta.UpdateBorderDashArray(this.pointer.Ref, dashArrayList.Ref));
        }
        public LineMeasureMeta UpdateBorderWidth(float width) {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(LineMeasureMeta), "Accessing disposed object");
            }
            return new LineMeasureMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeasureMeta.UpdateBorderWidth(this.pointer.Ref, width));
        }
        /// <summary>
        /// The native update returns a Meta wrapper rather than a LineMeasureMeta, so line-measure
        /// members are not reachable on the result without a cast.
        /// </summary>
        public Meta UpdateEnd(global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector span) {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(LineMeasureMeta), "Accessing disposed object");
            }
            return new Meta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeasureMeta.UpdateEnd(this.pointer.Ref, span.pointer.Ref));
        }
        /// <summary>
        /// The new points are passed by their existing pointers. The caller keeps ownership of the
        /// Vector wrappers passed in.
        /// </summary>
        public LineMeasureMeta UpdatePoints(IList<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points) {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(LineMeasureMeta), "Accessing disposed object");
            }
            using var pointsList = points.ToKotlin(x => (x.pointer, false));
            return new LineMeasureMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeasureMeta.UpdatePoints(this.pointer.Ref, pointsList.Ref));
        }
        /// <summary>
        /// Like UpdateEnd, this wraps the native result as Meta rather than LineMeasureMeta.
        /// </summary>
        public Meta UpdateStart(global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector span) {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(LineMeasureMeta), "Accessing disposed object");
            }
            return new Meta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeasureMeta.UpdateStart(this.pointer.Ref, span.pointer.Ref));
        }
        public partial class LineMeasureMetaCompanion : KotlinWrapper {
            /// <summary>
            /// Handle to the native companion object. It is released in OnDispose.
            /// </summary>
            internal readonly KotlinRef<KotlinTop.Av2foundationAnnotationsLineMeasureMetaCompanion__Internal> pointer;

            /// <summary>
            /// Wraps the item with a new KotlinRef directly, with no lazy fields to set up, since
            /// the companion exposes only Serializer.
            /// </summary>
            internal LineMeasureMetaCompanion(KotlinTop.Av2foundationAnnotationsLineMeasureMetaCompanion__Internal item)
            {
                pointer = new KotlinRef<KotlinTop.Av2foundationAnnotationsLineMeasureMetaCompanion__Internal>(item);
            }
            internal override nint GetPinned() {
                return this.pointer.Pinned;
            }
            /// <summary>
            /// Obtains the companion instance from the native side and wraps it. Each call creates
            /// a new wrapper that must be disposed.
            /// </summary>
            public LineMeasureMetaCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeasureMeta.companion.Instance()) {
            }
            protected override void OnDispose() {
                this.pointer?.Dispose();
            }
            public override string ToString() {
                if (isDisposed) {
                    return $"[Disposed!] {base.ToString()}"; 
                }
                // Uses the base description, not a native string call, so a null base result
                // becomes an empty string.
                return base.ToString() ?? "";
            }
            /// <summary>
            /// As with the outer class, null counts as castable, so TryCastFrom(null) returns null.
            /// </summary>
            public new static bool IsCastableFrom(KotlinWrapper? other) {
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeasureMeta.companion.Type());
            }
            public static new LineMeasureMeta.LineMeasureMetaCompanion? TryCastFrom(KotlinWrapper? other) {
                return LineMeasureMeta.LineMeasureMetaCompanion.IsCastableFrom(other) ? LineMeasureMeta.LineMeasureMetaCompanion.FromPinned(other) : null;
            }
            public static new LineMeasureMeta.LineMeasureMetaCompanion? CastFrom(KotlinWrapper? other) {
                if (other == null) {
                    return null;
                }
                var result = LineMeasureMeta.LineMeasureMetaCompanion.TryCastFrom(other);
                if (result == null) {
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to LineMeasureMetaCompanion");
                }
                return result;
            }
            internal static LineMeasureMeta.LineMeasureMetaCompanion FromStableRef(nint stableRef) {
                return new LineMeasureMeta.LineMeasureMetaCompanion(new KotlinTop.Av2foundationAnnotationsLineMeasureMetaCompanion__Internal() {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
                });
            }
            /// <summary>
            /// Zero handles map to null. Otherwise the wrapper takes a fresh reference and is
            /// disposed on its own.
            /// </summary>
            internal static LineMeasureMeta.LineMeasureMetaCompanion? FromPinned(IKotlinPinned kotlinPinned) {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                    return null;
                }
                return new LineMeasureMeta.LineMeasureMetaCompanion(new KotlinTop.Av2foundationAnnotationsLineMeasureMetaCompanion__Internal() {
                    pinned = kotlinPinned.CreateNewRef(),
                });
            }
            public LineMeasureMeta.LineMeasureMetaCompanion? CreateNewRef() {
                return LineMeasureMeta.LineMeasureMetaCompanion.FromPinned(this);
            }
            /// <summary>
            /// Returns a new wrapped reference to the native serializer. That reference is
            /// disposable and not tracked by the companion, so the caller must release it.
            /// </summary>
            internal KotlinRef<KotlinTop.KotlinxSerializationKSerializer__Internal> Serializer() {
                if (isDisposed) {
                    throw new ObjectDisposedException(nameof(LineMeasureMeta), "Accessing disposed object");
                }
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeasureMeta.companion.Serializer(this.pointer.Ref).Wrap();
            }
        }
    }
}
