/*
 * Turns raw native function pointers for a rectangle-measurement annotation object, its serializer
 * and its companion into callable .NET delegates. Each property reads one IntPtr field of its
 * struct and converts it with Marshal.GetDelegateForFunctionPointer on every read, so the structs
 * stay plain tables of addresses and cache nothing. The nested SerializerVTable and
 * CompanionVTable use sequential layout, so the order of their fields fixes which slot holds which
 * function. Every delegate uses the Cdecl convention. Most delegates take a thiz handle as their
 * first argument, so a caller first gets a handle, for example from an Instance delegate, and then
 * passes it to the instance delegates.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;
    
    internal partial struct GalbeVanExportedSymbols__Internal
    {
        internal partial struct KotlinNamespace
        {
            internal partial struct RootNamespace
            {
                internal partial struct ComNamespace
                {
                    internal partial struct DordetorNamespace
                    {
                        internal partial struct Av2foundationNamespace
                        {
                            internal partial struct AnnotationsNamespace
                            {
                                internal partial struct RectMeasureMetaVTable
                                {
                                    /// <summary>
                                    /// Exposes the rectMeasureMetaPtr slot as a
                                    /// Func_RectMeasureMeta delegate. Like every property in this
                                    /// struct, it converts the stored address again on each read
                                    /// and writes nothing back. A caller that invokes it repeatedly
                                    /// can keep the returned delegate in a local instead of
                                    /// converting once per call.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_RectMeasureMeta RectMeasureMeta
                                    {
                                        get
                                        {
                                            // GetDelegateForFunctionPointer throws
                                            // ArgumentNullException when the field still holds
                                            // IntPtr.Zero, so reading the property before the
                                            // pointer is set fails here rather than at the native
                                            // call. A non-zero address is wrapped without any
                                            // check that the target function matches the
                                            // delegate's signature; a mismatch shows up only when
                                            // the delegate is invoked.
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_RectMeasureMeta>(this.rectMeasureMetaPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Reads rectMeasureMeta_Ptr, a separate slot from
                                    /// rectMeasureMetaPtr, and yields the separate
                                    /// Func_RectMeasureMeta_ delegate type. The two properties
                                    /// differ only by a trailing underscore, but the compiler still
                                    /// keeps them apart, because distinct delegate types are not
                                    /// assignable to each other even when their signatures match.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_RectMeasureMeta_ RectMeasureMeta_
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_RectMeasureMeta_>(this.rectMeasureMeta_Ptr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Wraps get_DescriptionPtr. The matching Func_Get_Description
                                    /// returns a raw IntPtr rather than a string, so the text
                                    /// reaches the caller as an undecoded address and the
                                    /// marshaller neither copies nor frees it.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Get_Description Get_Description
                                    {
                                        get
                                        {
                                            // Nothing here decodes the returned pointer; code that
                                            // needs a managed string must convert it itself, and
                                            // any release of that memory is also left to the code
                                            // that invokes the delegate.
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Get_Description>(this.get_DescriptionPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Get_Fill and Get_Stroke further down both return
                                    /// Av2foundationAnnotationsAnnotationColorJson__Internal.
                                    /// Because the types are the same, the compiler cannot catch a
                                    /// fill value used where a stroke was meant.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Get_Fill Get_Fill
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Get_Fill>(this.get_FillPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Get_Height, Get_MeasurementInUnits, Get_StrokeWidth and
                                    /// Get_Width return plain float. Get_Rx, Get_Ry and
                                    /// Get_StrokeMiterLimit return KotlinFloat__Internal handles
                                    /// instead. Only the plain-float group comes back as the number
                                    /// itself.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Get_Height Get_Height
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Get_Height>(this.get_HeightPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Func_Copy has no measurementInUnits parameter, so this value
                                    /// can be read through this struct but cannot be set through
                                    /// Copy.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Get_MeasurementInUnits Get_MeasurementInUnits
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Get_MeasurementInUnits>(this.get_MeasurementInUnitsPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Rx comes back as KotlinFloat__Internal, the same type
                                    /// Func_Copy takes for its rx argument, so a value read here
                                    /// can be passed straight back into Copy unchanged.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Get_Rx Get_Rx
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Get_Rx>(this.get_RxPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Ry mirrors Rx: same wrapper return type, its own slot
                                    /// get_RyPtr, and it pairs with the ry argument of Func_Copy.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Get_Ry Get_Ry
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Get_Ry>(this.get_RyPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Stroke uses the same color-handle type as Fill, and
                                    /// Func_Copy takes both as separate arguments, fill fourth and
                                    /// stroke tenth after thiz, which keeps them in distinct
                                    /// positions.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Get_Stroke Get_Stroke
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Get_Stroke>(this.get_StrokePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Returns a KotlinCollectionsList__Internal handle. Func_Copy
                                    /// accepts that same type for strokeDashArray, so a list read
                                    /// here can be reused in a copy without conversion.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Get_StrokeDashArray Get_StrokeDashArray
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Get_StrokeDashArray>(this.get_StrokeDashArrayPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// StrokeLineCap and StrokeLineJoin are read back as IntPtr but
                                    /// passed into Func_Copy as UTF-8 strings. A value read here
                                    /// must first be decoded into a managed string before it can go
                                    /// into Copy.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Get_StrokeLineCap Get_StrokeLineCap
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Get_StrokeLineCap>(this.get_StrokeLineCapPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Same pattern as Get_StrokeLineCap: a raw pointer return from
                                    /// its own slot, get_StrokeLineJoinPtr, with the same
                                    /// decode-before-reuse requirement.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Get_StrokeLineJoin Get_StrokeLineJoin
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Get_StrokeLineJoin>(this.get_StrokeLineJoinPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Miter limit comes back wrapped as KotlinFloat__Internal,
                                    /// matching the strokeMiterLimit parameter type of Func_Copy
                                    /// rather than the plain float used for stroke width.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Get_StrokeMiterLimit Get_StrokeMiterLimit
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Get_StrokeMiterLimit>(this.get_StrokeMiterLimitPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Stroke width is a plain float both here and in Func_Copy, so
                                    /// it needs no wrapping in either direction.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Get_StrokeWidth Get_StrokeWidth
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Get_StrokeWidth>(this.get_StrokeWidthPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Width is a plain float, as is Height. Func_Copy takes them
                                    /// as its last two arguments, width before height.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Get_Width Get_Width
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Get_Width>(this.get_WidthPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Wraps copyPtr. The Func_Copy delegate takes thiz plus twelve
                                    /// values and returns a separate handle of the same type, so
                                    /// the object passed as thiz is not the one returned.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Copy Copy
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Copy>(this.copyPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Named KotlinEquals rather than Equals, so the property does
                                    /// not hide the Equals method the struct inherits from
                                    /// System.ValueType. Both can be used side by side: the
                                    /// inherited one compares struct contents, this one calls the
                                    /// native comparison.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Equals KotlinEquals
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Equals>(this.equalsPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// The Kotlin prefix keeps this property from hiding the
                                    /// inherited GetHashCode. The native hash is reached only
                                    /// through the delegate this property returns.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_HashCode KotlinHashCode
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_HashCode>(this.hashCodePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Wraps toJsonPtr. Like every getter here, it only converts
                                    /// the pointer. Any encoding work happens when the returned
                                    /// delegate is invoked.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_ToJson ToJson
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_ToJson>(this.toJsonPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Prefixed for the same reason as KotlinEquals, so the
                                    /// inherited ToString of the struct stays reachable and
                                    /// separate from the native one.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_ToString KotlinToString
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_ToString>(this.toStringPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// The Update properties each map one slot, from
                                    /// updateBorderAlphaPtr through updateWidthHeightPtr, to its
                                    /// own delegate type. Each is converted on its own read, so
                                    /// using one never requires the others' pointers to be set.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_UpdateBorderAlpha UpdateBorderAlpha
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_UpdateBorderAlpha>(this.updateBorderAlphaPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Reads updateBorderColorPtr. An unset slot throws on read
                                    /// even if the other Update slots are filled.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_UpdateBorderColor UpdateBorderColor
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_UpdateBorderColor>(this.updateBorderColorPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Reads updateBorderDashArrayPtr into its own
                                    /// Func_UpdateBorderDashArray delegate type.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_UpdateBorderDashArray UpdateBorderDashArray
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_UpdateBorderDashArray>(this.updateBorderDashArrayPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Reads updateBorderWidthPtr. Its delegate type is separate
                                    /// from the stroke-width getter's Func_Get_StrokeWidth.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_UpdateBorderWidth UpdateBorderWidth
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_UpdateBorderWidth>(this.updateBorderWidthPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Fill updates come as two entries, updateFillAlphaPtr here
                                    /// and updateFillColorPtr next, mirroring the border pair
                                    /// above.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_UpdateFillAlpha UpdateFillAlpha
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_UpdateFillAlpha>(this.updateFillAlphaPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Reads updateFillColorPtr into a Func_UpdateFillColor
                                    /// delegate.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_UpdateFillColor UpdateFillColor
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_UpdateFillColor>(this.updateFillColorPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// One slot, updateWidthHeightPtr, covers width and height
                                    /// together rather than two separate update entries.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_UpdateWidthHeight UpdateWidthHeight
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_UpdateWidthHeight>(this.updateWidthHeightPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Sequential layout places the six IntPtr fields in
                                    /// declaration order. On a 64-bit process the offsets are 0, 8,
                                    /// 16, 24, 32 and 40, 48 bytes in all; on 32-bit they are 0, 4,
                                    /// 8, 12, 16 and 20, 24 bytes. If this struct is read over
                                    /// unmanaged memory, reordering the fields would bind each
                                    /// property to another slot's function.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct SerializerVTable
                                    {
                                        /// <summary>
                                        /// Slot 0. Both nested tables start with typePtr then
                                        /// instancePtr, so those first two slots sit at the same
                                        /// offsets in SerializerVTable and CompanionVTable.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        
                                        /// <summary>
                                        /// Slot 1, the entry whose delegate returns a serializer
                                        /// handle without needing one as input.
                                        /// </summary>
                                        private IntPtr instancePtr;
                                        
                                        /// <summary>
                                        /// Slot 2, read by Get_Descriptor.
                                        /// </summary>
                                        private IntPtr get_DescriptorPtr;
                                        
                                        /// <summary>
                                        /// Slot 3, read by ChildSerializers.
                                        /// </summary>
                                        private IntPtr childSerializersPtr;
                                        
                                        /// <summary>
                                        /// Slot 4, read by Deserialize. Deserialize and Serialize
                                        /// sit next to each other, with decode before encode.
                                        /// </summary>
                                        private IntPtr deserializePtr;
                                        
                                        /// <summary>
                                        /// Slot 5, the last field. Adding a field after it extends
                                        /// the table without moving any existing slot.
                                        /// </summary>
                                        private IntPtr serializePtr;
                                        
                                        /// <summary>
                                        /// Returns a delegate with no parameters whose result is a
                                        /// raw IntPtr, so it can be called before any serializer
                                        /// handle exists.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.SerializerVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.SerializerVTable.Func_Type>(this.typePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// The handle returned by invoking this delegate is what
                                        /// the thiz-taking delegates below expect. A typical order
                                        /// is Instance first, then Get_Descriptor,
                                        /// ChildSerializers, Deserialize or Serialize with that
                                        /// handle.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.SerializerVTable.Func_Instance Instance
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.SerializerVTable.Func_Instance>(this.instancePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Converts get_DescriptorPtr. Invoking the result needs
                                        /// the serializer handle from Instance as thiz.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.SerializerVTable.Func_Get_Descriptor>(this.get_DescriptorPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Converts childSerializersPtr. The resulting call also
                                        /// takes the serializer handle as its only argument.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.SerializerVTable.Func_ChildSerializers ChildSerializers
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.SerializerVTable.Func_ChildSerializers>(this.childSerializersPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Converts deserializePtr. The resulting call takes both
                                        /// the serializer handle and a decoder handle.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.SerializerVTable.Func_Deserialize Deserialize
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.SerializerVTable.Func_Deserialize>(this.deserializePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Converts serializePtr. The resulting call needs three
                                        /// handles: serializer, encoder and the value to write.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.SerializerVTable.Func_Serialize Serialize
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.SerializerVTable.Func_Serialize>(this.serializePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Returns the child serializers as a single
                                        /// KotlinArray__Internal handle, not a managed array, so
                                        /// its elements stay on the native side until read through
                                        /// other calls.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationAnnotationsRectMeasureMetaSerializer__Internal thiz);
                                        
                                        /// <summary>
                                        /// Reads through the decoder handle and returns a separate
                                        /// Av2foundationAnnotationsRectMeasureMeta__Internal
                                        /// handle, the same type Func_Copy returns.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsRectMeasureMeta__Internal Func_Deserialize(Av2foundationAnnotationsRectMeasureMetaSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                        
                                        /// <summary>
                                        /// The descriptor comes back as a
                                        /// KotlinxSerializationDescriptorsSerialDescriptor__Internal
                                        /// handle, typed apart from the serializer handle passed
                                        /// in.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationAnnotationsRectMeasureMetaSerializer__Internal thiz);
                                        
                                        /// <summary>
                                        /// Takes no arguments and returns the serializer handle
                                        /// type used as thiz by ChildSerializers, Deserialize,
                                        /// Get_Descriptor and Serialize.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsRectMeasureMetaSerializer__Internal Func_Instance();
                                        
                                        /// <summary>
                                        /// Returns void: the output goes only into the encoder
                                        /// handle. The value argument is the same handle type that
                                        /// Func_Deserialize returns, so a decoded object can be
                                        /// serialized again directly.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(Av2foundationAnnotationsRectMeasureMetaSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationAnnotationsRectMeasureMeta__Internal value);
                                        
                                        /// <summary>
                                        /// Takes no receiver and returns a bare IntPtr, unlike the
                                        /// other entries, which return typed handles.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                    
                                    /// <summary>
                                    /// Three IntPtr slots in declaration order: offsets 0, 8 and 16
                                    /// on 64-bit, 24 bytes in all; 0, 4 and 8 on 32-bit. The first
                                    /// two slots line up with SerializerVTable's first two.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// Slot 0, same position as SerializerVTable.typePtr.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        
                                        /// <summary>
                                        /// Slot 1, the entry that yields the companion handle
                                        /// without needing one.
                                        /// </summary>
                                        private IntPtr instancePtr;
                                        
                                        /// <summary>
                                        /// Slot 2. It has no counterpart at this offset in
                                        /// SerializerVTable, where slot 2 is get_DescriptorPtr.
                                        /// </summary>
                                        private IntPtr serializerPtr;
                                        
                                        /// <summary>
                                        /// Same shape as SerializerVTable.Type, but its delegate
                                        /// type is the CompanionVTable.Func_Type nested here, so
                                        /// the two are not interchangeable.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.CompanionVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.CompanionVTable.Func_Type>(this.typePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Call this first: the companion handle it returns is the
                                        /// only argument the Serializer delegate takes.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.CompanionVTable.Func_Instance Instance
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.CompanionVTable.Func_Instance>(this.instancePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Second step after Instance. It converts serializerPtr
                                        /// into a delegate that maps a companion handle to a
                                        /// serializer handle.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.CompanionVTable.Func_Serializer Serializer
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.CompanionVTable.Func_Serializer>(this.serializerPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Shares the simple name Func_Instance with the delegate
                                        /// in SerializerVTable but returns
                                        /// Av2foundationAnnotationsRectMeasureMetaCompanion__Internal.
                                        /// Only the enclosing struct in the full name tells the two
                                        /// apart.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsRectMeasureMetaCompanion__Internal Func_Instance();
                                        
                                        /// <summary>
                                        /// The result is typed as the general
                                        /// KotlinxSerializationKSerializer__Internal handle rather
                                        /// than the
                                        /// Av2foundationAnnotationsRectMeasureMetaSerializer__Internal
                                        /// type the SerializerVTable delegates take as thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationAnnotationsRectMeasureMetaCompanion__Internal thiz);
                                        
                                        /// <summary>
                                        /// Same signature as SerializerVTable.Func_Type: no
                                        /// arguments, IntPtr result.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                    
                                    /// <summary>
                                    /// The parameter order must match the native function exactly.
                                    /// Several neighbours share a type: description, strokeLineCap
                                    /// and strokeLineJoin are all strings, fill and stroke are both
                                    /// color handles, and strokeWidth, width and height are all
                                    /// plain floats. Swapping two of them still compiles but passes
                                    /// each value into the other's slot. The three string arguments
                                    /// are marshalled as UTF-8 buffers that exist only for the
                                    /// duration of the call.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsRectMeasureMeta__Internal Func_Copy(Av2foundationAnnotationsRectMeasureMeta__Internal thiz, KotlinFloat__Internal rx, KotlinFloat__Internal ry, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, Av2foundationAnnotationsAnnotationColorJson__Internal fill, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, float width, float height);
                                    
                                    /// <summary>
                                    /// U1 marshals the result as a single byte. Without it, bool
                                    /// would use the default four-byte BOOL form, and the three
                                    /// bytes above the native result would be read as part of the
                                    /// value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationAnnotationsRectMeasureMeta__Internal thiz, KotlinAny__Internal other);
                                    
                                    /// <summary>
                                    /// Declared with an IntPtr return rather than string, so the
                                    /// marshaller leaves the returned buffer untouched instead of
                                    /// copying it and releasing it as it would for a string return.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_Description(Av2foundationAnnotationsRectMeasureMeta__Internal thiz);
                                    
                                    /// <summary>
                                    /// The fill is returned as a color handle, not as separate
                                    /// color and alpha values, even though the Update entries set
                                    /// fill color and alpha through separate slots.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Fill(Av2foundationAnnotationsRectMeasureMeta__Internal thiz);
                                    
                                    /// <summary>
                                    /// Plain float return: the native value arrives directly, with
                                    /// no handle to unwrap.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_Height(Av2foundationAnnotationsRectMeasureMeta__Internal thiz);
                                    
                                    /// <summary>
                                    /// Also a plain float, and the only one of the float getters
                                    /// with no matching argument in Func_Copy.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_MeasurementInUnits(Av2foundationAnnotationsRectMeasureMeta__Internal thiz);
                                    
                                    /// <summary>
                                    /// Returns a KotlinFloat__Internal handle rather than a float,
                                    /// matching the rx parameter type of Func_Copy.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_Rx(Av2foundationAnnotationsRectMeasureMeta__Internal thiz);
                                    
                                    /// <summary>
                                    /// Identical signature to Func_Get_Rx. Only the slot it is
                                    /// built from, get_RyPtr, distinguishes the two.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_Ry(Av2foundationAnnotationsRectMeasureMeta__Internal thiz);
                                    
                                    /// <summary>
                                    /// Same signature as Func_Get_Fill, so the two delegate types
                                    /// differ only by name.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Stroke(Av2foundationAnnotationsRectMeasureMeta__Internal thiz);
                                    
                                    /// <summary>
                                    /// The dash array stays a native list handle. Its elements are
                                    /// not copied into managed memory by this call.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_StrokeDashArray(Av2foundationAnnotationsRectMeasureMeta__Internal thiz);
                                    
                                    /// <summary>
                                    /// Raw pointer return, like Func_Get_Description, so the caller
                                    /// gets an undecoded address for the line-cap text.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_StrokeLineCap(Av2foundationAnnotationsRectMeasureMeta__Internal thiz);
                                    
                                    /// <summary>
                                    /// Same IntPtr-return signature as Func_Get_StrokeLineCap. Only
                                    /// the slot it is built from tells the two apart.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_StrokeLineJoin(Av2foundationAnnotationsRectMeasureMeta__Internal thiz);
                                    
                                    /// <summary>
                                    /// Wrapped float return, matching the strokeMiterLimit argument
                                    /// of Func_Copy, which sits between strokeLineJoin and
                                    /// strokeDashArray in that signature.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_StrokeMiterLimit(Av2foundationAnnotationsRectMeasureMeta__Internal thiz);
                                    
                                    /// <summary>
                                    /// Plain float return, the same form as the strokeWidth
                                    /// argument of Func_Copy, so a value read here can be passed
                                    /// back without conversion.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_StrokeWidth(Av2foundationAnnotationsRectMeasureMeta__Internal thiz);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
