/*
 * Maps a native function table for a text object onto a sequentially laid out struct, so that each
 * field lines up with one function pointer and each property turns its pointer into a typed
 * delegate when read. Like the rectangle table, it offers getters, a hit test, an intersection
 * test, copy, equality, hash, rounding and text conversion, and it adds a setter for the text
 * parameters. Instance entries take the object handle thiz first; the type and constructor entries
 * do not.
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
                            internal unsafe partial struct IxnorenTextVTable
                            {
                                /// <summary>
                                /// The declared order must mirror the native table slot for slot;
                                /// set_TextParamsPtr sits between the text-parameter getter and the
                                /// transform getter, and moving it would send calls to the wrong
                                /// function.
                                /// </summary>
                                private global::System.IntPtr typePtr;
                                private global::System.IntPtr ixnorenTextPtr;
                                private global::System.IntPtr get_HeightPtr;
                                private global::System.IntPtr get_KeyPtr;
                                private global::System.IntPtr get_StrokeParamsPtr;
                                private global::System.IntPtr get_TextParamsPtr;
                                private global::System.IntPtr set_TextParamsPtr;
                                private global::System.IntPtr get_TransformPtr;
                                private global::System.IntPtr get_WidthPtr;
                                private global::System.IntPtr checkHitPtr;
                                private global::System.IntPtr checkIntersectsPtr;
                                /// <summary>
                                /// component1 to component6 have no matching property, yet each
                                /// holds a slot so that copyPtr and the entries after it keep their
                                /// native offsets; this table has six of them, against eight in the
                                /// rectangle table.
                                /// </summary>
                                private global::System.IntPtr component1;
                                private global::System.IntPtr component2;
                                private global::System.IntPtr component3;
                                private global::System.IntPtr component4;
                                private global::System.IntPtr component5;
                                private global::System.IntPtr component6;
                                private global::System.IntPtr copyPtr;
                                private global::System.IntPtr equalsPtr;
                                private global::System.IntPtr hashCodePtr;
                                private global::System.IntPtr roundPtr;
                                private global::System.IntPtr toStringPtr;
                                /// <summary>
                                /// Every property reads its pointer again and calls
                                /// Marshal.GetDelegateForFunctionPointer each time, so code that
                                /// calls an entry in a loop can keep the delegate once obtained.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                public Func_IxnorenText IxnorenText => Marshal.GetDelegateForFunctionPointer<Func_IxnorenText>(ixnorenTextPtr);
                                public Func_Get_Height Get_Height => Marshal.GetDelegateForFunctionPointer<Func_Get_Height>(get_HeightPtr);
                                /// <summary>
                                /// Get_Key and KotlinToString return raw pointers; turning them
                                /// into a managed string is left to the caller.
                                /// </summary>
                                public Func_Get_Key Get_Key => Marshal.GetDelegateForFunctionPointer<Func_Get_Key>(get_KeyPtr);
                                public Func_Get_StrokeParams Get_StrokeParams => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeParams>(get_StrokeParamsPtr);
                                public Func_Get_TextParams Get_TextParams => Marshal.GetDelegateForFunctionPointer<Func_Get_TextParams>(get_TextParamsPtr);
                                /// <summary>
                                /// Set_TextParams is the one entry that changes the object rather
                                /// than producing a value; it passes the new text parameters and
                                /// returns nothing.
                                /// </summary>
                                public Func_Set_TextParams Set_TextParams => Marshal.GetDelegateForFunctionPointer<Func_Set_TextParams>(set_TextParamsPtr);
                                public Func_Get_Transform Get_Transform => Marshal.GetDelegateForFunctionPointer<Func_Get_Transform>(get_TransformPtr);
                                public Func_Get_Width Get_Width => Marshal.GetDelegateForFunctionPointer<Func_Get_Width>(get_WidthPtr);
                                /// <summary>
                                /// The hit test takes a point and a tolerance, and the intersection
                                /// test takes a rectangular area; both work in annotation
                                /// coordinates together with a surface context.
                                /// </summary>
                                public Func_CheckHit CheckHit => Marshal.GetDelegateForFunctionPointer<Func_CheckHit>(checkHitPtr);
                                public Func_CheckIntersects CheckIntersects => Marshal.GetDelegateForFunctionPointer<Func_CheckIntersects>(checkIntersectsPtr);
                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                public Func_Round Round => Marshal.GetDelegateForFunctionPointer<Func_Round>(roundPtr);
                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                /// <summary>
                                /// Cdecl must agree with the native build of these functions, and
                                /// U1 reads the result as a single byte, so only that byte decides
                                /// true or false.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return:MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_CheckHit(Av2foundationIxnorenText__Internal thiz, Av2foundationGeometryVector__Internal pointInAnnotationCoords, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext, float tolerance);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return:MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_CheckIntersects(Av2foundationIxnorenText__Internal thiz, Av2foundationGeometryRectangularArea__Internal rectInAnnotationCoords, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext);
                                /// <summary>
                                /// The arguments to Copy must follow the same order as those to the
                                /// IxnorenText constructor. The key is sent as a UTF-8 string that
                                /// exists only for the length of the call.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationIxnorenText__Internal Func_Copy(Av2foundationIxnorenText__Internal thiz, float width, float height, Av2foundationTextParams__Internal textParams, Av2foundationStrokeParams__Internal strokeParams, Av2foundationGeometryMatrix__Internal transform, [MarshalAs (UnmanagedType.LPUTF8Str)] string key);
                                /// <summary>
                                /// The other argument is typed KotlinAny__Internal, so the
                                /// comparison accepts any native object handle, not just a text
                                /// object.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return:MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(Av2foundationIxnorenText__Internal thiz, KotlinAny__Internal other);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate float Func_Get_Height(Av2foundationIxnorenText__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Get_Key(Av2foundationIxnorenText__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationStrokeParams__Internal Func_Get_StrokeParams(Av2foundationIxnorenText__Internal thiz);
                                /// <summary>
                                /// TextParams comes back by value as the handle struct, the same
                                /// type Set_TextParams accepts, so a value read here can be passed
                                /// back unchanged.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationTextParams__Internal Func_Get_TextParams(Av2foundationIxnorenText__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationGeometryMatrix__Internal Func_Get_Transform(Av2foundationIxnorenText__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate float Func_Get_Width(Av2foundationIxnorenText__Internal thiz);
                                /// <summary>
                                /// The hash is the native side's int and is unrelated to the
                                /// managed GetHashCode of the table struct.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(Av2foundationIxnorenText__Internal thiz);
                                /// <summary>
                                /// The constructor takes no thiz. Because key is marshalled to a
                                /// temporary UTF-8 buffer, native code that stores it has to copy
                                /// it during the call.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationIxnorenText__Internal Func_IxnorenText(float width, float height, Av2foundationTextParams__Internal textParams, Av2foundationStrokeParams__Internal strokeParams, Av2foundationGeometryMatrix__Internal transform, [MarshalAs (UnmanagedType.LPUTF8Str)] string key);
                                /// <summary>
                                /// Rounding passes decimals as a 32-bit int and yields a text
                                /// handle, so the result is taken from the return value.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationIxnorenText__Internal Func_Round(Av2foundationIxnorenText__Internal thiz, int decimals);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_Set_TextParams(Av2foundationIxnorenText__Internal thiz, Av2foundationTextParams__Internal @set);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_ToString(Av2foundationIxnorenText__Internal thiz);
                                /// <summary>
                                /// Func_Type takes no instance, so it can be called before any text
                                /// object exists.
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
