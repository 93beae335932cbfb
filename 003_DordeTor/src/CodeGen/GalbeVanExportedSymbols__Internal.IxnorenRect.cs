/*
 * Describes a table of native entry points for a rectangle object and turns each entry into a
 * callable .NET delegate. The struct is laid out field by field in declaration order, so a pointer
 * to a native table can be read as this struct, and each field picks up the function pointer at
 * its offset. Each public property converts one stored pointer into its delegate type at the
 * moment it is read. The delegate types below fix the calling convention and how arguments and
 * results cross the boundary. Apart from the type and constructor entries, every function takes
 * the instance handle thiz as its first argument.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CodeGen
{
    unsafe partial struct GalbeVanExportedSymbols__Internal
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
                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe partial struct IxnorenRectVTable
                            {
                                /// <summary>
                                /// Field order is the contract with the native table: with
                                /// sequential layout, moving, adding or removing a field shifts
                                /// every later offset, and the properties would then call the wrong
                                /// native function.
                                /// </summary>
                                private global::System.IntPtr typePtr;
                                private global::System.IntPtr ixnorenRectPtr;
                                private global::System.IntPtr get_FillPtr;
                                private global::System.IntPtr get_HeightPtr;
                                private global::System.IntPtr get_KeyPtr;
                                private global::System.IntPtr get_RxPtr;
                                private global::System.IntPtr get_RyPtr;
                                private global::System.IntPtr get_StrokeParamsPtr;
                                private global::System.IntPtr get_TransformPtr;
                                private global::System.IntPtr get_WidthPtr;
                                private global::System.IntPtr checkHitPtr;
                                private global::System.IntPtr checkIntersectsPtr;
                                /// <summary>
                                /// No property reads component1 to component8, but each still takes
                                /// its slot, so copyPtr and the fields after it stay at the offsets
                                /// the native table uses.
                                /// </summary>
                                private global::System.IntPtr component1;
                                private global::System.IntPtr component2;
                                private global::System.IntPtr component3;
                                private global::System.IntPtr component4;
                                private global::System.IntPtr component5;
                                private global::System.IntPtr component6;
                                private global::System.IntPtr component7;
                                private global::System.IntPtr component8;
                                private global::System.IntPtr copyPtr;
                                private global::System.IntPtr equalsPtr;
                                private global::System.IntPtr hashCodePtr;
                                private global::System.IntPtr roundPtr;
                                private global::System.IntPtr toStringPtr;
                                /// <summary>
                                /// Each read of a property calls
                                /// Marshal.GetDelegateForFunctionPointer on the stored pointer, so
                                /// a caller that invokes an entry many times can keep the delegate
                                /// it got; a zero pointer makes this call throw instead of
                                /// returning a delegate.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                /// <summary>
                                /// Builds a rectangle on the native side from the same eight values
                                /// Copy takes and returns its handle; Func_IxnorenRect shows how
                                /// the key string is passed.
                                /// </summary>
                                public Func_IxnorenRect IxnorenRect => Marshal.GetDelegateForFunctionPointer<Func_IxnorenRect>(ixnorenRectPtr);
                                public Func_Get_Fill Get_Fill => Marshal.GetDelegateForFunctionPointer<Func_Get_Fill>(get_FillPtr);
                                public Func_Get_Height Get_Height => Marshal.GetDelegateForFunctionPointer<Func_Get_Height>(get_HeightPtr);
                                /// <summary>
                                /// Get_Key yields a raw native pointer, not a string, because no
                                /// string marshalling is declared on its result; the caller has to
                                /// read the characters from it.
                                /// </summary>
                                public Func_Get_Key Get_Key => Marshal.GetDelegateForFunctionPointer<Func_Get_Key>(get_KeyPtr);
                                /// <summary>
                                /// Rx and Ry come back as KotlinFloat__Internal handles rather than
                                /// as plain float like width and height, matching how
                                /// Func_IxnorenRect and Func_Copy take them.
                                /// </summary>
                                public Func_Get_Rx Get_Rx => Marshal.GetDelegateForFunctionPointer<Func_Get_Rx>(get_RxPtr);
                                public Func_Get_Ry Get_Ry => Marshal.GetDelegateForFunctionPointer<Func_Get_Ry>(get_RyPtr);
                                public Func_Get_StrokeParams Get_StrokeParams => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeParams>(get_StrokeParamsPtr);
                                public Func_Get_Transform Get_Transform => Marshal.GetDelegateForFunctionPointer<Func_Get_Transform>(get_TransformPtr);
                                public Func_Get_Width Get_Width => Marshal.GetDelegateForFunctionPointer<Func_Get_Width>(get_WidthPtr);
                                /// <summary>
                                /// CheckHit and CheckIntersects both take geometry in annotation
                                /// coordinates plus a surface context; only the hit test adds a
                                /// float tolerance.
                                /// </summary>
                                public Func_CheckHit CheckHit => Marshal.GetDelegateForFunctionPointer<Func_CheckHit>(checkHitPtr);
                                public Func_CheckIntersects CheckIntersects => Marshal.GetDelegateForFunctionPointer<Func_CheckIntersects>(checkIntersectsPtr);
                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                /// <summary>
                                /// A property named Equals or ToString would hide the methods every
                                /// struct inherits from ValueType, so these entries carry the
                                /// Kotlin prefix instead.
                                /// </summary>
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                public Func_Round Round => Marshal.GetDelegateForFunctionPointer<Func_Round>(roundPtr);
                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                /// <summary>
                                /// Every delegate here uses Cdecl, which must match how the native
                                /// functions were built; on platforms where calling conventions
                                /// differ, a mismatch leaves the stack unbalanced after the call.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return:MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_CheckHit(Av2foundationIxnorenRect__Internal thiz, Av2foundationGeometryVector__Internal pointInAnnotationCoords, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext, float tolerance);
                                /// <summary>
                                /// The U1 return attribute reads the native result as one byte,
                                /// with nonzero meaning true; without it, bool is marshalled as a
                                /// four-byte value and would read bytes the native function never
                                /// set.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return:MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_CheckIntersects(Av2foundationIxnorenRect__Internal thiz, Av2foundationGeometryRectangularArea__Internal rectInAnnotationCoords, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext);
                                /// <summary>
                                /// Copy takes every property again in full, not only the ones that
                                /// change. The eight arguments must follow the same order as the
                                /// IxnorenRect constructor. The key string is passed as a UTF-8 copy
                                /// that exists only for the length of the call.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationIxnorenRect__Internal Func_Copy(Av2foundationIxnorenRect__Internal thiz, float width, float height, KotlinFloat__Internal rx, KotlinFloat__Internal ry, Av2foundationHelpersColor__Internal fill, Av2foundationStrokeParams__Internal strokeParams, Av2foundationGeometryMatrix__Internal transform, [MarshalAs (UnmanagedType.LPUTF8Str)] string key);
                                /// <summary>
                                /// other is a KotlinAny__Internal, so any native object handle may
                                /// be compared, not only another rectangle.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return:MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(Av2foundationIxnorenRect__Internal thiz, KotlinAny__Internal other);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationHelpersColor__Internal Func_Get_Fill(Av2foundationIxnorenRect__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate float Func_Get_Height(Av2foundationIxnorenRect__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Get_Key(Av2foundationIxnorenRect__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinFloat__Internal Func_Get_Rx(Av2foundationIxnorenRect__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinFloat__Internal Func_Get_Ry(Av2foundationIxnorenRect__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationStrokeParams__Internal Func_Get_StrokeParams(Av2foundationIxnorenRect__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationGeometryMatrix__Internal Func_Get_Transform(Av2foundationIxnorenRect__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate float Func_Get_Width(Av2foundationIxnorenRect__Internal thiz);
                                /// <summary>
                                /// Returns the native side's 32-bit hash as a plain int; it is
                                /// separate from the managed GetHashCode of this table struct.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(Av2foundationIxnorenRect__Internal thiz);
                                /// <summary>
                                /// Takes no thiz because it creates the instance. The marshaller
                                /// turns key into a temporary UTF-8 buffer, so native code that
                                /// keeps the key must copy it before returning.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationIxnorenRect__Internal Func_IxnorenRect(float width, float height, KotlinFloat__Internal rx, KotlinFloat__Internal ry, Av2foundationHelpersColor__Internal fill, Av2foundationStrokeParams__Internal strokeParams, Av2foundationGeometryMatrix__Internal transform, [MarshalAs (UnmanagedType.LPUTF8Str)] string key);
                                /// <summary>
                                /// Passes decimals as a 32-bit int and hands back a rectangle
                                /// handle, so the caller takes the rounded result from the return
                                /// value.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationIxnorenRect__Internal Func_Round(Av2foundationIxnorenRect__Internal thiz, int decimals);
                                /// <summary>
                                /// Like Get_Key, the text comes back as a raw pointer for the
                                /// caller to convert.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_ToString(Av2foundationIxnorenRect__Internal thiz);
                                /// <summary>
                                /// Func_Type takes no arguments, since it concerns the rectangle
                                /// type rather than one instance; its result is an untyped pointer.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Type();
                            }
                        }
                    }
                }
            }
        }
    }
}
