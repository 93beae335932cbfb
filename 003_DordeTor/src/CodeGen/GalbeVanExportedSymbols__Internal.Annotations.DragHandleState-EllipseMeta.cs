/*
 * Describes the native function tables for three types (a drag-handle state, a drag resolution and
 * ellipse metadata) as structs of raw function pointers. Each private nint field holds one native
 * entry point. A matching public property turns that pointer into a Cdecl delegate through
 * Marshal.GetDelegateForFunctionPointer, so reading the property and invoking the result calls
 * straight into native code. Entries that act on an existing object take it as a first argument
 * named thiz. Type, constructor and companion-instance entries take no receiver. EllipseMetaVTable
 * ends with nested serializer and companion tables embedded by value, so its layout covers both
 * its own pointers and theirs.
 */
using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Reactive;
using System.Runtime.InteropServices;
using CodeGen;

namespace CodeGen
{
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        // kotlin
        internal unsafe partial struct KotlinNamespace
        {
            internal unsafe partial struct RootNamespace
            {
                internal unsafe partial struct ComNamespace
                {
                    internal unsafe partial struct DordetorNamespace
                    {
                        internal unsafe partial struct Av2foundationNamespace
                        {
                            internal unsafe partial struct AnnotationsNamespace
                            {
                                // DragHandleState
                                internal unsafe partial struct DragHandleStateVTable
                                {
                                    /// <summary>
                                    /// Function table for the companion object: a type query, a way
                                    /// to get the companion instance, and a factory. Create needs a
                                    /// companion value as thiz, and Instance is the entry here that
                                    /// returns one, so the usual call order is Instance() and then
                                    /// Create(instance, ...).
                                    /// </summary>
                                    internal struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// C# structs lay out fields sequentially by default, so
                                        /// declaration order fixes each pointer's offset. Adding,
                                        /// removing or reordering a field changes which slot every
                                        /// later property reads.
                                        /// </summary>
                                        private nint typePtr;
                                        /// <summary>
                                        /// Second slot: at byte offset 8 in a 64-bit process, or 4
                                        /// in a 32-bit one.
                                        /// </summary>
                                        private nint instancePtr;
                                        /// <summary>
                                        /// Third slot, at offset 16 in a 64-bit process; Create
                                        /// reads this pointer.
                                        /// </summary>
                                        private nint createPtr;
                                        
                                        /// <summary>
                                        /// Cdecl has to match the native side's calling convention,
                                        /// or the stack and arguments are misread on platforms
                                        /// where conventions differ.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                        /// <summary>
                                        /// Each read builds a new delegate over the stored pointer.
                                        /// A zero pointer makes GetDelegateForFunctionPointer throw
                                        /// ArgumentNullException. The returned nint is a raw native
                                        /// handle, not a managed Type.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsDragHandleStateCompanion__Internal Func_Instance();
                                        /// <summary>
                                        /// Returns the companion handle that Create expects as its
                                        /// thiz argument.
                                        /// </summary>
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        
                                        /// <summary>
                                        /// Takes six state values. Unlike the full constructor and
                                        /// Copy, it has no cumulativeDragVector parameter.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsDragHandleState__Internal Func_Create(Av2foundationAnnotationsDragHandleStateCompanion__Internal thiz, Av2foundationAnnotationsIxnorenAnnotation__Internal initialAnnotation, Av2foundationAnnotationsIxnorenAnnotation__Internal currentAnnotation, Av2foundationAnnotationsHandle__Internal handle, Av2foundationGeometryVector__Internal initialPosition, Av2foundationGeometryVector__Internal previousPosition, Av2foundationAnnotationsDragResolution__Internal resolution);
                                        /// <summary>
                                        /// Invoking the delegate passes the handles by value into
                                        /// native code and returns a new state handle.
                                        /// </summary>
                                        public Func_Create Create => Marshal.GetDelegateForFunctionPointer<Func_Create>(createPtr);
                                    }
                                    
                                    /// <summary>
                                    /// Takes no receiver, so it answers for the type as a whole and
                                    /// returns a raw nint handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    
                                    /// <summary>
                                    /// Short constructor that builds a state from one annotation
                                    /// and one handle. The remaining state values come from the
                                    /// native side.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsDragHandleState__Internal Func_DragHandleState(Av2foundationAnnotationsIxnorenAnnotation__Internal annotation, Av2foundationAnnotationsHandle__Internal handle);
                                    
                                    /// <summary>
                                    /// Full constructor taking all seven state values. The trailing
                                    /// underscore separates it from Func_DragHandleState, because
                                    /// two delegate types in one scope cannot share a name even
                                    /// when their signatures differ.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsDragHandleState__Internal Func_DragHandleState_(Av2foundationAnnotationsIxnorenAnnotation__Internal initialAnnotation, Av2foundationAnnotationsIxnorenAnnotation__Internal currentAnnotation, Av2foundationAnnotationsHandle__Internal handle, Av2foundationGeometryVector__Internal initialPosition, Av2foundationGeometryVector__Internal previousPosition, Av2foundationGeometryVector__Internal cumulativeDragVector, Av2foundationAnnotationsDragResolution__Internal resolution);
                                    
                                    /// <summary>
                                    /// Takes an absolute newPosition, where ApplyHandleDrag takes
                                    /// an incremental vector. Both also need surface and screen
                                    /// contexts and return a state handle, which the caller should
                                    /// use as the result of the drag.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsDragHandleState__Internal Func_ApplyAbsoluteHandleDrag(Av2foundationAnnotationsDragHandleState__Internal thiz, Av2foundationGeometryVector__Internal newPosition, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext, Av2foundationMeasurementsScreenContext__Internal screenContext);
                                    
                                    /// <summary>
                                    /// Incremental form: incrementalDragVector is a change in
                                    /// position rather than a target point. The same two contexts
                                    /// are passed along.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsDragHandleState__Internal Func_ApplyHandleDrag(Av2foundationAnnotationsDragHandleState__Internal thiz, Av2foundationGeometryVector__Internal incrementalDragVector, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext, Av2foundationMeasurementsScreenContext__Internal screenContext);
                                    
                                    /// <summary>
                                    /// Takes the receiver plus the same seven values as the full
                                    /// constructor, in the same order, and returns a state handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsDragHandleState__Internal Func_Copy(Av2foundationAnnotationsDragHandleState__Internal thiz, Av2foundationAnnotationsIxnorenAnnotation__Internal initialAnnotation, Av2foundationAnnotationsIxnorenAnnotation__Internal currentAnnotation, Av2foundationAnnotationsHandle__Internal handle, Av2foundationGeometryVector__Internal initialPosition, Av2foundationGeometryVector__Internal previousPosition, Av2foundationGeometryVector__Internal cumulativeDragVector, Av2foundationAnnotationsDragResolution__Internal resolution);
                                    /// <summary>
                                    /// Reads copyPtr, which this part of the partial struct does
                                    /// not declare. Its position among the fields still determines
                                    /// which native slot it holds.
                                    /// </summary>
                                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                    
                                    /// <summary>
                                    /// The return is marshalled as one byte, zero for false and
                                    /// anything else for true, instead of the default four-byte
                                    /// Win32 BOOL. Without this attribute the caller would read
                                    /// three extra bytes.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAsAttribute(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationAnnotationsDragHandleState__Internal thiz, KotlinAny__Internal other);
                                    /// <summary>
                                    /// A property named Equals would hide object.Equals, so the
                                    /// native equality check is exposed as KotlinEquals. It
                                    /// compares the receiver with any object handle.
                                    /// </summary>
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                    
                                    /// <summary>
                                    /// Each Get_ delegate from here to Get_Resolution takes only a
                                    /// state handle and returns one of the seven values that the
                                    /// full constructor and Copy accept.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Get_CumulativeDragVector(Av2foundationAnnotationsDragHandleState__Internal thiz);
                                    
                                    /// <summary>
                                    /// Returns the annotation as it stands now.
                                    /// Get_InitialAnnotation returns the one the drag began with.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_Get_CurrentAnnotation(Av2foundationAnnotationsDragHandleState__Internal thiz);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsHandle__Internal Func_Get_Handle(Av2foundationAnnotationsDragHandleState__Internal thiz);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_Get_InitialAnnotation(Av2foundationAnnotationsDragHandleState__Internal thiz);
                                    
                                    /// <summary>
                                    /// The initial and previous positions are returned as separate
                                    /// vectors, matching the separate initialPosition and
                                    /// previousPosition constructor parameters.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Get_InitialPosition(Av2foundationAnnotationsDragHandleState__Internal thiz);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Get_PreviousPosition(Av2foundationAnnotationsDragHandleState__Internal thiz);
                                    
                                    /// <summary>
                                    /// Returns the resolution handle, whose own function table is
                                    /// DragResolutionVTable below.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsDragResolution__Internal Func_Get_Resolution(Av2foundationAnnotationsDragHandleState__Internal thiz);
                                    
                                    /// <summary>
                                    /// Native hash, returned as a 32-bit int.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationAnnotationsDragHandleState__Internal thiz);
                                    /// <summary>
                                    /// Named KotlinHashCode so it does not clash with
                                    /// object.GetHashCode.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                    
                                    /// <summary>
                                    /// Returns a raw nint rather than a string, so the caller must
                                    /// convert the native result itself. Nothing here reads or
                                    /// frees it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToString(Av2foundationAnnotationsDragHandleState__Internal thiz);
                                    /// <summary>
                                    /// Named KotlinToString so it does not hide object.ToString.
                                    /// </summary>
                                    public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                }
                                
                                // DragResolution
                                internal unsafe struct DragResolutionVTable
                                {
                                    /// <summary>
                                    /// This struct is not partial, so these four slots are its
                                    /// whole layout. In a 64-bit process it spans 32 bytes, and
                                    /// childrenPtr sits at offset 24.
                                    /// </summary>
                                    private nint typePtr;
                                    private nint dragResolutionPtr;
                                    private nint get_ElementsPtr;
                                    private nint childrenPtr;
                                    
                                    /// <summary>
                                    /// A static-style type query that returns a raw handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    
                                    /// <summary>
                                    /// Parameterless constructor that returns a new resolution
                                    /// handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsDragResolution__Internal Func_DragResolution();
                                    public Func_DragResolution DragResolution => Marshal.GetDelegateForFunctionPointer<Func_DragResolution>(dragResolutionPtr);
                                    
                                    /// <summary>
                                    /// Takes only the receiver and returns a native list handle,
                                    /// not a managed collection.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_Elements(Av2foundationAnnotationsDragResolution__Internal thiz);
                                    public Func_Get_Elements Get_Elements => Marshal.GetDelegateForFunctionPointer<Func_Get_Elements>(get_ElementsPtr);
                                    
                                    /// <summary>
                                    /// Like Get_Elements it returns a list handle, but it also
                                    /// takes a screen context, so its result can depend on that
                                    /// argument.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Children(Av2foundationAnnotationsDragResolution__Internal thiz, Av2foundationMeasurementsScreenContext__Internal screenContext);
                                    /// <summary>
                                    /// Last slot of the table. Like the others, it builds a new
                                    /// delegate on every read.
                                    /// </summary>
                                    public Func_Children Children => Marshal.GetDelegateForFunctionPointer<Func_Children>(childrenPtr);
                                }
                                
                                // EllipseMeta
                                internal unsafe partial struct EllipseMetaVTable
                                {
                                    /// <summary>
                                    /// Layout: the type query, then two constructors, then the get_
                                    /// accessors, component entries, copy, equals, hashCode, toJson
                                    /// and toString in ordinal name order, then the update entries,
                                    /// and finally the two embedded tables. typePtr is slot 0 and
                                    /// get_ContentPtr is slot 3.
                                    /// </summary>
                                    private nint typePtr;
                                    private nint ellipseMetaPtr;
                                    /// <summary>
                                    /// Second constructor slot; the underscore marks it as distinct
                                    /// from ellipseMetaPtr.
                                    /// </summary>
                                    private nint ellipseMeta_Ptr;
                                    /// <summary>
                                    /// The get_ slots run from index 3 (Content) to index 21 (Wrap)
                                    /// in ordinal order, for example FontSize before Height.
                                    /// </summary>
                                    private nint get_ContentPtr;
                                    private nint get_DescriptionPtr;
                                    private nint get_FillPtr;
                                    private nint get_FontSizePtr;
                                    private nint get_HeightPtr;
                                    private nint get_HorizontalAlignPtr;
                                    private nint get_LineSpacingPtr;
                                    /// <summary>
                                    /// Slot 10, at offset 80 in a 64-bit process.
                                    /// </summary>
                                    private nint get_MeasurementInUnitsPtr;
                                    private nint get_StrokePtr;
                                    private nint get_StrokeDashArrayPtr;
                                    private nint get_StrokeLineCapPtr;
                                    private nint get_StrokeLineJoinPtr;
                                    /// <summary>
                                    /// StrokeMiterLimit falls between StrokeLineJoin and
                                    /// StrokeWidth because the names sort as plain strings.
                                    /// </summary>
                                    private nint get_StrokeMiterLimitPtr;
                                    private nint get_StrokeWidthPtr;
                                    private nint get_TextFillPtr;
                                    private nint get_TextPaddingPtr;
                                    private nint get_VerticalAlignPtr;
                                    private nint get_WidthPtr;
                                    /// <summary>
                                    /// Slot 21 is the last accessor. The component entries start
                                    /// right after it.
                                    /// </summary>
                                    private nint get_WrapPtr;
                                    /// <summary>
                                    /// The component fields have no Ptr suffix and sort as strings,
                                    /// so component10 through component18 come right after
                                    /// component1, and component2 is the eleventh component slot.
                                    /// component1 is slot 22, at offset 176 in a 64-bit process.
                                    /// </summary>
                                    private nint component1;
                                    private nint component10;
                                    private nint component11;
                                    private nint component12;
                                    private nint component13;
                                    private nint component14;
                                    private nint component15;
                                    private nint component16;
                                    private nint component17;
                                    private nint component18;
                                    private nint component2;
                                    private nint component3;
                                    private nint component4;
                                    private nint component5;
                                    private nint component6;
                                    private nint component7;
                                    private nint component8;
                                    private nint component9;
                                    /// <summary>
                                    /// Slots 40 to 44 hold copy, equals, hashCode, toJson and
                                    /// toString, which explains why toJson sits between hashCode
                                    /// and toString.
                                    /// </summary>
                                    private nint copyPtr;
                                    private nint equalsPtr;
                                    private nint hashCodePtr;
                                    private nint toJsonPtr;
                                    private nint toStringPtr;
                                    /// <summary>
                                    /// The update entries fill slots 45 to 54 in ordinal order, so
                                    /// updateText comes just before updateTextColor.
                                    /// </summary>
                                    private nint updateBorderAlphaPtr;
                                    private nint updateBorderColorPtr;
                                    private nint updateBorderDashArrayPtr;
                                    private nint updateBorderWidthPtr;
                                    private nint updateFillAlphaPtr;
                                    private nint updateFillColorPtr;
                                    private nint updateTextPtr;
                                    private nint updateTextColorPtr;
                                    private nint updateTextSizePtr;
                                    /// <summary>
                                    /// Slot 54 is the last raw pointer, for 55 nint fields in
                                    /// total.
                                    /// </summary>
                                    private nint updateWidthHeightPtr;
                                    /// <summary>
                                    /// Embedded by value rather than by pointer, so the
                                    /// serializer's slots follow directly at offset 440 in a 64-bit
                                    /// process. Any change to SerializerVTable's size moves
                                    /// companion.
                                    /// </summary>
                                    public SerializerVTable serializer;
                                    /// <summary>
                                    /// Starts right after the last byte of serializer, so its
                                    /// offset depends on SerializerVTable's full size.
                                    /// </summary>
                                    public CompanionVTable companion;
                                    
                                    /// <summary>
                                    /// Each property here builds a new delegate on every read. Keep
                                    /// the delegate in a local when calling it repeatedly.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    
                                    /// <summary>
                                    /// First constructor entry, read from slot 1.
                                    /// </summary>
                                    public Func_EllipseMeta EllipseMeta => Marshal.GetDelegateForFunctionPointer<Func_EllipseMeta>(ellipseMetaPtr);
                                    
                                    /// <summary>
                                    /// Second constructor entry, read from slot 2. Its signature
                                    /// comes from Func_EllipseMeta_.
                                    /// </summary>
                                    public Func_EllipseMeta_ EllipseMeta_ => Marshal.GetDelegateForFunctionPointer<Func_EllipseMeta_>(ellipseMeta_Ptr);
                                    
                                    /// <summary>
                                    /// The accessor properties from here down each wrap the get_
                                    /// slot with the same name and take the receiver handle as
                                    /// their argument.
                                    /// </summary>
                                    public Func_Get_Content Get_Content => Marshal.GetDelegateForFunctionPointer<Func_Get_Content>(get_ContentPtr);
                                    
                                    public Func_Get_Description Get_Description => Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);
                                    
                                    public Func_Get_Fill Get_Fill => Marshal.GetDelegateForFunctionPointer<Func_Get_Fill>(get_FillPtr);
                                    
                                    public Func_Get_FontSize Get_FontSize => Marshal.GetDelegateForFunctionPointer<Func_Get_FontSize>(get_FontSizePtr);
                                    
                                    public Func_Get_Height Get_Height => Marshal.GetDelegateForFunctionPointer<Func_Get_Height>(get_HeightPtr);
                                    
                                    public Func_Get_HorizontalAlign Get_HorizontalAlign => Marshal.GetDelegateForFunctionPointer<Func_Get_HorizontalAlign>(get_HorizontalAlignPtr);
                                    
                                    public Func_Get_LineSpacing Get_LineSpacing => Marshal.GetDelegateForFunctionPointer<Func_Get_LineSpacing>(get_LineSpacingPtr);
                                    
                                    /// <summary>
                                    /// Reads slot 10. The value is returned as native code produced
                                    /// it.
                                    /// </summary>
                                    public Func_Get_MeasurementInUnits Get_MeasurementInUnits => Marshal.GetDelegateForFunctionPointer<Func_Get_MeasurementInUnits>(get_MeasurementInUnitsPtr);
                                    
                                    public Func_Get_Stroke Get_Stroke => Marshal.GetDelegateForFunctionPointer<Func_Get_Stroke>(get_StrokePtr);
                                    
                                    public Func_Get_StrokeDashArray Get_StrokeDashArray => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeDashArray>(get_StrokeDashArrayPtr);
                                    
                                    public Func_Get_StrokeLineCap Get_StrokeLineCap => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineCap>(get_StrokeLineCapPtr);
                                    
                                    public Func_Get_StrokeLineJoin Get_StrokeLineJoin => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineJoin>(get_StrokeLineJoinPtr);
                                    
                                    /// <summary>
                                    /// Reads slot 15, which falls between StrokeLineJoin and
                                    /// StrokeWidth by ordinal order.
                                    /// </summary>
                                    public Func_Get_StrokeMiterLimit Get_StrokeMiterLimit => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeMiterLimit>(get_StrokeMiterLimitPtr);
                                    
                                    public Func_Get_StrokeWidth Get_StrokeWidth => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeWidth>(get_StrokeWidthPtr);
                                    
                                    public Func_Get_TextFill Get_TextFill => Marshal.GetDelegateForFunctionPointer<Func_Get_TextFill>(get_TextFillPtr);
                                    
                                    public Func_Get_TextPadding Get_TextPadding => Marshal.GetDelegateForFunctionPointer<Func_Get_TextPadding>(get_TextPaddingPtr);
                                    
                                    public Func_Get_VerticalAlign Get_VerticalAlign => Marshal.GetDelegateForFunctionPointer<Func_Get_VerticalAlign>(get_VerticalAlignPtr);
                                    
                                    /// <summary>
                                    /// Reads slot 20, at offset 160 in a 64-bit process.
                                    /// get_WrapPtr at slot 21 has no property in this part of the
                                    /// struct.
                                    /// </summary>
                                    public Func_Get_Width Get_Width => Marshal.GetDelegateForFunctionPointer<Func_Get_Width>(get_WidthPtr);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
