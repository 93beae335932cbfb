/*
 * Wraps a native stamp annotation style object in a .NET class. Each property is read across the
 * bridge on its first access through its Lazy field and then cached. Constructors, Copy and the
 * Update methods turn .NET values into native temporaries, make one native call and wrap the
 * object it returns in a new StampMeta. The pointer field holds the reference that the instance
 * calls pass, and OnDispose releases it along with any color wrappers that reads have already
 * created. Most instance members throw ObjectDisposedException after disposal, and the nested
 * companion class exposes a Serializer call on a companion instance.
 */
using CodeGen;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
	public partial class StampMeta: KotlinWrapper
	{
		/// <summary>
		/// Owned reference to the native object. Every instance call below passes pointer.Ref,
		/// except the property factories, which pass the item captured by the constructor.
		/// GetPinned exposes it to the cast helpers, and OnDispose releases it.
		/// </summary>
		internal readonly KotlinRef<Av2foundationAnnotationsStampMeta__Internal> pointer;

		/// <summary>
		/// One cache per property. Lazy runs its factory only on the first read, and in its default
		/// thread-safe mode it runs the factory once even with concurrent readers, so each native
		/// getter is called at most once per wrapper.
		/// </summary>
		private readonly Lazy<string> lazyContent;
		private readonly Lazy<string> lazyDescription;
		/// <summary>
		/// Fill and Stroke cache AnnotationColorJson wrappers that OnDispose disposes, so these
		/// wrappers live only as long as this StampMeta.
		/// </summary>
		private readonly Lazy<AnnotationColorJson> lazyFill;
		private readonly Lazy<float?> lazyFontSize;
		private readonly Lazy<float> lazyHeight;
		private readonly Lazy<string> lazyHorizontalAlign;
		private readonly Lazy<float?> lazyLineSpacing;
		private readonly Lazy<float?> lazyRx;
		private readonly Lazy<float?> lazyRy;
		private readonly Lazy<string> lazyShape;
		private readonly Lazy<AnnotationColorJson> lazyStroke;
		private readonly Lazy<ImmutableList<float>> lazyStrokeDashArray;
		private readonly Lazy<string> lazyStrokeLineCap;
		private readonly Lazy<string> lazyStrokeLineJoin;
		private readonly Lazy<float?> lazyStrokeMiterLimit;
		private readonly Lazy<float> lazyStrokeWidth;
		/// <summary>
		/// The only color that can be missing. Its factory maps a zero pinned handle to null
		/// instead of wrapping it.
		/// </summary>
		private readonly Lazy<AnnotationColorJson?> lazyTextFill;
		private readonly Lazy<ImmutableList<float>> lazyTextPadding;
		private readonly Lazy<string> lazyVerticalAlign;
		private readonly Lazy<float> lazyWidth;
		private readonly Lazy<bool?> lazyWrap;

		/// <summary>
		/// Lets the cast helpers and FromPinned reach the pinned handle of any KotlinWrapper
		/// without knowing its concrete type.
		/// </summary>
		internal override nint GetPinned() { return pointer.Pinned; }

		public string Content { get {
			return lazyContent.Value;
		} }
		public string Description { get {
			return lazyDescription.Value;
		} }
		public AnnotationColorJson Fill { get {
			return lazyFill.Value;
		} }
		public float? FontSize { get {
			return lazyFontSize.Value;
		} }
		public float Height { get {
			return lazyHeight.Value;
		} }
		public string HorizontalAlign { get {
			return lazyHorizontalAlign.Value;
		} }
		public float? LineSpacing { get {
			return lazyLineSpacing.Value;
		} }
		public float? Rx { get {
			return lazyRx.Value;
		} }
		public float? Ry { get {
			return lazyRy.Value;
		} }
		public string Shape { get {
			return lazyShape.Value;
		} }
		public AnnotationColorJson Stroke { get {
			return lazyStroke.Value;
		} }
		public ImmutableList<float> StrokeDashArray { get {
			return lazyStrokeDashArray.Value;
		} }
		public string StrokeLineCap { get {
			return lazyStrokeLineCap.Value;
		} }
		public string StrokeLineJoin { get {
			return lazyStrokeLineJoin.Value;
		} }
		public float? StrokeMiterLimit { get {
			return lazyStrokeMiterLimit.Value;
		} }
		public float StrokeWidth { get {
			return lazyStrokeWidth.Value;
		} }
		public AnnotationColorJson? TextFill { get {
			return lazyTextFill.Value;
		} }
		public ImmutableList<float> TextPadding { get {
			return lazyTextPadding.Value;
		} }
		public string VerticalAlign { get {
			return lazyVerticalAlign.Value;
		} }
		public float Width { get {
			return lazyWidth.Value;
		} }
		public bool? Wrap { get {
			return lazyWrap.Value;
		} }

		/// <summary>
		/// Takes ownership of item by wrapping it into pointer, then sets up the lazy getters
		/// against the resolved stampMeta model. Each factory checks isDisposed before its native
		/// call. Because Lazy runs a factory only once, that check guards just the first read of
		/// each property, and a value created earlier comes from the cache.
		/// </summary>
		internal StampMeta(Av2foundationAnnotationsStampMeta__Internal item) {
			pointer = item.Wrap();
			var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.stampMeta;
			lazyContent = new Lazy<string>(() => {
				if (isDisposed)
					throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
				// UnwrapStringAndDispose converts the native string result and releases the native
				// side of it in one step.
				return model.Get_Content.Invoke(item).UnwrapStringAndDispose();
			});
			lazyDescription = new Lazy<string>(() => {
				if (isDisposed)
					throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
				return model.Get_Description.Invoke(item).UnwrapStringAndDispose();
			});
			lazyFill = new Lazy<AnnotationColorJson>(() => {
				if (isDisposed)
					throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
				// The returned native color is wrapped and cached; OnDispose disposes this wrapper
				// if it was created.
				return new AnnotationColorJson(
				model.Get_Fill.Invoke(item)
				);
			});
			lazyFontSize = new Lazy<float?>(() => {
				if (isDisposed)
					throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
				// The nullable float comes back as a boxed native value. The using block releases
				// that box after ToNullableFloat has copied out either the number or null.
				using (var fontSize__res = model.Get_FontSize.Invoke(item).Wrap()) {
					return fontSize__res.AsAny().ToNullableFloat();
				}
			});
			lazyHeight = new Lazy<float>(() => {
				if (isDisposed)
					throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
				// Non-null floats come back directly from the getter, so there is nothing to
				// release.
				return model.Get_Height.Invoke(item);
			});
			lazyHorizontalAlign = new Lazy<string>(() => {
				if (isDisposed)
					throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
				return model.Get_HorizontalAlign.Invoke(item).UnwrapStringAndDispose();
			});
			lazyLineSpacing = new Lazy<float?>(() => {
				if (isDisposed)
					throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
				using (var lineSpacing__res = model.Get_LineSpacing.Invoke(item).Wrap()) {
					return lineSpacing__res.AsAny().ToNullableFloat();
				}
			});
			lazyRx = new Lazy<float?>(() => {
				if (isDisposed)
					throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
				using (var rx__res = model.Get_Rx.Invoke(item).Wrap()) {
					return rx__res.AsAny().ToNullableFloat();
				}
			});
			lazyRy = new Lazy<float?>(() => {
				if (isDisposed)
					throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
				using (var ry__res = model.Get_Ry.Invoke(item).Wrap()) {
					return ry__res.AsAny().ToNullableFloat();
				}
			});
			lazyShape = new Lazy<string>(() => {
				if (isDisposed)
					throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
				return model.Get_Shape.Invoke(item).UnwrapStringAndDispose();
			});
			lazyStroke = new Lazy<AnnotationColorJson>(() => {
				if (isDisposed)
					throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
				return new AnnotationColorJson(
				model.Get_Stroke.Invoke(item)
				);
			});
			lazyStrokeDashArray = new Lazy<ImmutableList<float>>(() => {
				if (isDisposed)
					throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
				using (var strokeDashArray__res = model.Get_StrokeDashArray.Invoke(item).Wrap()) {
					// The native list is converted element by element into an ImmutableList of
					// floats, and the using block then releases the native list. The cached list
					// is a .NET copy.
					return strokeDashArray__res.ToList<Single>(x => x.ToFloat());
				}
			});
			lazyStrokeLineCap = new Lazy<string>(() => {
				if (isDisposed)
					throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
				return model.Get_StrokeLineCap.Invoke(item).UnwrapStringAndDispose();
			});
			lazyStrokeLineJoin = new Lazy<string>(() => {
				if (isDisposed)
					throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
				return model.Get_StrokeLineJoin.Invoke(item).UnwrapStringAndDispose();
			});
			lazyStrokeMiterLimit = new Lazy<float?>(() => {
				if (isDisposed)
					throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
				using (var strokeMiterLimit__res = model.Get_StrokeMiterLimit.Invoke(item).Wrap()) {
					return strokeMiterLimit__res.AsAny().ToNullableFloat();
				}
			});
			lazyStrokeWidth = new Lazy<float>(() => {
				if (isDisposed)
					throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
				return model.Get_StrokeWidth.Invoke(item);
			});
			lazyTextFill = new Lazy<AnnotationColorJson?>(() => {
				if (isDisposed)
					throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
				// Example: if the getter returns a struct whose pinned handle is IntPtr.Zero,
				// TextFill is null; any other handle is wrapped in a new AnnotationColorJson.
				return  model.Get_TextFill.Invoke(item) switch
				{
					var a when a.pinned == IntPtr.Zero => null,
					var a => new AnnotationColorJson(a),
				};
			});
			lazyTextPadding = new Lazy<ImmutableList<float>>(() => {
				if (isDisposed)
					throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
				using (var textPadding__res = model.Get_TextPadding.Invoke(item).Wrap()) {
					// Same conversion as StrokeDashArray: a .NET float list copied out before the
					// native list is released.
					return textPadding__res.ToList<Single>(x => x.ToFloat());
				}
			});
			lazyVerticalAlign = new Lazy<string>(() => {
				if (isDisposed)
					throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
				return model.Get_VerticalAlign.Invoke(item).UnwrapStringAndDispose();
			});
			lazyWidth = new Lazy<float>(() => {
				if (isDisposed)
					throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
				return model.Get_Width.Invoke(item);
			});
			lazyWrap = new Lazy<bool?>(() => {
				if (isDisposed)
					throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
				using (var wrap__res = model.Get_Wrap.Invoke(item).Wrap()) {
					// Nullable bool handled like the nullable floats: unboxed with
					// ToNullableBoolean, then the native box is released.
					return wrap__res.AsAny().ToNullableBoolean();
				}
			});
		}

		/// <summary>
		/// Releases the native reference, then disposes only those color wrappers whose Lazy has
		/// already run. Checking IsValueCreated avoids creating a value just to dispose it.
		/// TextFill may hold null, hence the null-conditional call.
		/// </summary>
		protected override void OnDispose()
		{
			pointer?.Dispose();
			if(lazyFill.IsValueCreated) { lazyFill.Value?.Dispose(); }
			if(lazyStroke.IsValueCreated) { lazyStroke.Value?.Dispose(); }
			if(lazyTextFill.IsValueCreated) { lazyTextFill.Value?.Dispose(); }
		}

		/// <summary>
		/// After disposal this returns a marker string instead of calling KotlinToString, which
		/// would throw. This keeps debugging and logging of disposed wrappers working.
		/// </summary>
		public override string ToString()
		{
			if (isDisposed)
				return $"[Disposed!] {base.ToString()}";
			return KotlinToString();
		}

		/// <summary>
		/// Asks the native runtime whether the object behind other is an instance of the StampMeta
		/// type. A null argument counts as castable, so the cast helpers map null to null instead
		/// of rejecting it.
		/// </summary>
		public static bool IsCastableFrom(KotlinWrapper? other)
		{
			return other is null || Lib.instance.IsInstance.Invoke(other.GetPinned(),
						  Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.stampMeta.Type.Invoke());
		}

		public static StampMeta? TryCastFrom(KotlinWrapper? other)
		{
			// Trace: for null, IsCastableFrom is true and FromPinned(null) returns null. A wrapper
			// of another type gives null. A match gives a new StampMeta holding its own reference,
			// which the caller then owns.
			return IsCastableFrom(other) ? FromPinned(other!) : null;
		}

		/// <summary>
		/// Strict form of TryCastFrom. It returns null only for null input and throws for a
		/// non-null object of another type.
		/// </summary>
		public static StampMeta? CastFrom(KotlinWrapper? other)
        {
			if (other == null)
			{
				return null;
			}
			var castedObj = TryCastFrom(other);
			if (castedObj == null)
            {
				// A null from TryCastFrom with non-null input can only mean the native type check
				// failed.
				throw new InvalidCastException($"Cannot cast from {other.GetType()} to StampMeta");
			}
			return castedObj;
        }

		/// <summary>
		/// Resolves a stable reference to the live object and wraps it. No type check is made here.
		/// </summary>
		internal static StampMeta FromStableRef(nint stableRef)
		{
			return new StampMeta(new Av2foundationAnnotationsStampMeta__Internal
			{
				pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
			});
		}

		/// <summary>
		/// Returns null for a null wrapper or a zero handle. Otherwise it asks the source for a new
		/// reference through CreateNewRef instead of reusing its Pinned value, so the new wrapper
		/// gets a reference of its own.
		/// </summary>
		internal static StampMeta? FromPinned(IKotlinPinned kotlinPinned)
		{
			return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero
			? null
			: new StampMeta(new Av2foundationAnnotationsStampMeta__Internal
			{
				pinned = kotlinPinned.CreateNewRef()
			});
		}

		/// <summary>
		/// Returns a separate wrapper built from a new reference taken from this one. It does not
		/// check isDisposed.
		/// </summary>
		public StampMeta? CreateNewRef()
		{
			return FromPinned(this);
		}

		/// <summary>
		/// Marshals the arguments for the native constructor that takes seen1 and a serialization
		/// marker. Nullable scalars and both float lists become native temporaries declared with
		/// using. They are released when this method returns, after the native call has used them.
		/// Each color may be null and is then sent as the Ref of an empty KotlinRef.
		/// </summary>
		private static Av2foundationAnnotationsStampMeta__Internal BuildNative(
			Int32 seen1,
			string shape,
			float? rx,
			float? ry,
			string description,
			AnnotationColorJson fill,
			string strokeLineCap,
			string strokeLineJoin,
			float? strokeMiterLimit,
			IList<float> strokeDashArray,
			float strokeWidth,
			AnnotationColorJson stroke,
			float width,
			float height,
			string content,
			AnnotationColorJson textFill,
			float? fontSize,
			string verticalAlign,
			string horizontalAlign,
			bool? wrap,
			float? lineSpacing,
			IList<float> textPadding,
			KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
		{
			using var rx__native = rx.ToKotlinNullable();
			using var ry__native = ry.ToKotlinNullable();
			using var strokeMiterLimit__native = strokeMiterLimit.ToKotlinNullable();
			// Each float in the list is boxed with ToKotlinNullable before the native list is
			// built.
			using var strokeDashArray_native = strokeDashArray.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true));
			using var fontSize__native = fontSize.ToKotlinNullable();
			using var wrap__native = wrap.ToKotlinNullable();
			using var lineSpacing__native = lineSpacing.ToKotlinNullable();
			using var textPadding_native = textPadding.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true));
			// seen1 and serializationConstructorMarker pass through unchanged. The returned
			// internal struct goes to the item constructor through this(...), which takes
			// ownership of it.
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.stampMeta.StampMeta.Invoke(
				seen1,
				shape,
				rx__native.Ref,
				ry__native.Ref,
				description,
				(fill?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref,
				strokeLineCap,
				strokeLineJoin,
				strokeMiterLimit__native.Ref,
				strokeDashArray_native.Ref,
				strokeWidth,
				(stroke?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref,
				width,
				height,
				content,
				(textFill?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref,
				fontSize__native.Ref,
				verticalAlign,
				horizontalAlign,
				wrap__native.Ref,
				lineSpacing__native.Ref,
				textPadding_native.Ref,
				serializationConstructorMarker
				);
		}

		/// <summary>
		/// Chains to the item constructor with the object BuildNative creates, so the native object
		/// exists before any Lazy field is set up. It is internal, so only this assembly can reach
		/// this serialization path.
		/// </summary>
		internal StampMeta(
			Int32 seen1,
			string shape,
			float? rx,
			float? ry,
			string description,
			AnnotationColorJson fill,
			string strokeLineCap,
			string strokeLineJoin,
			float? strokeMiterLimit,
			IList<float> strokeDashArray,
			float strokeWidth,
			AnnotationColorJson stroke,
			float width,
			float height,
			string content,
			AnnotationColorJson textFill,
			float? fontSize,
			string verticalAlign,
			string horizontalAlign,
			bool? wrap,
			float? lineSpacing,
			IList<float> textPadding,
			KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
			: this(BuildNative(
				seen1,
				shape,
				rx,
				ry,
				description,
				fill,
				strokeLineCap,
				strokeLineJoin,
				strokeMiterLimit,
				strokeDashArray,
				strokeWidth,
				stroke,
				width,
				height,
				content,
				textFill,
				fontSize,
				verticalAlign,
				horizontalAlign,
				wrap,
				lineSpacing,
				textPadding,
				serializationConstructorMarker))
		{
		}

		/// <summary>
		/// Same marshalling for the public constructor, but fill and stroke are dereferenced
		/// directly. Both must be non-null, or the pointer access throws NullReferenceException
		/// before the native call. Only textFill may be null, and it is then sent as an empty
		/// reference.
		/// </summary>
		private static Av2foundationAnnotationsStampMeta__Internal BuildNative(
			string shape,
			float? rx,
			float? ry,
			string description,
			AnnotationColorJson fill,
			string strokeLineCap,
			string strokeLineJoin,
			float? strokeMiterLimit,
			IList<float> strokeDashArray,
			float strokeWidth,
			AnnotationColorJson stroke,
			float width,
			float height,
			string content,
			AnnotationColorJson textFill,
			float? fontSize,
			string verticalAlign,
			string horizontalAlign,
			bool? wrap,
			float? lineSpacing,
			IList<float> textPadding)
		{
			using var rx__native = rx.ToKotlinNullable();
			using var ry__native = ry.ToKotlinNullable();
			using var strokeMiterLimit__native = strokeMiterLimit.ToKotlinNullable();
			using var strokeDashArray_native = strokeDashArray.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true));
			using var fontSize__native = fontSize.ToKotlinNullable();
			using var wrap__native = wrap.ToKotlinNullable();
			using var lineSpacing__native = lineSpacing.ToKotlinNullable();
			using var textPadding_native = textPadding.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true));
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.stampMeta.StampMeta_.Invoke(
				shape,
				rx__native.Ref,
				ry__native.Ref,
				description,
				fill.pointer.Ref,
				strokeLineCap,
				strokeLineJoin,
				strokeMiterLimit__native.Ref,
				strokeDashArray_native.Ref,
				strokeWidth,
				stroke.pointer.Ref,
				width,
				height,
				content,
				(textFill?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref,
				fontSize__native.Ref,
				verticalAlign,
				horizontalAlign,
				wrap__native.Ref,
				lineSpacing__native.Ref,
				textPadding_native.Ref
				);
		}

		/// <summary>
		/// Builds a new native stamp from plain .NET values. The parameter order follows the native
		/// constructor, not the alphabetical order of the properties, so positional callers must
		/// match it exactly.
		/// </summary>
		public StampMeta(
			string shape,
			float? rx,
			float? ry,
			string description,
			AnnotationColorJson fill,
			string strokeLineCap,
			string strokeLineJoin,
			float? strokeMiterLimit,
			IList<float> strokeDashArray,
			float strokeWidth,
			AnnotationColorJson stroke,
			float width,
			float height,
			string content,
			AnnotationColorJson textFill,
			float? fontSize,
			string verticalAlign,
			string horizontalAlign,
			bool? wrap,
			float? lineSpacing,
			IList<float> textPadding)
			: this(BuildNative(
				shape,
				rx,
				ry,
				description,
				fill,
				strokeLineCap,
				strokeLineJoin,
				strokeMiterLimit,
				strokeDashArray,
				strokeWidth,
				stroke,
				width,
				height,
				content,
				textFill,
				fontSize,
				verticalAlign,
				horizontalAlign,
				wrap,
				lineSpacing,
				textPadding))
		{
		}

		/// <summary>
		/// Checks disposal, marshals the values the same way BuildNative does, and calls the native
		/// copy with this object's reference first. The result is wrapped in a new StampMeta that
		/// the caller owns. This wrapper's pointer and cached properties are left untouched. As in
		/// the public constructor, fill and stroke must be non-null.
		/// </summary>
		public StampMeta Copy(
			string shape,
			float? rx,
			float? ry,
			string description,
			AnnotationColorJson fill,
			string strokeLineCap,
			string strokeLineJoin,
			float? strokeMiterLimit,
			IList<float> strokeDashArray,
			float strokeWidth,
			AnnotationColorJson stroke,
			float width,
			float height,
			string content,
			AnnotationColorJson textFill,
			float? fontSize,
			string verticalAlign,
			string horizontalAlign,
			bool? wrap,
			float? lineSpacing,
			IList<float> textPadding)
		{
			if (isDisposed)
				throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
			using var rx__native = rx.ToKotlinNullable();
			using var ry__native = ry.ToKotlinNullable();
			using var strokeMiterLimit__native = strokeMiterLimit.ToKotlinNullable();
			using var strokeDashArray_native = strokeDashArray.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true));
			using var fontSize__native = fontSize.ToKotlinNullable();
			using var wrap__native = wrap.ToKotlinNullable();
			using var lineSpacing__native = lineSpacing.ToKotlinNullable();
			using var textPadding_native = textPadding.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true));
			return new StampMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.stampMeta.Copy.Invoke(
				pointer.Ref,
				shape,
				rx__native.Ref,
				ry__native.Ref,
				description,
				fill.pointer.Ref,
				strokeLineCap,
				strokeLineJoin,
				strokeMiterLimit__native.Ref,
				strokeDashArray_native.Ref,
				strokeWidth,
				stroke.pointer.Ref,
				width,
				height,
				content,
				(textFill?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref,
				fontSize__native.Ref,
				verticalAlign,
				horizontalAlign,
				wrap__native.Ref,
				lineSpacing__native.Ref,
				textPadding_native.Ref
				));
		}

		/// <summary>
		/// Equality is decided natively against the raw other object; nothing is compared on the
		/// .NET side, and it takes an internal struct rather than a wrapper.
		/// </summary>
		internal bool KotlinEquals(KotlinAny__Internal other)
		{
			if (isDisposed)
				throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.stampMeta.KotlinEquals.Invoke(
				pointer.Ref,
				other
				);
		}

		/// <summary>
		/// The hash code comes from the native object, so it agrees with KotlinEquals rather than
		/// with .NET reference identity.
		/// </summary>
		public Int32 KotlinHashCode()
		{
			if (isDisposed)
				throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.stampMeta.KotlinHashCode.Invoke(
				pointer.Ref
				);
		}

		/// <summary>
		/// Serializes on the native side and converts the result to a .NET string, releasing the
		/// native string.
		/// </summary>
		public string ToJson()
		{
			if (isDisposed)
				throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.stampMeta.ToJson.Invoke(
				pointer.Ref
				).UnwrapStringAndDispose();
		}

		/// <summary>
		/// Native string form of the object. ToString falls back to it only while the wrapper is
		/// not disposed.
		/// </summary>
		public string KotlinToString()
		{
			if (isDisposed)
				throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.stampMeta.KotlinToString.Invoke(
				pointer.Ref
				).UnwrapStringAndDispose();
		}

		/// <summary>
		/// Every Update method follows one pattern: a disposal check, one native call with this
		/// object's reference and the new value, and a new StampMeta wrapping the result. This
		/// wrapper's cached properties are not refreshed, so read the new values from the returned
		/// object, which the caller must dispose separately.
		/// </summary>
		public StampMeta UpdateBorderAlpha(
			float alpha)
		{
			if (isDisposed)
				throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");

			return new StampMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.stampMeta.UpdateBorderAlpha.Invoke(
				pointer.Ref,
				alpha
				));
		}

		/// <summary>
		/// The color is passed by its own pointer, so color must be non-null.
		/// </summary>
		public StampMeta UpdateBorderColor(
			Color color)
		{
			if (isDisposed)
				throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");

			return new StampMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.stampMeta.UpdateBorderColor.Invoke(
				pointer.Ref,
				color.pointer.Ref
				));
		}

		public StampMeta UpdateBorderDashArray(
			IList<float> dashArray)
		{
			if (isDisposed)
				throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
			// The dash array becomes a native list of boxed floats that is released when the
			// method returns, after the native call.
			using var dashArray_native = dashArray.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true));
			return new StampMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.stampMeta.UpdateBorderDashArray.Invoke(
				pointer.Ref,
				dashArray_native.Ref
				));
		}

		public StampMeta UpdateBorderWidth(
			float width)
		{
			if (isDisposed)
				throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");

			return new StampMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.stampMeta.UpdateBorderWidth.Invoke(
				pointer.Ref,
				width
				));
		}

		public StampMeta UpdateFillAlpha(
			float alpha)
		{
			if (isDisposed)
				throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");

			return new StampMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.stampMeta.UpdateFillAlpha.Invoke(
				pointer.Ref,
				alpha
				));
		}

		public StampMeta UpdateFillColor(
			Color color)
		{
			if (isDisposed)
				throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");

			return new StampMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.stampMeta.UpdateFillColor.Invoke(
				pointer.Ref,
				color.pointer.Ref
				));
		}

		/// <summary>
		/// The text is passed as a plain .NET string; no native temporary is needed.
		/// </summary>
		public StampMeta UpdateText(
			string text)
		{
			if (isDisposed)
				throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");

			return new StampMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.stampMeta.UpdateText.Invoke(
				pointer.Ref,
				text
				));
		}

		public StampMeta UpdateTextColor(
			Color color)
		{
			if (isDisposed)
				throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");

			return new StampMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.stampMeta.UpdateTextColor.Invoke(
				pointer.Ref,
				color.pointer.Ref
				));
		}

		public StampMeta UpdateTextSize(
			float size)
		{
			if (isDisposed)
				throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");

			return new StampMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.stampMeta.UpdateTextSize.Invoke(
				pointer.Ref,
				size
				));
		}

		/// <summary>
		/// Both dimensions travel in one Vector passed by its pointer, so span must be non-null.
		/// </summary>
		public StampMeta UpdateWidthHeight(
			Vector span)
		{
			if (isDisposed)
				throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");

			return new StampMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.stampMeta.UpdateWidthHeight.Invoke(
				pointer.Ref,
				span.pointer.Ref
				));
		}

		public partial class StampMetaCompanion: KotlinWrapper
        {
			/// <summary>
			/// Owned reference to the companion object. Serializer passes it, and OnDispose
			/// releases it.
			/// </summary>
			internal readonly KotlinRef<Av2foundationAnnotationsStampMetaCompanion__Internal> pointer;

			internal StampMetaCompanion(Av2foundationAnnotationsStampMetaCompanion__Internal item)
			{
			    pointer = new KotlinRef<Av2foundationAnnotationsStampMetaCompanion__Internal>(item);
			}

			internal override nint GetPinned() { return pointer.Pinned; }

			/// <summary>
			/// Fetches the companion instance from the native side and wraps it, so each call
			/// creates a separate wrapper to dispose.
			/// </summary>
			public StampMetaCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.stampMeta.companion.Instance.Invoke())
			{
			}

			protected override void OnDispose()
			{
				pointer?.Dispose();
			}

			/// <summary>
			/// Unlike StampMeta, this does not use a native string form: it falls back to the base
			/// ToString whether or not the wrapper is disposed.
			/// </summary>
			public override string ToString()
			{
				if (isDisposed)
					return $"[Disposed!] {base.ToString()}";
				return base.ToString();
			}

			/// <summary>
			/// Same type test as StampMeta.IsCastableFrom, but against the companion type; null
			/// again counts as castable.
			/// </summary>
			public static bool IsCastableFrom(KotlinWrapper? other)
			{
				return other is null || Lib.instance.IsInstance.Invoke(other.GetPinned(),
							  Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.stampMeta.companion.Type.Invoke());
			}

			public static StampMetaCompanion? TryCastFrom(KotlinWrapper? other)
			{
				// For null this returns null through FromPinned. A non-matching wrapper also gives
				// null, and a match gives a wrapper with its own reference.
				return IsCastableFrom(other) ? FromPinned(other!) : null;
			}

			/// <summary>
			/// Returns null only for null input and throws InvalidCastException for a non-null
			/// object that is not the companion type.
			/// </summary>
			public static StampMetaCompanion? CastFrom(KotlinWrapper? other)
            {
				if (other == null)
				{
					return null;
				}
				var castedObj = TryCastFrom(other);
				if (castedObj == null)
				{
					throw new InvalidCastException($"Cannot cast from {other.GetType()} to StampMetaCompanion");
				}
				return castedObj;
            }

			internal static StampMetaCompanion FromStableRef(nint stableRef)
			{
				return new StampMetaCompanion(new Av2foundationAnnotationsStampMetaCompanion__Internal
				{
					pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
				});
			}

			/// <summary>
			/// Same rules as StampMeta.FromPinned: null or a zero handle gives null, and otherwise
			/// a fresh reference is taken from the source.
			/// </summary>
			internal static StampMetaCompanion? FromPinned(IKotlinPinned kotlinPinned)
			{
				return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero
				? null
				: new StampMetaCompanion(new Av2foundationAnnotationsStampMetaCompanion__Internal
				{
					pinned = kotlinPinned.CreateNewRef()
				});
			}

			public StampMetaCompanion? CreateNewRef()
			{
				return FromPinned(this);
			}

			/// <summary>
			/// Returns the native serializer wrapped in a KotlinRef that the caller is left
			/// holding. The disposal check reports the name StampMeta, not StampMetaCompanion.
			/// </summary>
			internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
			{
				if (isDisposed)
					throw new ObjectDisposedException(nameof(StampMeta), "Accessing disposed object");
				return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.stampMeta.companion.Serializer.Invoke(
					pointer.Ref
					).Wrap();
			}

		}

    }

}
