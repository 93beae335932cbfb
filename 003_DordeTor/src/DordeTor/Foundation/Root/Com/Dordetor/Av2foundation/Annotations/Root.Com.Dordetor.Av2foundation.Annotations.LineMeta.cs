/*
 * LineMeta wraps a native line-annotation object held through a KotlinRef and exposes its fields
 * as managed values. Each property reads through a Lazy whose factory calls the exported lineMeta
 * vtable once and converts the result: strings are unwrapped and released, and lists are copied
 * into immutable managed lists. Constructors first build the native object with BuildNative and
 * then chain to the item constructor, which sets up the pointer and the lazy getters. The Update,
 * Extend and Copy methods do not change this wrapper; each returns a new wrapper around whatever
 * native object the call produces. OnDispose releases the pointer together with any cached child
 * wrappers. The nested LineMetaCompanion wraps the native companion instance and hands out its
 * serializer.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
    using System.Linq;
    using CodeGen;

    public partial class LineMeta : CodeGen.KotlinWrapper
    {
    
        /// <summary>
        /// Owned reference to the native object; every native call below passes pointer.Ref, and
        /// OnDispose releases it.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsLineMeta__Internal> pointer;
        
		/// <summary>
		/// Each getter is computed at most once, on first read, and then cached; a value read
		/// before disposal stays readable afterwards because the cache is returned without a
		/// disposal check. A factory that threw, such as the disposal check, keeps rethrowing on
		/// later reads because the Lazy caches the exception.
		/// </summary>
		private readonly System.Lazy<string> lazyDescription;
        private readonly System.Lazy<float> lazyMeasurementInUnits;
        private readonly System.Lazy<System.Collections.Immutable.ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>> lazyPoints;
        private readonly System.Lazy<AnnotationColorJson> lazyStroke;
        private readonly System.Lazy<System.Collections.Immutable.ImmutableList<float>> lazyStrokeDashArray;
        private readonly System.Lazy<string> lazyStrokeLineCap;
        private readonly System.Lazy<string> lazyStrokeLineJoin;
        private readonly System.Lazy<float?> lazyStrokeMiterLimit;
        private readonly System.Lazy<float> lazyStrokeWidth;
        /// <summary>
        /// Exposes the raw handle so IsCastableFrom and FromPinned can work on this wrapper like on
        /// any other KotlinWrapper.
        /// </summary>
        internal override nint GetPinned() => pointer.Pinned;
    
        public string Description => (string) lazyDescription.Value;
            
        public float MeasurementInUnits => (float) lazyMeasurementInUnits.Value;
            
        /// <summary>
        /// The Vector wrappers in this list belong to this LineMeta and are disposed in OnDispose,
        /// so callers must not use them after this object is disposed.
        /// </summary>
        public System.Collections.Immutable.ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> Points => (System.Collections.Immutable.ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>) lazyPoints.Value;
            
        /// <summary>
        /// Like Points, the cached stroke wrapper is disposed together with this object.
        /// </summary>
        public AnnotationColorJson Stroke => (AnnotationColorJson) lazyStroke.Value;
            
        public System.Collections.Immutable.ImmutableList<float> StrokeDashArray => (System.Collections.Immutable.ImmutableList<float>) lazyStrokeDashArray.Value;
            
        public string StrokeLineCap => (string) lazyStrokeLineCap.Value;
            
        public string StrokeLineJoin => (string) lazyStrokeLineJoin.Value;
            
        /// <summary>
        /// Null when the native miter limit is null, since the native value is converted through a
        /// nullable float.
        /// </summary>
        public float? StrokeMiterLimit => (float?) lazyStrokeMiterLimit.Value;
            
        public float StrokeWidth => (float) lazyStrokeWidth.Value;
            
        /// <summary>
        /// Wraps an existing native item; the lambdas capture item and model rather than reading
        /// pointer, so they work on the same handle the pointer was built from.
        /// </summary>
        internal LineMeta(CodeGen.Av2foundationAnnotationsLineMeta__Internal item)
        {
            pointer = item.Wrap();
            // The vtable is resolved once here and captured by every getter closure below.
            CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.LineMetaVTable model = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeta;
            lazyDescription = new System.Lazy<string>(() =>
            {
                // The disposal check runs only when the getter is first forced; later reads return
                // the cached value without checking.
                if (isDisposed)
                    throw new System.ObjectDisposedException(nameof(LineMeta), "Accessing disposed object");
                // Converts the native string to a managed string and releases the native string
                // handle in the same step.
                return model.Get_Description(item).UnwrapStringAndDispose();
            });
            lazyMeasurementInUnits = new System.Lazy<float>(() =>
            {
                if (isDisposed)
                    throw new System.ObjectDisposedException(nameof(LineMeta), "Accessing disposed object");
                return model.Get_MeasurementInUnits(item);
            });
            lazyPoints = new System.Lazy<System.Collections.Immutable.ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>>(() =>
            {
                if (isDisposed)
                    throw new System.ObjectDisposedException(nameof(LineMeta), "Accessing disposed object");
                // The native list handle is released when the using block ends, so each element
                // gets its own new reference through CreateNewRef, letting each Vector outlive the
                // list it was copied from.
                using (var a = model.Get_Points(item).Wrap())
                    return a.ToList(x => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(new CodeGen.Av2foundationGeometryVector__Internal{ pinned = ((CodeGen.IKotlinPinned)(x)).CreateNewRef() }));
            });
            lazyStroke = new System.Lazy<AnnotationColorJson>(() =>
            {
                if (isDisposed)
                    throw new System.ObjectDisposedException(nameof(LineMeta), "Accessing disposed object");
                return new AnnotationColorJson(model.Get_Stroke(item));
            });
            lazyStrokeDashArray = new System.Lazy<System.Collections.Immutable.ImmutableList<float>>(() =>
            {
                if (isDisposed)
                    throw new System.ObjectDisposedException(nameof(LineMeta), "Accessing disposed object");
                // For a native dash array such as [4, 2], this yields an immutable managed list of
                // the two floats, and the native list is then released.
                using (var a = model.Get_StrokeDashArray(item).Wrap())
                    return a.ToList(x => x.ToFloat());
            });
            lazyStrokeLineCap = new System.Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new System.ObjectDisposedException(nameof(LineMeta), "Accessing disposed object");
                return model.Get_StrokeLineCap(item).UnwrapStringAndDispose();
            });
            lazyStrokeLineJoin = new System.Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new System.ObjectDisposedException(nameof(LineMeta), "Accessing disposed object");
                return model.Get_StrokeLineJoin(item).UnwrapStringAndDispose();
            });
            lazyStrokeMiterLimit = new System.Lazy<float?>(() =>
            {
                if (isDisposed)
                    throw new System.ObjectDisposedException(nameof(LineMeta), "Accessing disposed object");
                // The wrapped nullable value is released after conversion; a native null becomes a
                // C# null.
                using (var a = model.Get_StrokeMiterLimit(item).Wrap())
                    return a.AsAny().ToNullableFloat();
            });
            lazyStrokeWidth = new System.Lazy<float>(() =>
            {
                if (isDisposed)
                    throw new System.ObjectDisposedException(nameof(LineMeta), "Accessing disposed object");
                return model.Get_StrokeWidth(item);
            });
        }
    
        /// <summary>
        /// Releases the native pointer first and then disposes only those child wrappers that were
        /// actually created, so no lazy factory is forced just to dispose its result.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyPoints.IsValueCreated)
            {
                var a = (System.Collections.Immutable.ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>)lazyPoints.Value;
                // A null or empty list has nothing to release, so it is skipped.
                if (a != null && a.Any())
                {
                    foreach (var e in a)
                        e.Dispose();
                }
            }
            if (lazyStroke.IsValueCreated)
                ((AnnotationColorJson)lazyStroke.Value)?.Dispose();
        }
        
		/// <summary>
		/// KotlinToString throws once disposed, so a disposed object reports a marked managed
		/// description instead of calling into native code.
		/// </summary>
		public override string ToString() => isDisposed ? $"[Disposed!] {base.ToString()}" : KotlinToString();
		
		/// <summary>
		/// A null argument counts as castable; otherwise the native runtime checks the handle
		/// against the lineMeta type.
		/// </summary>
		public static new bool IsCastableFrom(CodeGen.KotlinWrapper other)
        {
			return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeta.Type());
        }
        
		/// <summary>
		/// A null argument passes IsCastableFrom and then yields null from FromPinned, and a type
		/// mismatch also yields null. A successful cast is a new wrapper that the caller must
		/// dispose on its own.
		/// </summary>
		public static new LineMeta TryCastFrom(CodeGen.KotlinWrapper other)
        {
            if (IsCastableFrom(other))
                return LineMeta.FromPinned(other);
            else return null;
        }
        
		/// <summary>
		/// Unlike TryCastFrom, a non-null argument of another type raises InvalidCastException,
		/// while null still returns null.
		/// </summary>
		public static new LineMeta CastFrom(CodeGen.KotlinWrapper other)
        {
            if (other == null)
                return null;
            
			LineMeta result = TryCastFrom(other);
            if (result == null)
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to LineMeta");
            else
                return result;
        }
        
		/// <summary>
		/// Resolves a stable reference through the root namespace and wraps the pinned object it
		/// returns.
		/// </summary>
		internal static LineMeta FromStableRef(nint stableRef)
        {
            return new LineMeta(new CodeGen.Av2foundationAnnotationsLineMeta__Internal() { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        
		/// <summary>
		/// Returns null for a null wrapper or a zero handle; otherwise it wraps a fresh reference
		/// made from the given handle, so the result and the source are disposed separately.
		/// </summary>
		internal static LineMeta FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
                return null;
            return new LineMeta(new CodeGen.Av2foundationAnnotationsLineMeta__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }
        
		/// <summary>
		/// The returned wrapper holds its own reference and must be disposed independently of this
		/// one.
		/// </summary>
		public LineMeta CreateNewRef()
        {
            return LineMeta.FromPinned(this);
        }
        
		/// <summary>
		/// Serialization-path builder: the miter limit, dash array and points are converted into
		/// temporary native wrappers that are disposed once the native constructor returns. Dash
		/// floats are converted to new nullable values, while points pass their existing pointers.
		/// A null stroke is sent as the Ref of an empty KotlinRef.
		/// </summary>
		private static CodeGen.Av2foundationAnnotationsLineMeta__Internal BuildNative (int seen1, string description, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, System.Collections.Generic.IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points, CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
		{
		
			using (var a = strokeMiterLimit.ToKotlinNullable()) 
			using (var b = strokeDashArray.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true))) 
				using (var c = points.ToKotlin(genericParam => (genericParam.pointer, false))) 
				return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeta.LineMeta(seen1, description, strokeLineCap, strokeLineJoin, a.Ref, b.Ref, strokeWidth, (stroke?.pointer ?? new CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref, c.Ref, serializationConstructorMarker);
		}
		
        /// <summary>
        /// Used with the serialization marker and seen1; after BuildNative creates the native
        /// object, the item constructor wraps it and sets up the lazy getters.
        /// </summary>
        internal LineMeta(int seen1, string description, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, System.Collections.Generic.IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points, CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this (BuildNative(seen1, description, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, points, serializationConstructorMarker))
		{
			
		}
		
		/// <summary>
		/// Unlike the serialization overload, this dereferences stroke.pointer directly, so stroke
		/// must not be null, and each point must be non-null for its pointer to be read.
		/// </summary>
		private static CodeGen.Av2foundationAnnotationsLineMeta__Internal BuildNative (string description, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, System.Collections.Generic.IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points)
		{
		
			using (var a = strokeMiterLimit.ToKotlinNullable()) 
			using (var b = strokeDashArray.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true))) 
				using (var c = points.ToKotlin(genericParam => (genericParam.pointer, false))) 
				return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeta.LineMeta_(description, strokeLineCap, strokeLineJoin, a.Ref, b.Ref, strokeWidth, stroke.pointer.Ref, c.Ref);
		}
		
        /// <summary>
        /// Public constructor: builds a native LineMeta from managed values and wraps it; the
        /// caller keeps ownership of stroke and the points passed in.
        /// </summary>
        public LineMeta (string description, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, System.Collections.Generic.IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points) : this (BuildNative(description, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, points))
		{
			
		}
		
		/// <summary>
		/// Every field must be supplied; the native copy starts from this object and takes the
		/// given values, and the temporary lists are released after the call. As in the public
		/// constructor, stroke must not be null.
		/// </summary>
		public LineMeta Copy (string description, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, System.Collections.Generic.IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points) {
			if (isDisposed)
                throw new System.ObjectDisposedException(nameof(LineMeta), "Accessing disposed object");
			            using (var a = strokeMiterLimit.ToKotlinNullable()) 
			using (var b = strokeDashArray.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true))) 
				using (var c = points.ToKotlin(genericParam => (genericParam.pointer, false))) 
				return new LineMeta(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeta.Copy(pointer.Ref, description, strokeLineCap, strokeLineJoin, a.Ref, b.Ref, strokeWidth, stroke.pointer.Ref, c.Ref));
		}
		/// <summary>
		/// Compares through the native equality of the lineMeta type rather than managed reference
		/// equality.
		/// </summary>
		internal bool KotlinEquals (CodeGen.KotlinAny__Internal other)
		{
			if (isDisposed)
                throw new System.ObjectDisposedException(nameof(LineMeta), "Accessing disposed object");
			            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeta.KotlinEquals(pointer.Ref, other);
		}
		
		/// <summary>
		/// The returned LineMeta is a separate wrapper the caller must dispose; the point argument
		/// stays owned by the caller.
		/// </summary>
		public LineMeta ExtendPoint (DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector point) {
			if (isDisposed)
                throw new System.ObjectDisposedException(nameof(LineMeta), "Accessing disposed object");
			            return new LineMeta(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeta.ExtendPoint(pointer.Ref, point.pointer.Ref));
		}
		/// <summary>
		/// Hash from the native side, meant to agree with KotlinEquals rather than with
		/// object.GetHashCode.
		/// </summary>
		public int KotlinHashCode () {
			if (isDisposed)
                throw new System.ObjectDisposedException(nameof(LineMeta), "Accessing disposed object");
			            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeta.KotlinHashCode(pointer.Ref);
		}
		/// <summary>
		/// Serializes on the native side and returns the JSON text as a managed string, releasing
		/// the native string.
		/// </summary>
		public string ToJson () {
			if (isDisposed)
                throw new System.ObjectDisposedException(nameof(LineMeta), "Accessing disposed object");
			            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeta.ToJson(pointer.Ref).UnwrapStringAndDispose();
		}
		/// <summary>
		/// Native string form, also used by ToString while the object is alive.
		/// </summary>
		public string KotlinToString () {
			if (isDisposed)
                throw new System.ObjectDisposedException(nameof(LineMeta), "Accessing disposed object");
			            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeta.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
		}
		
		/// <summary>
		/// Returns a new wrapper around the native result; this wrapper and the new one must each
		/// be disposed.
		/// </summary>
		public LineMeta UpdateBorderAlpha (float alpha) {
			if (isDisposed)
                throw new System.ObjectDisposedException(nameof(LineMeta), "Accessing disposed object");
			            return new LineMeta(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeta.UpdateBorderAlpha(pointer.Ref, alpha));
		}
		
		/// <summary>
		/// The color wrapper is passed by its pointer and remains owned by the caller.
		/// </summary>
		public LineMeta UpdateBorderColor (DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color color) {
			if (isDisposed)
                throw new System.ObjectDisposedException(nameof(LineMeta), "Accessing disposed object");
			            return new LineMeta(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeta.UpdateBorderColor(pointer.Ref, color.pointer.Ref));
		}
		
		/// <summary>
		/// The dash values are converted into a temporary native list that is released as soon as
		/// the update call returns.
		/// </summary>
		public LineMeta UpdateBorderDashArray (System.Collections.Generic.IList<float> dashArray) {
			if (isDisposed)
                throw new System.ObjectDisposedException(nameof(LineMeta), "Accessing disposed object");
			            using (var a = dashArray.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true))) 
				return new LineMeta(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeta.UpdateBorderDashArray(pointer.Ref, a.Ref));
		}
		
		/// <summary>
		/// Returns a new wrapper; the width is passed through unchanged to the native update.
		/// </summary>
		public LineMeta UpdateBorderWidth (float width) {
			if (isDisposed)
                throw new System.ObjectDisposedException(nameof(LineMeta), "Accessing disposed object");
			            return new LineMeta(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeta.UpdateBorderWidth(pointer.Ref, width));
		}
		
		/// <summary>
		/// Returns the result as a Meta wrapper, not a LineMeta, so callers needing line fields
		/// must cast it.
		/// </summary>
		public Meta UpdateEnd (DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector span) {
			if (isDisposed)
                throw new System.ObjectDisposedException(nameof(LineMeta), "Accessing disposed object");
			            return new Meta(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeta.UpdateEnd(pointer.Ref, span.pointer.Ref));
		}
		
		/// <summary>
		/// The temporary native list of point pointers is disposed after the call; the Vector
		/// wrappers themselves stay owned by the caller.
		/// </summary>
		public LineMeta UpdatePoints (System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points) {
			if (isDisposed)
                throw new System.ObjectDisposedException(nameof(LineMeta), "Accessing disposed object");
			            using (var a = points.ToKotlin(genericParam => (genericParam.pointer, false))) 
				return new LineMeta(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeta.UpdatePoints(pointer.Ref, a.Ref));
		}
		
		/// <summary>
		/// Like UpdateEnd, this yields a Meta built from the native result.
		/// </summary>
		public Meta UpdateStart (DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector span) {
			if (isDisposed)
                throw new System.ObjectDisposedException(nameof(LineMeta), "Accessing disposed object");
			            return new Meta(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeta.UpdateStart(pointer.Ref, span.pointer.Ref));
		}
		
    
        public partial class LineMetaCompanion : CodeGen.KotlinWrapper
        {
            
            /// <summary>
            /// Owned reference to the companion object, released in OnDispose.
            /// </summary>
            internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsLineMetaCompanion__Internal> pointer;

            /// <summary>
            /// Builds the KotlinRef directly from the item instead of calling Wrap as LineMeta
            /// does.
            /// </summary>
            internal LineMetaCompanion(CodeGen.Av2foundationAnnotationsLineMetaCompanion__Internal item)
            {
                pointer = new CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsLineMetaCompanion__Internal>(item);
            }
            internal override nint GetPinned() => pointer.Pinned;
    
            /// <summary>
            /// Fetches the native companion instance and wraps it; each call creates a new wrapper
            /// that must be disposed.
            /// </summary>
            public LineMetaCompanion() : this(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeta.companion.Instance())
            {
            }
            
            protected override void OnDispose()
            {
                pointer?.Dispose();
            }
            
            /// <summary>
            /// While alive this falls back to the managed base string, since the companion has no
            /// native string call here.
            /// </summary>
            public override string ToString() => isDisposed ? $"[Disposed!] {base.ToString()}" : base.ToString();
    
			public static new bool IsCastableFrom(CodeGen.KotlinWrapper other)
            {
				// Same rule as LineMeta.IsCastableFrom, checked against the companion type.
				return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeta.companion.Type());
            }
            
			public static new LineMeta.LineMetaCompanion TryCastFrom(CodeGen.KotlinWrapper other)
            {
                if (IsCastableFrom(other))
                    return LineMeta.LineMetaCompanion.FromPinned(other);
                else return null;
            }
            
			/// <summary>
			/// Null returns null, and a wrapper of another type raises InvalidCastException.
			/// </summary>
			public static new LineMeta.LineMetaCompanion CastFrom(CodeGen.KotlinWrapper other)
            {
                if (other == null)
                    return null;
                
				LineMeta.LineMetaCompanion result = TryCastFrom(other);
                if (result == null)
                    throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to LineMetaCompanion");
                else
                    return result;
            }
            
			internal static LineMeta.LineMetaCompanion FromStableRef(nint stableRef)
            {
                return new LineMeta.LineMetaCompanion(new CodeGen.Av2foundationAnnotationsLineMetaCompanion__Internal() { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
            }
            
			/// <summary>
			/// Null or zero handles give null; otherwise the companion gets a fresh reference of
			/// its own.
			/// </summary>
			internal static LineMeta.LineMetaCompanion FromPinned(CodeGen.IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
                    return null;
                return new LineMeta.LineMetaCompanion(new CodeGen.Av2foundationAnnotationsLineMetaCompanion__Internal() { pinned = kotlinPinned.CreateNewRef() });
            }
            
			public LineMeta.LineMetaCompanion CreateNewRef()
            {
                return LineMeta.LineMetaCompanion.FromPinned(this);
            }
        
            /// <summary>
            /// The returned serializer reference is owned by the caller; the disposal message names
            /// LineMeta even though the companion is the disposed object.
            /// </summary>
            internal CodeGen.KotlinRef<CodeGen.KotlinxSerializationKSerializer__Internal> Serializer ()
            {
                if (isDisposed)
                    throw new System.ObjectDisposedException(nameof(LineMeta), "Accessing disposed object");
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.lineMeta.companion.Serializer(pointer.Ref).Wrap();
            }
		}
	}
}
