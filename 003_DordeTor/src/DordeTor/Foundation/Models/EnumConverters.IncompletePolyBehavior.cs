/*
 * Converts the IconType, IncompletePolyBehavior, Keyboard and UpdateParam enums between their
 * managed C# values and the native enum entries reached through Lib.instance.kotlin, whose handles
 * are the pinned pointer inside each __Internal struct. ToNative fetches the matching native entry
 * and wraps it in a KotlinRef, and ToManaged works the other way by fetching every entry and
 * comparing pointers. The Nullable variants use IntPtr.Zero to stand for null in both directions.
 * The AndDispose variants convert first and then release the incoming stable pointer, so only they
 * take ownership of their argument.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Models
{
	internal static partial class EnumConverters
	{
		/// <summary>
		/// Wraps every IconType entry in a KotlinRef and compares its Pinned value with the
		/// incoming pointer, returning the managed value for the first that matches. The check is
		/// plain pointer equality, so a value converts only if its pointer equals the one that
		/// Get() yields for that entry.
		/// </summary>
		public static IconType ToManaged(this Av2foundationToolsIconType__Internal type)
		{
			// A zero pointer is the null encoding used by the Nullable helpers, so a call that
			// needs a value rejects it here, before any native entries are fetched.
			if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), $@"Enum value for {nameof(Av2foundationToolsIconType__Internal)} was null");
			var enumTypes = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.iconType;
			// The using declarations dispose all 26 temporary refs when the method exits. This
			// covers every early return and the final throw, so a lookup leaves none of these
			// wrappers behind.
			using var kRef_none = enumTypes.none.Get().Wrap();
			using var kRef_camera = enumTypes.camera.Get().Wrap();
			using var kRef_chart_Line = enumTypes.chart_Line.Get().Wrap();
			using var kRef_checkmark_Circle = enumTypes.checkmark_Circle.Get().Wrap();
			using var kRef_cursor_By_Platform = enumTypes.cursor_By_Platform.Get().Wrap();
			using var kRef_cursor_Hand = enumTypes.cursor_Hand.Get().Wrap();
			using var kRef_cursor_Pointer = enumTypes.cursor_Pointer.Get().Wrap();
			using var kRef_highlighter = enumTypes.highlighter.Get().Wrap();
			using var kRef_freeform_Selection = enumTypes.freeform_Selection.Get().Wrap();
			using var kRef_pen = enumTypes.pen.Get().Wrap();
			using var kRef_ruler = enumTypes.ruler.Get().Wrap();
			using var kRef_ruler_Slide = enumTypes.ruler_Slide.Get().Wrap();
			using var kRef_rectangular_Selection = enumTypes.rectangular_Selection.Get().Wrap();
			using var kRef_shape_Arrow = enumTypes.shape_Arrow.Get().Wrap();
			using var kRef_shape_Callout = enumTypes.shape_Callout.Get().Wrap();
			using var kRef_shape_Circle = enumTypes.shape_Circle.Get().Wrap();
			using var kRef_shape_Cloud = enumTypes.shape_Cloud.Get().Wrap();
			using var kRef_shape_Line = enumTypes.shape_Line.Get().Wrap();
			using var kRef_shape_Line_Loose = enumTypes.shape_Line_Loose.Get().Wrap();
			using var kRef_shape_Multiple = enumTypes.shape_Multiple.Get().Wrap();
			using var kRef_shape_Polygon = enumTypes.shape_Polygon.Get().Wrap();
			using var kRef_shape_Polyline = enumTypes.shape_Polyline.Get().Wrap();
			using var kRef_shape_Rectangle = enumTypes.shape_Rectangle.Get().Wrap();
			using var kRef_shape_Rectangle_Area = enumTypes.shape_Rectangle_Area.Get().Wrap();
			using var kRef_shape_X = enumTypes.shape_X.Get().Wrap();
			using var kRef_text = enumTypes.text.Get().Wrap();
			// The checks run in declaration order and the first match wins. Since each entry
			// should have its own pointer, the order only affects how many comparisons run, not
			// which result comes back.
			if (type.pinned == kRef_none.Pinned) return IconType.None;
			if (type.pinned == kRef_camera.Pinned) return IconType.Camera;
			if (type.pinned == kRef_chart_Line.Pinned) return IconType.ChartLine;
			if (type.pinned == kRef_checkmark_Circle.Pinned) return IconType.CheckmarkCircle;
			if (type.pinned == kRef_cursor_By_Platform.Pinned) return IconType.CursorByPlatform;
			if (type.pinned == kRef_cursor_Hand.Pinned) return IconType.CursorHand;
			if (type.pinned == kRef_cursor_Pointer.Pinned) return IconType.CursorPointer;
			if (type.pinned == kRef_highlighter.Pinned) return IconType.Highlighter;
			if (type.pinned == kRef_freeform_Selection.Pinned) return IconType.FreeformSelection;
			if (type.pinned == kRef_pen.Pinned) return IconType.Pen;
			if (type.pinned == kRef_ruler.Pinned) return IconType.Ruler;
			if (type.pinned == kRef_ruler_Slide.Pinned) return IconType.RulerSlide;
			if (type.pinned == kRef_rectangular_Selection.Pinned) return IconType.RectangularSelection;
			if (type.pinned == kRef_shape_Arrow.Pinned) return IconType.ShapeArrow;
			if (type.pinned == kRef_shape_Callout.Pinned) return IconType.ShapeCallout;
			if (type.pinned == kRef_shape_Circle.Pinned) return IconType.ShapeCircle;
			if (type.pinned == kRef_shape_Cloud.Pinned) return IconType.ShapeCloud;
			if (type.pinned == kRef_shape_Line.Pinned) return IconType.ShapeLine;
			if (type.pinned == kRef_shape_Line_Loose.Pinned) return IconType.ShapeLineLoose;
			if (type.pinned == kRef_shape_Multiple.Pinned) return IconType.ShapeMultiple;
			if (type.pinned == kRef_shape_Polygon.Pinned) return IconType.ShapePolygon;
			if (type.pinned == kRef_shape_Polyline.Pinned) return IconType.ShapePolyline;
			if (type.pinned == kRef_shape_Rectangle.Pinned) return IconType.ShapeRectangle;
			if (type.pinned == kRef_shape_Rectangle_Area.Pinned) return IconType.ShapeRectangleArea;
			if (type.pinned == kRef_shape_X.Pinned) return IconType.ShapeX;
			if (type.pinned == kRef_text.Pinned) return IconType.Text;
			// This is reached when the pointer is non-zero but matches none of the entries, for
			// example after the native side gains an IconType entry that has no managed value yet.
			throw new NotImplementedException(@"Not implemented");
		}
		/// <summary>
		/// This converts and then releases the caller's stable pointer, so the caller must not use
		/// type.pinned afterward. The finally block makes the release happen even when ToManaged
		/// throws.
		/// </summary>
		public static IconType ToManagedAndDispose(this Av2foundationToolsIconType__Internal type)
		{
			try
			{
				return type.ToManaged();
			}
			finally
			{
				Lib.instance.DisposeStablePointer(type.pinned);
			
			}
		}
		/// <summary>
		/// The counterpart to ToManagedNullable. A null input becomes a wrapper whose pointer is
		/// IntPtr.Zero, and converting that back with ToManagedNullable gives null again.
		/// </summary>
		public static KotlinRef<Av2foundationToolsIncompletePolyBehavior__Internal> ToNative(this IncompletePolyBehavior? type)
		{
			if (!type.HasValue)
			{
				// No native lookup is made for null. The zero pointer alone carries the null value
				// across the boundary.
				return new Av2foundationToolsIncompletePolyBehavior__Internal() { pinned = IntPtr.Zero }.Wrap();
			}
			return type.Value.ToNative();			
		}
		/// <summary>
		/// Each case fetches the native entry and wraps it. The returned KotlinRef is disposable,
		/// as the using declarations in the ToManaged methods show, so the caller should dispose it
		/// when done.
		/// </summary>
		public static KotlinRef<Av2foundationToolsIncompletePolyBehavior__Internal> ToNative(this IncompletePolyBehavior type)
		{
			switch(type)
			{
				case IncompletePolyBehavior.KeepAsPolyline: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.incompletePolyBehavior.keep_As_Polyline.Get().Wrap();
				case IncompletePolyBehavior.Discard: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.incompletePolyBehavior.discard.Get().Wrap();
				case IncompletePolyBehavior.TurnIntoPolygon: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.incompletePolyBehavior.turn_Into_Polygon.Get().Wrap();
			}
			// Reached only by a value outside the three named members, for example
			// (IncompletePolyBehavior)99 built by a cast.
			throw new NotImplementedException("Not implemented");
		}
		/// <summary>
		/// Unlike ToManaged, a zero pointer is a valid input here and means null. Any non-zero
		/// pointer goes through the strict lookup and can still throw if it matches no entry.
		/// </summary>
		public static IncompletePolyBehavior? ToManagedNullable(this Av2foundationToolsIncompletePolyBehavior__Internal type)
		{
			if (type.pinned == IntPtr.Zero) return null;
			return type.ToManaged();
		}
		public static IncompletePolyBehavior? ToManagedNullableAndDispose(this Av2foundationToolsIncompletePolyBehavior__Internal type)
		{
			try
			{
				return type.ToManagedNullable();
			}
			finally
			{
				// The zero check stops DisposeStablePointer from being given the null encoding,
				// since no stable pointer backs a zero handle.
				if (type.pinned != IntPtr.Zero) Lib.instance.DisposeStablePointer(type.pinned);
			}
		}
		/// <summary>
		/// The same pointer-matching lookup as the IconType version, over the three
		/// IncompletePolyBehavior entries. The temporary refs are disposed on every exit path.
		/// </summary>
		public static IncompletePolyBehavior ToManaged(this Av2foundationToolsIncompletePolyBehavior__Internal type)
		{
			if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), $@"Enum value for {nameof(Av2foundationToolsIncompletePolyBehavior__Internal)} was null");
			var enumTypes = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.incompletePolyBehavior;
			using var kRef_keep_As_Polyline = enumTypes.keep_As_Polyline.Get().Wrap();
			using var kRef_discard = enumTypes.discard.Get().Wrap();
			using var kRef_turn_Into_Polygon = enumTypes.turn_Into_Polygon.Get().Wrap();
			if (type.pinned == kRef_keep_As_Polyline.Pinned) return IncompletePolyBehavior.KeepAsPolyline;
			if (type.pinned == kRef_discard.Pinned) return IncompletePolyBehavior.Discard;
			if (type.pinned == kRef_turn_Into_Polygon.Pinned) return IncompletePolyBehavior.TurnIntoPolygon;
			throw new NotImplementedException(@"Not implemented");
		}
		/// <summary>
		/// This takes ownership of type.pinned and releases it in finally, whether or not the
		/// lookup succeeds. Callers that may receive a zero pointer should use
		/// ToManagedNullableAndDispose, which checks for zero first.
		/// </summary>
		public static IncompletePolyBehavior ToManagedAndDispose(this Av2foundationToolsIncompletePolyBehavior__Internal type)
		{
			try
			{
				return type.ToManaged();
			}
			finally
			{
				Lib.instance.DisposeStablePointer(type.pinned);
			
			}
		}
		/// <summary>
		/// Null is encoded as a zero-pointer wrapper, which ToManagedNullable turns back into null,
		/// so a nullable Keyboard survives the round trip.
		/// </summary>
		public static KotlinRef<Av2foundationToolsKeyboard__Internal> ToNative(this Keyboard? type)
		{
			if (!type.HasValue)
			{
				return new Av2foundationToolsKeyboard__Internal() { pinned = IntPtr.Zero }.Wrap();
			}
			return type.Value.ToNative();			
		}
		/// <summary>
		/// Maps each of the seven Keyboard members to its native entry. Any value not listed falls
		/// through to the exception.
		/// </summary>
		public static KotlinRef<Av2foundationToolsKeyboard__Internal> ToNative(this Keyboard type)
		{
			switch(type)
			{
				case Keyboard.Space: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.keyboard.space.Get().Wrap();
				case Keyboard.Enter: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.keyboard.enter.Get().Wrap();
				case Keyboard.Escape: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.keyboard.escape.Get().Wrap();
				case Keyboard.Arrowright: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.keyboard.arrowright.Get().Wrap();
				case Keyboard.Arrowleft: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.keyboard.arrowleft.Get().Wrap();
				case Keyboard.Arrowup: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.keyboard.arrowup.Get().Wrap();
				case Keyboard.Arrowdown: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.keyboard.arrowdown.Get().Wrap();
			}
			throw new NotImplementedException("Not implemented");
		}
		/// <summary>
		/// Returns null for a zero pointer and otherwise defers to the strict ToManaged, whose
		/// exceptions pass straight through.
		/// </summary>
		public static Keyboard? ToManagedNullable(this Av2foundationToolsKeyboard__Internal type)
		{
			if (type.pinned == IntPtr.Zero) return null;
			return type.ToManaged();
		}
		/// <summary>
		/// The finally block releases the pointer after conversion, even if the lookup throws. Zero
		/// pointers are skipped because they carry no native object.
		/// </summary>
		public static Keyboard? ToManagedNullableAndDispose(this Av2foundationToolsKeyboard__Internal type)
		{
			try
			{
				return type.ToManagedNullable();
			}
			finally
			{
				if (type.pinned != IntPtr.Zero) Lib.instance.DisposeStablePointer(type.pinned);
			}
		}
		/// <summary>
		/// Fetches and wraps all seven Keyboard entries, then returns the first whose Pinned equals
		/// the incoming pointer. For example, a pointer equal to the escape entry's pointer fails
		/// the space and enter checks and returns Keyboard.Escape on the third comparison.
		/// </summary>
		public static Keyboard ToManaged(this Av2foundationToolsKeyboard__Internal type)
		{
			if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), $@"Enum value for {nameof(Av2foundationToolsKeyboard__Internal)} was null");
			var enumTypes = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.keyboard;
			using var kRef_space = enumTypes.space.Get().Wrap();
			using var kRef_enter = enumTypes.enter.Get().Wrap();
			using var kRef_escape = enumTypes.escape.Get().Wrap();
			using var kRef_arrowright = enumTypes.arrowright.Get().Wrap();
			using var kRef_arrowleft = enumTypes.arrowleft.Get().Wrap();
			using var kRef_arrowup = enumTypes.arrowup.Get().Wrap();
			using var kRef_arrowdown = enumTypes.arrowdown.Get().Wrap();
			if (type.pinned == kRef_space.Pinned) return Keyboard.Space;
			if (type.pinned == kRef_enter.Pinned) return Keyboard.Enter;
			if (type.pinned == kRef_escape.Pinned) return Keyboard.Escape;
			if (type.pinned == kRef_arrowright.Pinned) return Keyboard.Arrowright;
			if (type.pinned == kRef_arrowleft.Pinned) return Keyboard.Arrowleft;
			if (type.pinned == kRef_arrowup.Pinned) return Keyboard.Arrowup;
			if (type.pinned == kRef_arrowdown.Pinned) return Keyboard.Arrowdown;
			throw new NotImplementedException(@"Not implemented");
		}
		/// <summary>
		/// The caller hands over ownership of type.pinned. It is released after conversion, even
		/// when the conversion fails.
		/// </summary>
		public static Keyboard ToManagedAndDispose(this Av2foundationToolsKeyboard__Internal type)
		{
			try
			{
				return type.ToManaged();
			}
			finally
			{
				Lib.instance.DisposeStablePointer(type.pinned);
			
			}
		}
		/// <summary>
		/// The same null-to-zero-pointer encoding as the other enums, so ToManagedNullable on the
		/// result restores null.
		/// </summary>
		public static KotlinRef<Av2foundationToolsUpdateParam__Internal> ToNative(this UpdateParam? type)
		{
			if (!type.HasValue)
			{
				return new Av2foundationToolsUpdateParam__Internal() { pinned = IntPtr.Zero }.Wrap();
			}
			return type.Value.ToNative();			
		}
		/// <summary>
		/// Each of the eight UpdateParam members maps to a native entry. The caller owns the
		/// returned KotlinRef and should dispose it.
		/// </summary>
		public static KotlinRef<Av2foundationToolsUpdateParam__Internal> ToNative(this UpdateParam type)
		{
			switch(type)
			{
				case UpdateParam.StrokeColor: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.updateParam.stroke_Color.Get().Wrap();
				case UpdateParam.StrokeAlpha: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.updateParam.stroke_Alpha.Get().Wrap();
				case UpdateParam.StrokeWidth: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.updateParam.stroke_Width.Get().Wrap();
				case UpdateParam.FillColor: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.updateParam.fill_Color.Get().Wrap();
				case UpdateParam.FillAlpha: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.updateParam.fill_Alpha.Get().Wrap();
				case UpdateParam.TextColor: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.updateParam.text_Color.Get().Wrap();
				case UpdateParam.TextSize: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.updateParam.text_Size.Get().Wrap();
				case UpdateParam.TextAlignment: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.updateParam.text_Alignment.Get().Wrap();
			}
			throw new NotImplementedException("Not implemented");
		}
		/// <summary>
		/// A zero pointer gives null. Any other pointer must match an UpdateParam entry, or
		/// ToManaged throws.
		/// </summary>
		public static UpdateParam? ToManagedNullable(this Av2foundationToolsUpdateParam__Internal type)
		{
			if (type.pinned == IntPtr.Zero) return null;
			return type.ToManaged();
		}
		/// <summary>
		/// Releases the incoming pointer after conversion, only when it is non-zero, and still does
		/// so if the lookup throws.
		/// </summary>
		public static UpdateParam? ToManagedNullableAndDispose(this Av2foundationToolsUpdateParam__Internal type)
		{
			try
			{
				return type.ToManagedNullable();
			}
			finally
			{
				if (type.pinned != IntPtr.Zero) Lib.instance.DisposeStablePointer(type.pinned);
			}
		}
		/// <summary>
		/// Fetches all eight UpdateParam entries as disposable refs and compares each Pinned value
		/// with the incoming pointer. The value returned is the one whose native entry has that
		/// exact pointer.
		/// </summary>
		public static UpdateParam ToManaged(this Av2foundationToolsUpdateParam__Internal type)
		{
			if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), $@"Enum value for {nameof(Av2foundationToolsUpdateParam__Internal)} was null");
			var enumTypes = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.updateParam;
			using var kRef_stroke_Color = enumTypes.stroke_Color.Get().Wrap();
			using var kRef_stroke_Alpha = enumTypes.stroke_Alpha.Get().Wrap();
			using var kRef_stroke_Width = enumTypes.stroke_Width.Get().Wrap();
			using var kRef_fill_Color = enumTypes.fill_Color.Get().Wrap();
			using var kRef_fill_Alpha = enumTypes.fill_Alpha.Get().Wrap();
			using var kRef_text_Color = enumTypes.text_Color.Get().Wrap();
			using var kRef_text_Size = enumTypes.text_Size.Get().Wrap();
			using var kRef_text_Alignment = enumTypes.text_Alignment.Get().Wrap();
			if (type.pinned == kRef_stroke_Color.Pinned) return UpdateParam.StrokeColor;
			if (type.pinned == kRef_stroke_Alpha.Pinned) return UpdateParam.StrokeAlpha;
			if (type.pinned == kRef_stroke_Width.Pinned) return UpdateParam.StrokeWidth;
			if (type.pinned == kRef_fill_Color.Pinned) return UpdateParam.FillColor;
			if (type.pinned == kRef_fill_Alpha.Pinned) return UpdateParam.FillAlpha;
			if (type.pinned == kRef_text_Color.Pinned) return UpdateParam.TextColor;
			if (type.pinned == kRef_text_Size.Pinned) return UpdateParam.TextSize;
			if (type.pinned == kRef_text_Alignment.Pinned) return UpdateParam.TextAlignment;
			// Reached when a non-zero pointer matches none of the eight entries. The temporary
			// refs have still been disposed by the using declarations above.
			throw new NotImplementedException(@"Not implemented");
		}
	}
}
