/*
 * Declares the delegate signatures that let managed code call RectMeasureMeta functions held as
 * native function pointers: a width getter, hashing, two construction entry points, JSON and text
 * output, a type query, and seven update functions that take an instance and return a
 * RectMeasureMeta handle. Every signature uses the Cdecl convention and passes instances as
 * Av2foundationAnnotationsRectMeasureMeta__Internal values. A raw pointer becomes callable only
 * after Marshal.GetDelegateForFunctionPointer wraps it in one of these types, the same pattern
 * RectMetaVTable applies to its own slots.
 */
using System;
using System.Runtime.InteropServices;
namespace CodeGen
{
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
                                    /// Cdecl means the caller pops the arguments, so the native
                                    /// function must use the same convention; on 32-bit x86 a
                                    /// mismatch leaves the stack unbalanced after each call.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_Width(Av2foundationAnnotationsRectMeasureMeta__Internal thiz);
                                    /// <summary>
                                    /// The hash comes back from the native side as a 32-bit int and
                                    /// is a separate call from the managed GetHashCode of the
                                    /// handle struct.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationAnnotationsRectMeasureMeta__Internal thiz);
                                    /// <summary>
                                    /// Longer construction entry: a leading int seen1 and a
                                    /// trailing serialization constructor marker surround the same
                                    /// twelve property arguments that Func_RectMeasureMeta_ takes.
                                    /// Each LPUTF8Str string is copied into a null-terminated UTF-8
                                    /// buffer for the duration of the call, and a null string
                                    /// arrives as a null pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsRectMeasureMeta__Internal Func_RectMeasureMeta(
                                        int seen1,
                                        KotlinFloat__Internal rx,
                                        KotlinFloat__Internal ry,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)]
                                        string description,
                                        Av2foundationAnnotationsAnnotationColorJson__Internal fill,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)]
                                        string strokeLineCap,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)]
                                        string strokeLineJoin,
                                        KotlinFloat__Internal strokeMiterLimit,
                                        KotlinCollectionsList__Internal strokeDashArray,
                                        float strokeWidth,
                                        Av2foundationAnnotationsAnnotationColorJson__Internal stroke,
                                        float width,
                                        float height,
                                        KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker
                                    );
                                    /// <summary>
                                    /// Shorter construction entry with only the twelve property
                                    /// arguments. rx, ry and strokeMiterLimit travel as
                                    /// KotlinFloat__Internal values, while strokeWidth, width and
                                    /// height are plain float, so the two groups cannot be swapped
                                    /// at the call site.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsRectMeasureMeta__Internal Func_RectMeasureMeta_(
                                        KotlinFloat__Internal rx,
                                        KotlinFloat__Internal ry,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)]
                                        string description,
                                        Av2foundationAnnotationsAnnotationColorJson__Internal fill,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)]
                                        string strokeLineCap,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)]
                                        string strokeLineJoin,
                                        KotlinFloat__Internal strokeMiterLimit,
                                        KotlinCollectionsList__Internal strokeDashArray,
                                        float strokeWidth,
                                        Av2foundationAnnotationsAnnotationColorJson__Internal stroke,
                                        float width,
                                        float height
                                    );
                                    /// <summary>
                                    /// Returns nint rather than string, so no automatic conversion
                                    /// takes place; the caller gets the raw native pointer and has
                                    /// to turn it into text itself, for example with
                                    /// Marshal.PtrToStringUTF8.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToJson(Av2foundationAnnotationsRectMeasureMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToString(Av2foundationAnnotationsRectMeasureMeta__Internal thiz);
                                    /// <summary>
                                    /// Takes no instance argument, so it can be called before any
                                    /// RectMeasureMeta exists.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    /// <summary>
                                    /// Each update function takes the current instance and returns
                                    /// an Av2foundationAnnotationsRectMeasureMeta__Internal;
                                    /// callers should keep the returned value, because the
                                    /// signature does not show whether thiz itself changes.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsRectMeasureMeta__Internal Func_UpdateBorderAlpha(Av2foundationAnnotationsRectMeasureMeta__Internal thiz, float alpha);
                                    /// <summary>
                                    /// Colour arrives here as Av2foundationHelpersColor__Internal,
                                    /// whereas the constructors take fill and stroke as
                                    /// Av2foundationAnnotationsAnnotationColorJson__Internal, so
                                    /// the two entry points use different colour types.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsRectMeasureMeta__Internal Func_UpdateBorderColor(Av2foundationAnnotationsRectMeasureMeta__Internal thiz, Av2foundationHelpersColor__Internal color);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsRectMeasureMeta__Internal Func_UpdateBorderDashArray(Av2foundationAnnotationsRectMeasureMeta__Internal thiz, KotlinCollectionsList__Internal dashArray);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsRectMeasureMeta__Internal Func_UpdateBorderWidth(Av2foundationAnnotationsRectMeasureMeta__Internal thiz, float width);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsRectMeasureMeta__Internal Func_UpdateFillAlpha(Av2foundationAnnotationsRectMeasureMeta__Internal thiz, float alpha);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsRectMeasureMeta__Internal Func_UpdateFillColor(Av2foundationAnnotationsRectMeasureMeta__Internal thiz, Av2foundationHelpersColor__Internal color);
                                    /// <summary>
                                    /// Width and height change together through a single
                                    /// Av2foundationGeometryVector__Internal span instead of two
                                    /// float arguments.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsRectMeasureMeta__Internal Func_UpdateWidthHeight(Av2foundationAnnotationsRectMeasureMeta__Internal thiz, Av2foundationGeometryVector__Internal span);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
