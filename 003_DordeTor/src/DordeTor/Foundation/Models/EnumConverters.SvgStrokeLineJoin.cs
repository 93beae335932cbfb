/*
 * Converts four managed enums to and from Kotlin enum handles reached through Lib.instance.kotlin,
 * with the same set of extension methods repeated per enum. ToNative fetches the matching Kotlin
 * entry through its getter and wraps it in a KotlinRef. ToManaged goes the other way: it fetches
 * every entry and compares pinned handles by identity. The Nullable variants turn a zero handle
 * into null instead of throwing. The AndDispose variants pass the incoming handle to
 * Lib.instance.DisposeStablePointer in a finally block, so disposal runs even when the conversion
 * throws; values that match nothing end in NotImplementedException in both directions.
 */
namespace DordeTor.Foundation.Models
{
    using CodeGen;
    using System;
    internal static partial class EnumConverters
    {
        /// <summary>
        /// Nullable entry point for SvgStrokeLineJoin. A null input becomes a newly constructed
        /// internal value rather than a looked-up Kotlin entry. ToManagedNullable reads a zero
        /// pinned handle back as null, which is what lets null survive a round trip.
        /// </summary>
        public static KotlinRef<Av2foundationSvgLibrarySvgStrokeLineJoin__Internal> ToNative(this SvgStrokeLineJoin? type)
        {
            if (type == null)
            {
                return new Av2foundationSvgLibrarySvgStrokeLineJoin__Internal().Wrap();
            }
            
            // A non-null value goes to the non-nullable overload below, so the switch there is the
            // only place entries are chosen.
            return type.Value.ToNative();
        }
        
        /// <summary>
        /// Maps each managed member to the Kotlin entry of the matching name by calling that
        /// entry's getter and wrapping the result. Each call returns a fresh KotlinRef, so the
        /// caller is responsible for disposing it, just as ToManaged does with its own temporaries.
        /// </summary>
        public static KotlinRef<Av2foundationSvgLibrarySvgStrokeLineJoin__Internal> ToNative(this SvgStrokeLineJoin type)
        {
            switch (type)
            {
                case SvgStrokeLineJoin.Arc: return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgStrokeLineJoin.arc.Get.Invoke().Wrap();
                case SvgStrokeLineJoin.Bevel: return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgStrokeLineJoin.bevel.Get.Invoke().Wrap();
                case SvgStrokeLineJoin.Miter: return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgStrokeLineJoin.miter.Get.Invoke().Wrap();
                case SvgStrokeLineJoin.MiterClip: return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgStrokeLineJoin.miterClip.Get.Invoke().Wrap();
                case SvgStrokeLineJoin.Round: return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgStrokeLineJoin.round.Get.Invoke().Wrap();
                
                // Reached only by values outside the five declared members, for example
                // (SvgStrokeLineJoin)99 produced by a cast. Adding a member to the managed enum
                // without a case here makes ToNative throw for it.
                default: throw new NotImplementedException("Not implemented");
            }
        }
        
        /// <summary>
        /// Lenient reverse conversion: a zero pinned handle means null, which is how the null case
        /// from ToNative(SvgStrokeLineJoin?) comes back. Any other handle is handed to ToManaged,
        /// which throws if the handle matches no entry.
        /// </summary>
        public static SvgStrokeLineJoin? ToManagedNullable(this Av2foundationSvgLibrarySvgStrokeLineJoin__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }
            
            return type.ToManaged();
        }
        
        /// <summary>
        /// Converts as ToManagedNullable does and then releases the incoming handle. The result is
        /// computed in try before finally runs, so the returned value is not affected by the
        /// disposal.
        /// </summary>
        public static SvgStrokeLineJoin? ToManagedNullableAndDispose(this Av2foundationSvgLibrarySvgStrokeLineJoin__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                // A zero handle stands for null and has nothing to release, so the disposal call
                // is skipped in that case.
                if (type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer.Invoke(type.pinned);
                }
            }
        }
        
        /// <summary>
        /// Identifies the entry by pointer identity, not by name or ordinal. Matching only works if
        /// each getter yields the same pinned handle that the incoming value carries.
        /// </summary>
        public static SvgStrokeLineJoin ToManaged(this Av2foundationSvgLibrarySvgStrokeLineJoin__Internal type)
        {
            // This check must come before the lookups. A zero handle would otherwise match nothing
            // and end in NotImplementedException instead of this more specific
            // ArgumentNullException.
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException("type", "Enum value for CodeGen.Av2foundationSvgLibrarySvgStrokeLineJoin__Internal was null");
            }
            // Each entry is fetched into its own using block, so all five temporary refs are
            // disposed on every exit path, whether an early return or the final throw.
            using (var kotlinEnumValue_arc = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgStrokeLineJoin.arc.Get.Invoke().Wrap())
            {
                using (var kotlinEnumValue_bevel = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgStrokeLineJoin.bevel.Get.Invoke().Wrap())
                {
                    using (var kotlinEnumValue_miter = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgStrokeLineJoin.miter.Get.Invoke().Wrap())
                    {
                        using (var kotlinEnumValue_miterClip = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgStrokeLineJoin.miterClip.Get.Invoke().Wrap())
                        {
                            using (var kotlinEnumValue_round = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.svgStrokeLineJoin.round.Get.Invoke().Wrap())
                            {
                                // Checked in declaration order, and the first match wins. Example:
                                // if type.pinned equals the handle behind kotlinEnumValue_bevel,
                                // the arc test fails, the bevel test succeeds, and Bevel is
                                // returned once the usings unwind.
                                if (type.pinned == kotlinEnumValue_arc.Pinned)
                                {
                                    return SvgStrokeLineJoin.Arc;
                                }
                                if (type.pinned == kotlinEnumValue_bevel.Pinned)
                                {
                                    return SvgStrokeLineJoin.Bevel;
                                }
                                if (type.pinned == kotlinEnumValue_miter.Pinned)
                                {
                                    return SvgStrokeLineJoin.Miter;
                                }
                                if (type.pinned == kotlinEnumValue_miterClip.Pinned)
                                {
                                    return SvgStrokeLineJoin.MiterClip;
                                }
                                if (type.pinned == kotlinEnumValue_round.Pinned)
                                {
                                    return SvgStrokeLineJoin.Round;
                                }
                            }
                        }
                    }
                }
            } 
            // Reached after all five comparisons fail and the temporaries have been disposed,
            // meaning the handle belongs to no known entry.
            throw new NotImplementedException("Not implemented");
        }
        
        /// <summary>
        /// Strict counterpart of ToManagedNullableAndDispose. A zero handle makes ToManaged throw
        /// ArgumentNullException, and the finally block still runs.
        /// </summary>
        public static SvgStrokeLineJoin ToManagedAndDispose(this Av2foundationSvgLibrarySvgStrokeLineJoin__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                // Unlike the nullable variant, this call has no zero-handle guard, so it runs with
                // whatever handle came in, including when ToManaged has just thrown.
                Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }
        
        /// <summary>
        /// Same null handling as the SvgStrokeLineJoin overload. Null becomes a newly constructed
        /// internal value, which the reverse conversion reads as null when its handle is zero.
        /// </summary>
        public static KotlinRef<Av2foundationToolsClosingPolyBehavior__Internal> ToNative(this ClosingPolyBehavior? type)
        {
            if (type == null)
            {
                return new Av2foundationToolsClosingPolyBehavior__Internal().Wrap();
            }
            
            return type.Value.ToNative();
        }
        
        /// <summary>
        /// Two-member mapping. The Kotlin entry names use underscores (turn_Into_Polygon,
        /// keep_Polyline_Open), while the managed names are PascalCase.
        /// </summary>
        public static KotlinRef<Av2foundationToolsClosingPolyBehavior__Internal> ToNative(this ClosingPolyBehavior type)
        {
            switch (type)
            {
                case ClosingPolyBehavior.TurnIntoPolygon: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.closingPolyBehavior.turn_Into_Polygon.Get.Invoke().Wrap();
                case ClosingPolyBehavior.KeepPolylineOpen: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.closingPolyBehavior.keep_Polyline_Open.Get.Invoke().Wrap();
                
                // Thrown for any ClosingPolyBehavior value other than the two declared members.
                default: throw new NotImplementedException("Not implemented");
            }
        }
        
        /// <summary>
        /// A zero handle yields null, and anything else must match one of the two entries or
        /// ToManaged throws.
        /// </summary>
        public static ClosingPolyBehavior? ToManagedNullable(this Av2foundationToolsClosingPolyBehavior__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }
            
            return type.ToManaged();
        }
        
        /// <summary>
        /// The conversion runs in try, so release happens even if it throws, and the zero guard in
        /// finally skips release for the null case.
        /// </summary>
        public static ClosingPolyBehavior? ToManagedNullableAndDispose(this Av2foundationToolsClosingPolyBehavior__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer.Invoke(type.pinned);
                }
            }
        }
        
        /// <summary>
        /// The zero check comes first so that a null handle is reported as ArgumentNullException
        /// rather than falling through both comparisons.
        /// </summary>
        public static ClosingPolyBehavior ToManaged(this Av2foundationToolsClosingPolyBehavior__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException("type", "Enum value for CodeGen.Av2foundationToolsClosingPolyBehavior__Internal was null");
            }
            // Both entries are fetched up front and disposed by the nested usings once a result is
            // chosen or the method throws.
            using (var kotlinEnumValue_turn_Into_Polygon = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.closingPolyBehavior.turn_Into_Polygon.Get.Invoke().Wrap())
            {
                using (var kotlinEnumValue_keep_Polyline_Open = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.closingPolyBehavior.keep_Polyline_Open.Get.Invoke().Wrap())
                {
                    // The incoming handle is compared against the two freshly fetched entry
                    // handles in turn. Equality with neither leads to the throw after the blocks.
                    if (type.pinned == kotlinEnumValue_turn_Into_Polygon.Pinned)
                    {
                        return ClosingPolyBehavior.TurnIntoPolygon;
                    }
                    if (type.pinned == kotlinEnumValue_keep_Polyline_Open.Pinned)
                    {
                        return ClosingPolyBehavior.KeepPolylineOpen;
                    }
                }
            } 
            // Reached only when the handle matches neither entry, after both temporaries are
            // disposed.
            throw new NotImplementedException("Not implemented");
        }
        
        /// <summary>
        /// Converts strictly and passes the incoming handle to DisposeStablePointer in finally,
        /// whether or not conversion succeeded.
        /// </summary>
        public static ClosingPolyBehavior ToManagedAndDispose(this Av2foundationToolsClosingPolyBehavior__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }
        
        /// <summary>
        /// Nullable overload for CreateType. Null maps to a newly constructed internal value rather
        /// than to the Unknown entry, so null and Unknown stay distinct across the boundary.
        /// </summary>
        public static KotlinRef<Av2foundationToolsCreateType__Internal> ToNative(this CreateType? type)
        {
            if (type == null)
            {
                return new Av2foundationToolsCreateType__Internal().Wrap();
            }
            
            return type.Value.ToNative();
        }
        
        /// <summary>
        /// Each of the five members, including Unknown, has its own Kotlin entry. MultiTap maps to
        /// multi_Tap.
        /// </summary>
        public static KotlinRef<Av2foundationToolsCreateType__Internal> ToNative(this CreateType type)
        {
            switch (type)
            {
                case CreateType.Click: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.createType.click.Get.Invoke().Wrap();
                case CreateType.Drag: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.createType.drag.Get.Invoke().Wrap();
                case CreateType.Duplicate: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.createType.duplicate.Get.Invoke().Wrap();
                case CreateType.MultiTap: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.createType.multi_Tap.Get.Invoke().Wrap();
                case CreateType.Unknown: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.createType.unknown.Get.Invoke().Wrap();
                
                // Only undeclared numeric values reach this branch.
                default: throw new NotImplementedException("Not implemented");
            }
        }
        
        /// <summary>
        /// A zero handle yields null. Otherwise the identity lookup in ToManaged decides, and it
        /// throws for an unmatched handle.
        /// </summary>
        public static CreateType? ToManagedNullable(this Av2foundationToolsCreateType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }
            
            return type.ToManaged();
        }
        
        /// <summary>
        /// Release is skipped for a zero handle, because that represents null and carries nothing
        /// to dispose.
        /// </summary>
        public static CreateType? ToManagedNullableAndDispose(this Av2foundationToolsCreateType__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer.Invoke(type.pinned);
                }
            }
        }
        
        /// <summary>
        /// A zero handle is rejected before any Kotlin getter is called.
        /// </summary>
        public static CreateType ToManaged(this Av2foundationToolsCreateType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException("type", "Enum value for CodeGen.Av2foundationToolsCreateType__Internal was null");
            }
            // The five entries are fetched in declaration order and each is disposed when its
            // using block exits.
            using (var kotlinEnumValue_click = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.createType.click.Get.Invoke().Wrap())
            {
                using (var kotlinEnumValue_drag = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.createType.drag.Get.Invoke().Wrap())
                {
                    using (var kotlinEnumValue_duplicate = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.createType.duplicate.Get.Invoke().Wrap())
                    {
                        using (var kotlinEnumValue_multi_Tap = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.createType.multi_Tap.Get.Invoke().Wrap())
                        {
                            using (var kotlinEnumValue_unknown = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.createType.unknown.Get.Invoke().Wrap())
                            {
                                // First match wins. Example: a handle equal to the one behind
                                // kotlinEnumValue_duplicate fails the click and drag tests and
                                // returns Duplicate.
                                if (type.pinned == kotlinEnumValue_click.Pinned)
                                {
                                    return CreateType.Click;
                                }
                                if (type.pinned == kotlinEnumValue_drag.Pinned)
                                {
                                    return CreateType.Drag;
                                }
                                if (type.pinned == kotlinEnumValue_duplicate.Pinned)
                                {
                                    return CreateType.Duplicate;
                                }
                                if (type.pinned == kotlinEnumValue_multi_Tap.Pinned)
                                {
                                    return CreateType.MultiTap;
                                }
                                if (type.pinned == kotlinEnumValue_unknown.Pinned)
                                {
                                    return CreateType.Unknown;
                                }
                            }
                        }
                    }
                }
            } 
            // Reached when none of the five handles matches, after every temporary has been
            // disposed.
            throw new NotImplementedException("Not implemented");
        }
        
        /// <summary>
        /// Strict conversion followed by unconditional release of the incoming handle in finally.
        /// </summary>
        public static CreateType ToManagedAndDispose(this Av2foundationToolsCreateType__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }
        
        /// <summary>
        /// Nullable overload for IconType. Null maps to a newly constructed internal value, which
        /// is separate from the None entry, so null and IconType.None are not confused.
        /// </summary>
        public static KotlinRef<Av2foundationToolsIconType__Internal> ToNative(this IconType? type)
        {
            if (type == null)
            {
                return new Av2foundationToolsIconType__Internal().Wrap();
            }
            
            return type.Value.ToNative();
        }
        
        /// <summary>
        /// Maps each of the twenty-six managed members to the Kotlin entry of the matching name.
        /// Multi-word names become underscore-separated in Kotlin, for example ShapeRectangleArea
        /// to shape_Rectangle_Area.
        /// </summary>
        public static KotlinRef<Av2foundationToolsIconType__Internal> ToNative(this IconType type)
        {
            switch (type)
            {
                case IconType.None: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.iconType.none.Get.Invoke().Wrap();
                case IconType.Camera: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.iconType.camera.Get.Invoke().Wrap();
                case IconType.ChartLine: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.iconType.chart_Line.Get.Invoke().Wrap();
                case IconType.CheckmarkCircle: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.iconType.checkmark_Circle.Get.Invoke().Wrap();
                case IconType.CursorByPlatform: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.iconType.cursor_By_Platform.Get.Invoke().Wrap();
                case IconType.CursorHand: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.iconType.cursor_Hand.Get.Invoke().Wrap();
                case IconType.CursorPointer: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.iconType.cursor_Pointer.Get.Invoke().Wrap();
                case IconType.Highlighter: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.iconType.highlighter.Get.Invoke().Wrap();
                case IconType.FreeformSelection: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.iconType.freeform_Selection.Get.Invoke().Wrap();
                case IconType.Pen: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.iconType.pen.Get.Invoke().Wrap();
                case IconType.Ruler: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.iconType.ruler.Get.Invoke().Wrap();
                case IconType.RulerSlide: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.iconType.ruler_Slide.Get.Invoke().Wrap();
                case IconType.RectangularSelection: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.iconType.rectangular_Selection.Get.Invoke().Wrap();
                case IconType.ShapeArrow: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.iconType.shape_Arrow.Get.Invoke().Wrap();
                case IconType.ShapeCallout: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.iconType.shape_Callout.Get.Invoke().Wrap();
                case IconType.ShapeCircle: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.iconType.shape_Circle.Get.Invoke().Wrap();
                case IconType.ShapeCloud: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.iconType.shape_Cloud.Get.Invoke().Wrap();
                case IconType.ShapeLine: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.iconType.shape_Line.Get.Invoke().Wrap();
                case IconType.ShapeLineLoose: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.iconType.shape_Line_Loose.Get.Invoke().Wrap();
                case IconType.ShapeMultiple: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.iconType.shape_Multiple.Get.Invoke().Wrap();
                case IconType.ShapePolygon: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.iconType.shape_Polygon.Get.Invoke().Wrap();
                case IconType.ShapePolyline: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.iconType.shape_Polyline.Get.Invoke().Wrap();
                case IconType.ShapeRectangle: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.iconType.shape_Rectangle.Get.Invoke().Wrap();
                case IconType.ShapeRectangleArea: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.iconType.shape_Rectangle_Area.Get.Invoke().Wrap();
                case IconType.ShapeX: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.iconType.shape_X.Get.Invoke().Wrap();
                case IconType.Text: return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.iconType.text.Get.Invoke().Wrap();
                
                // Thrown for any IconType value outside the listed cases, for example an integer
                // cast to IconType. A new managed member needs a case here before it can be
                // converted.
                default: throw new NotImplementedException("Not implemented");
            }
        }
        
        /// <summary>
        /// The lenient reverse path for IconType: a zero handle gives null.
        /// </summary>
        public static IconType? ToManagedNullable(this Av2foundationToolsIconType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }
            
            // Non-zero handles are handed to ToManaged for IconType, whose result is returned
            // unchanged.
            return type.ToManaged();
        }
        
        /// <summary>
        /// Same pattern as the other AndDispose methods: the conversion runs in try and the
        /// incoming handle is released in finally.
        /// </summary>
        public static IconType? ToManagedNullableAndDispose(this Av2foundationToolsIconType__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                // The release is skipped only for a zero handle, so a null result leaves nothing
                // to dispose.
                if (type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer.Invoke(type.pinned);
                }
            }
        }
    }
}
