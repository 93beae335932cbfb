/*
 * Maps three native function tables, for ellipse, image and line shapes, onto managed structs so
 * C# code can call functions a native library exports. Each table is a run of IntPtr slots whose
 * declaration order must mirror the native layout. Each property wraps one slot in a typed Cdecl
 * delegate through Marshal.GetDelegateForFunctionPointer. The nested delegate types fix how
 * arguments and results cross the boundary. A caller reads a property and invokes the delegate
 * with a shape handle as thiz; Type and the entry named after the shape take no handle.
 */
using System;

namespace CodeGen
{
    unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        unsafe internal partial struct KotlinNamespace
        {
            internal partial struct RootNamespace
            {
                internal partial struct ComNamespace
                {
                    internal partial struct DordetorNamespace
                    {
                        internal partial struct Av2foundationNamespace
                        {
                            internal partial struct IxnorenEllipseVTable
                            {
                                /// <summary>
                                /// Builds the delegate again on every read, and
                                /// GetDelegateForFunctionPointer throws ArgumentNullException when
                                /// the slot holds IntPtr.Zero, so an unfilled slot fails here
                                /// rather than at the call.
                                /// </summary>
                                public Func_Get_Width Get_Width
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Width>(get_WidthPtr);
                                    }
                                }
                                /// <summary>
                                /// When testing many points, keep the delegate in a local and
                                /// invoke it repeatedly, since each read of this property goes
                                /// through the marshaller again.
                                /// </summary>
                                public Func_CheckHit CheckHit
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_CheckHit>(checkHitPtr);
                                    }
                                }
                                /// <summary>
                                /// Resolves the rectangle test; unlike CheckHit its delegate takes
                                /// no tolerance, only the rectangle and the surface context after
                                /// thiz.
                                /// </summary>
                                public Func_CheckIntersects CheckIntersects
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_CheckIntersects>(checkIntersectsPtr);
                                    }
                                }
                                /// <summary>
                                /// The delegate this yields expects all six field values after
                                /// thiz, so changing only one field still means reading the other
                                /// five from the same handle and passing them back.
                                /// </summary>
                                public Func_Copy Copy
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                    }
                                }
                                /// <summary>
                                /// Named KotlinEquals so it stays apart from the Equals every
                                /// struct inherits from object; the comparison itself runs only
                                /// when the returned delegate is invoked.
                                /// </summary>
                                public Func_Equals KotlinEquals
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                    }
                                }
                                /// <summary>
                                /// The int comes from the native hash function, not from
                                /// object.GetHashCode on this managed struct.
                                /// </summary>
                                public Func_HashCode KotlinHashCode
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                    }
                                }
                                /// <summary>
                                /// The delegate hands back a handle of the same type as thiz, so
                                /// the rounded values are read from that returned handle.
                                /// </summary>
                                public Func_Round Round
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Round>(roundPtr);
                                    }
                                }
                                /// <summary>
                                /// The delegate yields a raw IntPtr to native text; nothing here
                                /// converts or releases it, so turning it into a string is left to
                                /// the caller.
                                /// </summary>
                                public Func_ToString KotlinToString
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    }
                                }
                                /// <summary>
                                /// U1 makes the marshaller read the result as a single byte, 0
                                /// being false and any other value true, instead of the four-byte
                                /// BOOL it assumes by default; Cdecl has the caller clean the
                                /// stack, matching the native export.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                internal delegate bool Func_CheckHit(Av2foundationIxnorenEllipse__Internal thiz, Av2foundationGeometryVector__Internal pointInAnnotationCoords, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext, float tolerance);
                                /// <summary>
                                /// Arguments are passed in declaration order, so swapping the
                                /// rectangle and context parameters would hand the native function
                                /// the wrong values.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                internal delegate bool Func_CheckIntersects(Av2foundationIxnorenEllipse__Internal thiz, Av2foundationGeometryRectangularArea__Internal rectInAnnotationCoords, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext);
                                /// <summary>
                                /// key is converted to a null-terminated UTF-8 buffer that lives
                                /// only for the call, and a null key reaches native code as a null
                                /// pointer.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate Av2foundationIxnorenEllipse__Internal Func_Copy(Av2foundationIxnorenEllipse__Internal thiz, float width, float height, Av2foundationHelpersColor__Internal fill, Av2foundationStrokeParams__Internal strokeParams, Av2foundationGeometryMatrix__Internal transform, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string key);
                                /// <summary>
                                /// other is typed KotlinAny__Internal, so a handle of that type can
                                /// be compared against thiz; the byte result is decoded as for
                                /// CheckHit.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                internal delegate bool Func_Equals(Av2foundationIxnorenEllipse__Internal thiz, KotlinAny__Internal other);
                                /// <summary>
                                /// The getter signatures take only the handle; this result type
                                /// matches the fill parameter of Func_Copy and Func_IxnorenEllipse,
                                /// so a fetched value can be passed straight back.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate Av2foundationHelpersColor__Internal Func_Get_Fill(Av2foundationIxnorenEllipse__Internal thiz);
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate float Func_Get_Height(Av2foundationIxnorenEllipse__Internal thiz);
                                /// <summary>
                                /// Although key goes in as a marshalled string, it comes back as an
                                /// unconverted IntPtr that the caller must read itself.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Get_Key(Av2foundationIxnorenEllipse__Internal thiz);
                                /// <summary>
                                /// Matches the strokeParams parameter of Func_Copy, so a
                                /// read-then-copy round trip needs no conversion.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate Av2foundationStrokeParams__Internal Func_Get_StrokeParams(Av2foundationIxnorenEllipse__Internal thiz);
                                /// <summary>
                                /// Likewise matches the transform parameter of Func_Copy and the
                                /// constructing entry.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate Av2foundationGeometryMatrix__Internal Func_Get_Transform(Av2foundationIxnorenEllipse__Internal thiz);
                                /// <summary>
                                /// Width and height are plain floats, so no marshalling attribute
                                /// is needed; passing Get_Width(thiz) * 2 as Copy's width, with the
                                /// other getters' results unchanged, requests a copy twice as wide.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate float Func_Get_Width(Av2foundationIxnorenEllipse__Internal thiz);
                                /// <summary>
                                /// int is 32 bits on both sides, so the hash needs no marshalling
                                /// attribute.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(Av2foundationIxnorenEllipse__Internal thiz);
                                /// <summary>
                                /// Takes no thiz; its six parameters are exactly Func_Copy's after
                                /// thiz, in the same order, with key marshalled the same way.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate Av2foundationIxnorenEllipse__Internal Func_IxnorenEllipse(float width, float height, Av2foundationHelpersColor__Internal fill, Av2foundationStrokeParams__Internal strokeParams, Av2foundationGeometryMatrix__Internal transform, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string key);
                                /// <summary>
                                /// decimals is passed by value with no range check on this side, so
                                /// a negative or very large count reaches native code unchanged.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate Av2foundationIxnorenEllipse__Internal Func_Round(Av2foundationIxnorenEllipse__Internal thiz, int decimals);
                                /// <summary>
                                /// Has the same raw-pointer result as Func_Get_Key; conversion is
                                /// the caller's job.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_ToString(Av2foundationIxnorenEllipse__Internal thiz);
                                /// <summary>
                                /// The only signature with no parameters, so it can be called
                                /// without any handle; its IntPtr result is left unconverted.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Type();
                            }
                            internal partial struct IxnorenImageVTable
                            {
                                /// <summary>
                                /// Structs lay out fields sequentially by default, so declaration
                                /// order fixes each slot's offset: equalsPtr is the 22nd pointer,
                                /// at byte 21 × 8 = 168 on a 64-bit process. Reordering, adding or
                                /// removing a field shifts every later slot.
                                /// </summary>
                                private System.IntPtr typePtr;
                                /// <summary>
                                /// Slot for the entry that builds an image from field values
                                /// without an existing handle.
                                /// </summary>
                                private System.IntPtr ixnorenImagePtr;
                                /// <summary>
                                /// The getter slots run in alphabetical order of their names, Alpha
                                /// through Width, as slots 3 to 10; that order must match the
                                /// native table.
                                /// </summary>
                                private System.IntPtr get_AlphaPtr;
                                private System.IntPtr get_ContentTypePtr;
                                private System.IntPtr get_HeightPtr;
                                private System.IntPtr get_ImageBytesPtr;
                                private System.IntPtr get_KeyPtr;
                                private System.IntPtr get_StrokeParamsPtr;
                                private System.IntPtr get_TransformPtr;
                                private System.IntPtr get_WidthPtr;
                                private System.IntPtr checkHitPtr;
                                private System.IntPtr checkIntersectsPtr;
                                /// <summary>
                                /// These eight slots, 13 to 20, sit between checkIntersectsPtr and
                                /// copyPtr; removing them would move copyPtr from slot 21 to slot
                                /// 13 and misread every later entry.
                                /// </summary>
                                private System.IntPtr component1;
                                private System.IntPtr component2;
                                private System.IntPtr component3;
                                private System.IntPtr component4;
                                private System.IntPtr component5;
                                private System.IntPtr component6;
                                private System.IntPtr component7;
                                private System.IntPtr component8;
                                /// <summary>
                                /// copyPtr, equalsPtr, hashCodePtr, roundPtr and toStringPtr fill
                                /// slots 21 to 25, making 25 pointers, or 200 bytes on a 64-bit
                                /// process.
                                /// </summary>
                                private System.IntPtr copyPtr;
                                private System.IntPtr equalsPtr;
                                private System.IntPtr hashCodePtr;
                                private System.IntPtr roundPtr;
                                private System.IntPtr toStringPtr;
                                /// <summary>
                                /// The delegate takes no arguments, so it can be invoked before any
                                /// image handle exists.
                                /// </summary>
                                public Func_Type Type
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    }
                                }
                                /// <summary>
                                /// Invoking this delegate creates an image from eight field values
                                /// with no thiz.
                                /// </summary>
                                public Func_IxnorenImage IxnorenImage
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_IxnorenImage>(ixnorenImagePtr);
                                    }
                                }
                                /// <summary>
                                /// Alpha comes back as a raw float; nothing on this side clamps it.
                                /// </summary>
                                public Func_Get_Alpha Get_Alpha
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Alpha>(get_AlphaPtr);
                                    }
                                }
                                /// <summary>
                                /// Content type comes back as an IntPtr, though Copy and the
                                /// constructing entry take it as a UTF-8 string.
                                /// </summary>
                                public Func_Get_ContentType Get_ContentType
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_ContentType>(get_ContentTypePtr);
                                    }
                                }
                                public Func_Get_Height Get_Height
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Height>(get_HeightPtr);
                                    }
                                }
                                /// <summary>
                                /// Image data is also returned as an IntPtr and passed in as an
                                /// LPUTF8Str string, so it crosses the boundary as text, not as a
                                /// byte array.
                                /// </summary>
                                public Func_Get_ImageBytes Get_ImageBytes
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_ImageBytes>(get_ImageBytesPtr);
                                    }
                                }
                                /// <summary>
                                /// Returns the key as a raw pointer, the same way as the ellipse
                                /// table.
                                /// </summary>
                                public Func_Get_Key Get_Key
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Key>(get_KeyPtr);
                                    }
                                }
                                public Func_Get_StrokeParams Get_StrokeParams
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeParams>(get_StrokeParamsPtr);
                                    }
                                }
                                public Func_Get_Transform Get_Transform
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Transform>(get_TransformPtr);
                                    }
                                }
                                public Func_Get_Width Get_Width
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Width>(get_WidthPtr);
                                    }
                                }
                                /// <summary>
                                /// Same contract as the ellipse CheckHit, but this nested
                                /// Func_CheckHit takes an image handle; the two delegate types are
                                /// distinct and cannot be swapped.
                                /// </summary>
                                public Func_CheckHit CheckHit
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_CheckHit>(checkHitPtr);
                                    }
                                }
                                public Func_CheckIntersects CheckIntersects
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_CheckIntersects>(checkIntersectsPtr);
                                    }
                                }
                                /// <summary>
                                /// Copying needs eight values after thiz, so changing only alpha
                                /// still means reading width, height, image bytes, content type,
                                /// stroke, transform and key, and converting the two
                                /// pointer-returned texts back into strings first.
                                /// </summary>
                                public Func_Copy Copy
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                    }
                                }
                                /// <summary>
                                /// Compares through the native function, separate from
                                /// object.Equals on this struct.
                                /// </summary>
                                public Func_Equals KotlinEquals
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                    }
                                }
                                /// <summary>
                                /// The hash is computed natively for the image handle.
                                /// </summary>
                                public Func_HashCode KotlinHashCode
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                    }
                                }
                                /// <summary>
                                /// The rounded result arrives as a new handle value of the image
                                /// type.
                                /// </summary>
                                public Func_Round Round
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Round>(roundPtr);
                                    }
                                }
                                /// <summary>
                                /// Native text comes back as an unconverted pointer.
                                /// </summary>
                                public Func_ToString KotlinToString
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    }
                                }
                                /// <summary>
                                /// Returns a single byte decoded as bool, 0 being false; argument
                                /// order must match the native export.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                internal delegate bool Func_CheckHit(Av2foundationIxnorenImage__Internal thiz, Av2foundationGeometryVector__Internal pointInAnnotationCoords, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext, float tolerance);
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                internal delegate bool Func_CheckIntersects(Av2foundationIxnorenImage__Internal thiz, Av2foundationGeometryRectangularArea__Internal rectInAnnotationCoords, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext);
                                /// <summary>
                                /// Three parameters use LPUTF8Str, and each gets its own temporary
                                /// UTF-8 buffer for the call, so the image text is converted and
                                /// copied on every Copy.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate Av2foundationIxnorenImage__Internal Func_Copy(Av2foundationIxnorenImage__Internal thiz, float width, float height, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string imageBytes, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string contentType, float alpha, Av2foundationStrokeParams__Internal strokeParams, Av2foundationGeometryMatrix__Internal transform, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string key);
                                /// <summary>
                                /// Takes any KotlinAny__Internal handle as other; the byte result
                                /// is read under the same U1 rule as CheckHit.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                internal delegate bool Func_Equals(Av2foundationIxnorenImage__Internal thiz, KotlinAny__Internal other);
                                /// <summary>
                                /// Plain float result, so no marshalling attribute is needed.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate float Func_Get_Alpha(Av2foundationIxnorenImage__Internal thiz);
                                /// <summary>
                                /// Returns an unconverted pointer rather than the string that the
                                /// constructing entry accepts.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Get_ContentType(Av2foundationIxnorenImage__Internal thiz);
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate float Func_Get_Height(Av2foundationIxnorenImage__Internal thiz);
                                /// <summary>
                                /// Returns the image data as a raw pointer; the caller decides how
                                /// to read it.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Get_ImageBytes(Av2foundationIxnorenImage__Internal thiz);
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Get_Key(Av2foundationIxnorenImage__Internal thiz);
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate Av2foundationStrokeParams__Internal Func_Get_StrokeParams(Av2foundationIxnorenImage__Internal thiz);
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate Av2foundationGeometryMatrix__Internal Func_Get_Transform(Av2foundationIxnorenImage__Internal thiz);
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate float Func_Get_Width(Av2foundationIxnorenImage__Internal thiz);
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(Av2foundationIxnorenImage__Internal thiz);
                                /// <summary>
                                /// Takes no thiz; after it its parameters match Func_Copy's exactly
                                /// and in the same order, so the same eight values serve both.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate Av2foundationIxnorenImage__Internal Func_IxnorenImage(float width, float height, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string imageBytes, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string contentType, float alpha, Av2foundationStrokeParams__Internal strokeParams, Av2foundationGeometryMatrix__Internal transform, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string key);
                                /// <summary>
                                /// decimals crosses unchanged as a 32-bit int with no check on this
                                /// side.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate Av2foundationIxnorenImage__Internal Func_Round(Av2foundationIxnorenImage__Internal thiz, int decimals);
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_ToString(Av2foundationIxnorenImage__Internal thiz);
                                /// <summary>
                                /// Needs no handle; returns a raw pointer.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Type();
                            }

                            internal partial struct IxnorenLineVTable
                            {
                                /// <summary>
                                /// Follows the same layout rule as the image table: 25 pointer
                                /// slots, with the type and constructing entries first.
                                /// </summary>
                                private System.IntPtr typePtr;
                                /// <summary>
                                /// Slot 2, resolved by the IxnorenLine property into the entry that
                                /// builds a line without a handle.
                                /// </summary>
                                private System.IntPtr ixnorenLinePtr;
                                /// <summary>
                                /// Getters run alphabetically from Height to Y2 as slots 3 to 11.
                                /// </summary>
                                private System.IntPtr get_HeightPtr;
                                private System.IntPtr get_KeyPtr;
                                private System.IntPtr get_StrokeParamsPtr;
                                private System.IntPtr get_TransformPtr;
                                private System.IntPtr get_WidthPtr;
                                /// <summary>
                                /// The endpoint getters X1, X2, Y1 and Y2 take slots 8 to 11; all
                                /// four must stay so that checkHitPtr remains at slot 12.
                                /// </summary>
                                private System.IntPtr get_X1Ptr;
                                private System.IntPtr get_X2Ptr;
                                private System.IntPtr get_Y1Ptr;
                                private System.IntPtr get_Y2Ptr;
                                private System.IntPtr checkHitPtr;
                                private System.IntPtr checkIntersectsPtr;
                                /// <summary>
                                /// Seven component slots here against eight in the image table.
                                /// copyPtr still lands at slot 21: 13 earlier slots plus 7
                                /// components here, 12 plus 8 there.
                                /// </summary>
                                private System.IntPtr component1;
                                private System.IntPtr component2;
                                private System.IntPtr component3;
                                private System.IntPtr component4;
                                private System.IntPtr component5;
                                private System.IntPtr component6;
                                private System.IntPtr component7;
                                /// <summary>
                                /// copyPtr through toStringPtr take slots 21 to 25, matching the
                                /// image table from copy onward.
                                /// </summary>
                                private System.IntPtr copyPtr;
                                private System.IntPtr equalsPtr;
                                private System.IntPtr hashCodePtr;
                                private System.IntPtr roundPtr;
                                private System.IntPtr toStringPtr;
                                /// <summary>
                                /// Throws ArgumentNullException if typePtr is IntPtr.Zero; invoking
                                /// the result needs no handle.
                                /// </summary>
                                public Func_Type Type
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    }
                                }
                                /// <summary>
                                /// The property name matches its delegate type, Func_IxnorenLine.
                                /// </summary>
                                public Func_IxnorenLine IxnorenLine
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_IxnorenLine>(ixnorenLinePtr);
                                    }
                                }
                                /// <summary>
                                /// Each read marshals get_HeightPtr into a fresh delegate call
                                /// path.
                                /// </summary>
                                public Func_Get_Height Get_Height
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Height>(get_HeightPtr);
                                    }
                                }
                                /// <summary>
                                /// The key comes back as a raw pointer, as in the other two tables.
                                /// </summary>
                                public Func_Get_Key Get_Key
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Key>(get_KeyPtr);
                                    }
                                }
                                /// <summary>
                                /// Returns the stroke value by value from native code.
                                /// </summary>
                                public Func_Get_StrokeParams Get_StrokeParams
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeParams>(get_StrokeParamsPtr);
                                    }
                                }
                                /// <summary>
                                /// Returns the transform for the line handle passed as thiz.
                                /// </summary>
                                public Func_Get_Transform Get_Transform
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Transform>(get_TransformPtr);
                                    }
                                }
                                /// <summary>
                                /// Width is read from slot 7, right before the endpoint getters.
                                /// </summary>
                                public Func_Get_Width Get_Width
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Width>(get_WidthPtr);
                                    }
                                }
                                /// <summary>
                                /// Wraps slot 8, the first endpoint getter.
                                /// </summary>
                                public Func_Get_X1 Get_X1
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_X1>(get_X1Ptr);
                                    }
                                }
                                /// <summary>
                                /// Wraps slot 9; Y1 and Y2 follow it in the table.
                                /// </summary>
                                public Func_Get_X2 Get_X2
                                {
                                    get
                                    {
                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_X2>(get_X2Ptr);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
