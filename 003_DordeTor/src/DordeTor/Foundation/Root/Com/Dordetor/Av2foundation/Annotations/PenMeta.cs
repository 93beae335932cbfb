/*
 * Exposes a Kotlin-side drawing record through a C# wrapper that holds one native reference in
 * pointer. The record holds a point list, stroke styling, an optional width and height, and
 * derived transformed points with their bounding box. Each value is fetched from the native side
 * the first time its property is read, then cached. Each update call passes pointer.Ref to a
 * native function and wraps the returned native object in a fresh PenMeta, leaving this wrapper's
 * own reference as it was. Disposal releases the reference and any wrapper objects the cached
 * properties created, and the nested companion wraps the Kotlin companion and hands out its
 * serializer.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
    using global::System;
    using System.Linq;
    using global::System.Collections.Generic;
    using global::System.Runtime.InteropServices;
    using global::System.Collections.Immutable;
    using global::CodeGen;

    public partial class PenMeta : CodeGen.KotlinWrapper
    {
        /// <summary>
        /// The native reference this wrapper owns. GetPinned exposes its pinned handle so the cast
        /// helpers and base class can identify the Kotlin object, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationAnnotationsPenMeta__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;
	/// <summary>
	/// Each lazy field is filled by a factory set up in the constructor and returns the same cached
	/// object on every later read. The disposal check sits inside the factory, so it applies only
	/// to the first read. A value read before disposal keeps being returned afterwards. An
	/// ObjectDisposedException thrown on a first read after disposal is cached by Lazy and thrown
	/// again on later reads.
	/// </summary>
	private readonly Lazy<string> lazyDescription;
	/// <summary>
	/// The nullable floats (Height, StrokeMiterLimit, Width) hold null when the Kotlin value is
	/// null.
	/// </summary>
	private readonly Lazy<float?> lazyHeight;
	private readonly Lazy<float> lazyMeasurementInUnits;
	/// <summary>
	/// Points and TransformedPoints hold Vector wrappers that each own a separate native reference,
	/// which is why OnDispose disposes them one by one.
	/// </summary>
	private readonly Lazy<ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>> lazyPoints;
	private readonly Lazy<AnnotationColorJson> lazyStroke;
	private readonly Lazy<ImmutableList<float>> lazyStrokeDashArray;
	private readonly Lazy<string> lazyStrokeLineCap;
	private readonly Lazy<string> lazyStrokeLineJoin;
	private readonly Lazy<float?> lazyStrokeMiterLimit;
	private readonly Lazy<float> lazyStrokeWidth;
	private readonly Lazy<ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>> lazyTransformedPoints;
	private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.RectangularArea> lazyTransformedPointsBoundingBox;
	private readonly Lazy<float?> lazyWidth;

        public string Description
        {
            get { return lazyDescription.Value; }
        }

        public float? Height
        {
            get { return lazyHeight.Value; }
        }

        public float MeasurementInUnits
        {
            get { return lazyMeasurementInUnits.Value; }
        }

        /// <summary>
        /// The first read builds one new Vector wrapper per native element. These wrappers belong
        /// to this PenMeta and are disposed with it, so they must not be used after the PenMeta is
        /// disposed.
        /// </summary>
        public ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> Points
        {
            get { return lazyPoints.Value; }
        }

        public AnnotationColorJson Stroke
        {
            get { return lazyStroke.Value; }
        }

        public ImmutableList<float> StrokeDashArray
        {
            get { return lazyStrokeDashArray.Value; }
        }

        public string StrokeLineCap
        {
            get { return lazyStrokeLineCap.Value; }
        }

        public string StrokeLineJoin
        {
            get { return lazyStrokeLineJoin.Value; }
        }

        public float? StrokeMiterLimit
        {
            get { return lazyStrokeMiterLimit.Value; }
        }

        public float StrokeWidth
        {
            get { return lazyStrokeWidth.Value; }
        }

        public ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> TransformedPoints
        {
            get { return lazyTransformedPoints.Value; }
        }

        /// <summary>
        /// The RectangularArea is built from the native getter on first read and is disposed by
        /// OnDispose only if it was created.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.RectangularArea TransformedPointsBoundingBox
        {
            get { return lazyTransformedPointsBoundingBox.Value; }
        }

        public float? Width
        {
            get { return lazyWidth.Value; }
        }

        /// <summary>
        /// Takes ownership of item by wrapping it into pointer, then only registers the factories,
        /// so no native getter runs until a property is read. model is the native function table
        /// for this type, and each factory captures it together with the raw item.
        /// </summary>
        internal PenMeta(Av2foundationAnnotationsPenMeta__Internal item) {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.penMeta;
            lazyDescription = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("PenMeta", "Accessing disposed object");
                // UnwrapStringAndDispose converts the returned native string and releases it, so
                // string properties keep nothing native alive.
                return model.Get_Description(item).UnwrapStringAndDispose();
            });
            lazyHeight = new Lazy<float?>(() => {
                if (isDisposed) throw new ObjectDisposedException("PenMeta", "Accessing disposed object");
                // The Kotlin Float? comes back as a boxed native value that the using block
                // disposes after conversion. A Kotlin null yields null, and a boxed 12.5 yields
                // 12.5f.
                using(var utmp10 = model.Get_Height(item).Wrap<KotlinFloat__Internal>()) return utmp10.AsAny().ToNullableFloat();
            });
            lazyMeasurementInUnits = new Lazy<float>(() => {
                if (isDisposed) throw new ObjectDisposedException("PenMeta", "Accessing disposed object");
                // Non-nullable floats come back as plain values and need no wrapping or disposal.
                return model.Get_MeasurementInUnits(item);
            });
            lazyPoints = new Lazy<ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>>(() => {
                if (isDisposed) throw new ObjectDisposedException("PenMeta", "Accessing disposed object");
                // The native list is wrapped only for the conversion and released at the end of
                // the using. Each element gets a new reference through CreateNewRef, so the Vector
                // wrappers stay valid after the list is gone. The result is an ImmutableList that
                // callers cannot change.
                using(var utmp11 = model.Get_Points(item).Wrap<KotlinCollectionsList__Internal>()) return utmp11.ToList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>(x => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(new Av2foundationGeometryVector__Internal() {pinned = ((IKotlinPinned)x).CreateNewRef()})); 
            });
            lazyStroke = new Lazy<AnnotationColorJson>(() => {
                if (isDisposed) throw new ObjectDisposedException("PenMeta", "Accessing disposed object");
                // The wrapper takes the native result directly, and OnDispose disposes it once it
                // has been created.
                return new AnnotationColorJson(model.Get_Stroke(item));
            });
            lazyStrokeDashArray = new Lazy<ImmutableList<float>>(() => {
                if (isDisposed) throw new ObjectDisposedException("PenMeta", "Accessing disposed object");
                // Each Kotlin element is turned into a float with ToFloat, so a native list
                // holding 4 and 2 becomes the immutable list [4f, 2f].
                using(var utmp14 = model.Get_StrokeDashArray(item).Wrap<KotlinCollectionsList__Internal>()) return utmp14.ToList<float>(x => x.ToFloat()); 
            });
            lazyStrokeLineCap = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("PenMeta", "Accessing disposed object");
                return model.Get_StrokeLineCap(item).UnwrapStringAndDispose();
            });
            lazyStrokeLineJoin = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException("PenMeta", "Accessing disposed object");
                return model.Get_StrokeLineJoin(item).UnwrapStringAndDispose();
            });
            lazyStrokeMiterLimit = new Lazy<float?>(() => {
                if (isDisposed) throw new ObjectDisposedException("PenMeta", "Accessing disposed object");
                using(var utmp16 = model.Get_StrokeMiterLimit(item).Wrap<KotlinFloat__Internal>()) return utmp16.AsAny().ToNullableFloat();
            });
            lazyStrokeWidth = new Lazy<float>(() => {
                if (isDisposed) throw new ObjectDisposedException("PenMeta", "Accessing disposed object");
                return model.Get_StrokeWidth(item);
            });
            lazyTransformedPoints = new Lazy<ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>>(() => {
                if (isDisposed) throw new ObjectDisposedException("PenMeta", "Accessing disposed object");
                // Built the same way as Points but from the transformed getter, so the two
                // properties hold separate sets of Vector wrappers, each disposed separately.
                using(var utmp17 = model.Get_TransformedPoints(item).Wrap<KotlinCollectionsList__Internal>()) return utmp17.ToList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>(x => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(new Av2foundationGeometryVector__Internal() {pinned = ((IKotlinPinned)x).CreateNewRef()})); 
            });
            lazyTransformedPointsBoundingBox = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.RectangularArea>(() => {
                if (isDisposed) throw new ObjectDisposedException("PenMeta", "Accessing disposed object");
                // The bounding box is wrapped from the native result; being a wrapper, it is
                // released in OnDispose.
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.RectangularArea(model.Get_TransformedPointsBoundingBox(item));
            });
            lazyWidth = new Lazy<float?>(() => {
                if (isDisposed) throw new ObjectDisposedException("PenMeta", "Accessing disposed object");
                using(var utmp21 = model.Get_Width(item).Wrap<KotlinFloat__Internal>()) return utmp21.AsAny().ToNullableFloat();
            });
        }
    
        /// <summary>
        /// Releases the native reference, then disposes only the values whose Lazy was already
        /// created. Checking IsValueCreated keeps disposal from running a factory and calling
        /// native getters just to release what they return. Strings and floats need no disposal.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
		if (lazyPoints.IsValueCreated) {
			var value = lazyPoints.Value;
			// Null or empty lists are skipped, and each Vector in a created list disposes its own
			// reference.
			if (value != null && value.Any())
				foreach (var v in value)
				    v.Dispose();
		}
		if (lazyStroke.IsValueCreated) {
			lazyStroke.Value?.Dispose();
		}
		if (lazyTransformedPoints.IsValueCreated) {
			var value = lazyTransformedPoints.Value;
			if (value != null && value.Any())
				foreach (var v in value)
				    v.Dispose();
		}
		if (lazyTransformedPointsBoundingBox.IsValueCreated) {
			lazyTransformedPointsBoundingBox.Value?.Dispose();
		}
        }

        /// <summary>
        /// After disposal it returns a marker plus the base text instead of calling native code.
        /// Otherwise it returns the Kotlin toString result.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed)
                return "[Disposed!] " + base.ToString();

            return KotlinToString();
        }

        // Cast methods

        public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
        {
            // Null counts as castable, so TryCastFrom(null) reaches FromPinned, which returns
            // null. For anything else, the runtime is asked whether the pinned object is an
            // instance of this Kotlin type.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.penMeta.Type());
        }

        public static PenMeta TryCastFrom(CodeGen.KotlinWrapper other)
        {
            // A castable object gets a new wrapper with its own reference, so the source wrapper
            // and the result can be disposed independently.
            if (IsCastableFrom(other))
                return FromPinned(other);

            return null;
        }

        public static PenMeta CastFrom(CodeGen.KotlinWrapper other)
        {
            // CastFrom(null) returns null. A non-null object of another Kotlin type makes
            // TryCastFrom return null, which leads to an InvalidCastException naming the source's
            // C# type.
            if (other == null)
                return null;

            var result = TryCastFrom(other);

            if (result == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to PenMeta");

            return result;
        }

        // Cast utilities

        internal static PenMeta FromStableRef(IntPtr stableRef) {

            // Looks up the Kotlin object behind a stable reference and wraps its pinned handle in
            // a new PenMeta.
            return new PenMeta(new Av2foundationAnnotationsPenMeta__Internal{
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        internal static PenMeta FromPinned(IKotlinPinned kotlinPinned)
        {
            // Null input or a zero handle gives null rather than a wrapper around nothing.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                return null;
                
            return new PenMeta(new Av2foundationAnnotationsPenMeta__Internal{
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        /// <summary>
        /// Returns a second wrapper on the same Kotlin object with an independent reference, which
        /// must be disposed on its own.
        /// </summary>
        public  PenMeta CreateNewRef()
        {
            return FromPinned(this);
        }
/// <summary>
/// Serialization-path constructor: seen1 and the marker go to the native constructor unchanged
/// along with every field. BuildNative runs first, and its result is handed to the main
/// constructor.
/// </summary>
internal PenMeta(int seen1, string description, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, global::System.Collections.Generic.IList<float> strokeDashArray, float strokeWidth, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson stroke, global::System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points, float? width, float? height, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, description, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, points, width, height, serializationConstructorMarker)) {
}

        /// <summary>
        /// Converts the nullable floats and lists into temporary native values held by the chained
        /// usings. The native constructor runs inside the innermost using, so every temporary stays
        /// alive during the call and is released right after it returns. A null stroke is sent as
        /// the reference of an empty KotlinRef instead of failing.
        /// </summary>
        private static Av2foundationAnnotationsPenMeta__Internal BuildNative(int seen1, string description, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, global::System.Collections.Generic.IList<float> strokeDashArray, float strokeWidth, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson stroke, global::System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points, float? width, float? height, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            
            using(var utmp41 = strokeMiterLimit.ToKotlinNullable())
            using(var utmp42 = strokeDashArray.ToKotlin<float, KotlinFloat__Internal>(forwardConversion: genericParam => (genericParam.ToKotlinNullable(), true)))
            using(var utmp43 = points.ToKotlin<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector, Av2foundationGeometryVector__Internal>(forwardConversion: genericParam => (genericParam.pointer, false)))
            using(var utmp44 = width.ToKotlinNullable())
            using(var utmp45 = height.ToKotlinNullable())
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.penMeta.PenMeta(
                seen1, 
                description, 
                strokeLineCap, 
                strokeLineJoin, 
                utmp41.Ref, 
                utmp42.Ref, 
                strokeWidth, 
                (stroke?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref, 
                utmp43.Ref, 
                utmp44.Ref, 
                utmp45.Ref, 
                serializationConstructorMarker);
        }

        /// <summary>
        /// Public constructor that creates a new Kotlin object from plain values; unlike the
        /// serialization path, it takes no seen1 or marker.
        /// </summary>
        public PenMeta(string description, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, global::System.Collections.Generic.IList<float> strokeDashArray, float strokeWidth, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson stroke, global::System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points, float? width, float? height) : this(BuildNative(description, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, points, width, height)) {
}

        /// <summary>
        /// Uses the same conversions and order as the serialization BuildNative, but reads
        /// stroke.pointer directly, so stroke must be non-null here. Vectors in points are passed
        /// by their existing pointer, and this code does not dispose the caller's Vector wrappers.
        /// </summary>
        private static Av2foundationAnnotationsPenMeta__Internal BuildNative(string description, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, global::System.Collections.Generic.IList<float> strokeDashArray, float strokeWidth, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson stroke, global::System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points, float? width, float? height)
        {
            
            using(var utmp37 = strokeMiterLimit.ToKotlinNullable())
            using(var utmp38 = strokeDashArray.ToKotlin<float, KotlinFloat__Internal>(forwardConversion: genericParam => (genericParam.ToKotlinNullable(), true)))
            using(var utmp39 = points.ToKotlin<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector, Av2foundationGeometryVector__Internal>(forwardConversion: genericParam => (genericParam.pointer, false)))
            using(var utmp40 = width.ToKotlinNullable())
            using(var utmp41 = height.ToKotlinNullable())
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.penMeta.PenMeta_(
                description, 
                strokeLineCap, 
                strokeLineJoin, 
                utmp37.Ref, 
                utmp38.Ref, 
                strokeWidth, 
                stroke.pointer.Ref, 
                utmp39.Ref, 
                utmp40.Ref, 
                utmp41.Ref);
        }

    /// <summary>
    /// Asks the native side for a copy of this object built with every given value, then wraps the
    /// copy. All arguments are required, with the same conversions and the same non-null stroke
    /// rule as the public constructor. The current wrapper keeps its own reference and its cached
    /// values.
    /// </summary>
    public PenMeta Copy(string description, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, global::System.Collections.Generic.IList<float> strokeDashArray, float strokeWidth, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson stroke, global::System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points, float? width, float? height)
        {
            if (isDisposed) throw new ObjectDisposedException("PenMeta", "Accessing disposed object");
            
            using(var utmp34 = strokeMiterLimit.ToKotlinNullable())
            using(var utmp35 = strokeDashArray.ToKotlin<float, KotlinFloat__Internal>(forwardConversion: genericParam => (genericParam.ToKotlinNullable(), true)))
            using(var utmp36 = points.ToKotlin<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector, Av2foundationGeometryVector__Internal>(forwardConversion: genericParam => (genericParam.pointer, false)))
            using(var utmp37 = width.ToKotlinNullable())
            using(var utmp38 = height.ToKotlinNullable())
            return new PenMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.penMeta.Copy(
                pointer.Ref, 
                description, 
                strokeLineCap, 
                strokeLineJoin, 
                utmp34.Ref, 
                utmp35.Ref, 
                strokeWidth, 
                stroke.pointer.Ref, 
                utmp36.Ref, 
                utmp37.Ref, 
                utmp38.Ref));
        }

        /// <summary>
        /// Takes a raw Kotlin object rather than a wrapper and leaves equality entirely to the
        /// Kotlin side.
        /// </summary>
        internal 
        bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException("PenMeta", "Accessing disposed object");
            
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.penMeta.KotlinEquals(
                pointer.Ref, 
                other);
        }

        /// <summary>
        /// Passes this object and point to the native ExtendPoint and wraps the returned object as
        /// a new PenMeta. point must be non-null because its pointer is read directly, and the
        /// caller still owns point's wrapper.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.PenMeta ExtendPoint(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector point)
        {
            if (isDisposed) throw new ObjectDisposedException("PenMeta", "Accessing disposed object");
            
            return new PenMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.penMeta.ExtendPoint(
                pointer.Ref, 
                point.pointer.Ref));
        }

        /// <summary>
        /// Same as ExtendPoint, with simplificationTolerance passed through unchanged; whatever the
        /// value does is decided on the native side.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.PenMeta ExtendPoint_(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector point, float simplificationTolerance)
        {
            if (isDisposed) throw new ObjectDisposedException("PenMeta", "Accessing disposed object");
            
            return new PenMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.penMeta.ExtendPoint_(
                pointer.Ref, 
                point.pointer.Ref, 
                simplificationTolerance));
        }

        /// <summary>
        /// The hash is computed by Kotlin, pairing it with KotlinEquals rather than with this
        /// wrapper's identity.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException("PenMeta", "Accessing disposed object");
            
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.penMeta.KotlinHashCode(
                pointer.Ref);
        }

        /// <summary>
        /// The native JSON string is converted and released before the text is returned.
        /// </summary>
        public string ToJson()
        {
            if (isDisposed) throw new ObjectDisposedException("PenMeta", "Accessing disposed object");
            
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.penMeta.ToJson(
                pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// ToString uses this while the object is not disposed; calling it directly after disposal
        /// throws ObjectDisposedException.
        /// </summary>
        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException("PenMeta", "Accessing disposed object");
            
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.penMeta.KotlinToString(
                pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// The update methods share one pattern. Each checks disposal, passes pointer.Ref and the
        /// argument to the matching native function, and wraps the returned object in a new PenMeta
        /// that the caller must dispose separately.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.PenMeta UpdateBorderAlpha(float alpha)
        {
            if (isDisposed) throw new ObjectDisposedException("PenMeta", "Accessing disposed object");
            
            return new PenMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.penMeta.UpdateBorderAlpha(
                pointer.Ref, 
                alpha));
        }

        /// <summary>
        /// color must be non-null, since its pointer is read directly.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.PenMeta UpdateBorderColor(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color color)
        {
            if (isDisposed) throw new ObjectDisposedException("PenMeta", "Accessing disposed object");
            
            return new PenMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.penMeta.UpdateBorderColor(
                pointer.Ref, 
                color.pointer.Ref));
        }

        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.PenMeta UpdateBorderDashArray(global::System.Collections.Generic.IList<float> dashArray)
        {
            if (isDisposed) throw new ObjectDisposedException("PenMeta", "Accessing disposed object");
            
            // The caller's list is converted to a temporary native list of Kotlin floats, which is
            // released as soon as the native call returns.
            using(var utmp17 = dashArray.ToKotlin<float, KotlinFloat__Internal>(forwardConversion: genericParam => (genericParam.ToKotlinNullable(), true)))
            return new PenMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.penMeta.UpdateBorderDashArray(
                pointer.Ref, 
                utmp17.Ref));
        }

        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.PenMeta UpdateBorderWidth(float width)
        {
            if (isDisposed) throw new ObjectDisposedException("PenMeta", "Accessing disposed object");
            
            return new PenMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.penMeta.UpdateBorderWidth(
                pointer.Ref, 
                width));
        }

        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.PenMeta UpdatePoints(global::System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points)
        {
            if (isDisposed) throw new ObjectDisposedException("PenMeta", "Accessing disposed object");
            
            // Each Vector is passed by its existing pointer inside a temporary native list that is
            // released after the call. The caller's Vector wrappers stay owned by the caller.
            using(var utmp20 = points.ToKotlin<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector, Av2foundationGeometryVector__Internal>(forwardConversion: genericParam => (genericParam.pointer, false)))
            return new PenMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.penMeta.UpdatePoints(
                pointer.Ref, 
                utmp20.Ref));
        }

        /// <summary>
        /// span must be non-null, since its pointer is read directly and passed as one native
        /// argument.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.PenMeta UpdateWidthHeight(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector span)
        {
            if (isDisposed) throw new ObjectDisposedException("PenMeta", "Accessing disposed object");
            
            return new PenMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.penMeta.UpdateWidthHeight(
                pointer.Ref, 
                span.pointer.Ref));
        }


        public partial class PenMetaCompanion : CodeGen.KotlinWrapper
        {
            /// <summary>
            /// The native reference to the Kotlin companion object, released in OnDispose.
            /// </summary>
            internal readonly KotlinRef<Av2foundationAnnotationsPenMetaCompanion__Internal> pointer;

            internal PenMetaCompanion(Av2foundationAnnotationsPenMetaCompanion__Internal item)
            {
                // Unlike PenMeta, which calls item.Wrap(), this builds the KotlinRef directly from
                // item.
                pointer = new KotlinRef<Av2foundationAnnotationsPenMetaCompanion__Internal>(item);
            }
            internal override IntPtr GetPinned() => pointer.Pinned;
            /// <summary>
            /// The parameterless form wraps whatever the native Instance call returns, so each new
            /// PenMetaCompanion is a separate wrapper that must be disposed on its own.
            /// </summary>
            public PenMetaCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.penMeta.companion.Instance()) {
            }

            protected override void OnDispose() {
                pointer?.Dispose();
            }

            /// <summary>
            /// Unlike PenMeta, this makes no call into Kotlin. It returns the base text, with the
            /// disposed marker when applicable.
            /// </summary>
            public override string ToString()
            {
                if (isDisposed)
                    return "[Disposed!] " + base.ToString();

                return base.ToString();
            }

            // Cast methods

            public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
            {
                // Null counts as castable, as in PenMeta; otherwise the pinned object is checked
                // against the companion's Kotlin type.
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.penMeta.companion.Type());
            }

            public static PenMeta.PenMetaCompanion TryCastFrom(CodeGen.KotlinWrapper other)
            {
                if (IsCastableFrom(other))
                    return FromPinned(other);

                return null;
            }

            /// <summary>
            /// Follows PenMeta's cast rules: null in gives null out, and a non-null object of
            /// another type throws InvalidCastException.
            /// </summary>
            public static PenMeta.PenMetaCompanion CastFrom(CodeGen.KotlinWrapper other)
            {
                if (other == null)
                    return null;

                var result = TryCastFrom(other);

                if (result == null)
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to PenMetaCompanion");

                return result;
            }

            // Cast utilities

            internal static PenMeta.PenMetaCompanion FromStableRef(IntPtr stableRef) {

                return new PenMeta.PenMetaCompanion(new Av2foundationAnnotationsPenMetaCompanion__Internal{
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                });
            }

            /// <summary>
            /// A null source or a zero handle gives null. Otherwise the result holds a new
            /// reference that is independent of the source's.
            /// </summary>
            internal static PenMeta.PenMetaCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                    return null;
                    
                return new PenMeta.PenMetaCompanion(new Av2foundationAnnotationsPenMetaCompanion__Internal{
                    pinned = kotlinPinned.CreateNewRef()
                });
            }

            public  PenMeta.PenMetaCompanion CreateNewRef()
            {
                return FromPinned(this);
            }

            /// public final fun serializer(): kotlinx.serialization.KSerializer<com.dordetor.av2foundation.annotations.PenMeta>
            /// fun serializer(): KSerializer<PenMeta>
            internal 
            KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                // Checks the companion's own disposal, then returns the native serializer wrapped
                // in a new KotlinRef.
                if (isDisposed) throw new ObjectDisposedException("PenMeta", "Accessing disposed object");
                
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.penMeta.companion.Serializer(
                    pointer.Ref).Wrap<KotlinxSerializationKSerializer__Internal>();
            }
        }
	
    }
	
}
