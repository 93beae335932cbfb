/*
 * Describes the tables of native function pointers for the SVG geometry types cubic Bézier,
 * ellipse curve, line, malformed-path exception and move, with one struct per type that mirrors
 * the native table slot by slot. Each table keeps its raw pointers as private nint fields in a
 * fixed sequential order. Public properties turn a slot into a typed Cdecl delegate through
 * Marshal.GetDelegateForFunctionPointer each time they are read. Delegates that act on an object
 * take it as the first parameter, thiz, while constructors and the Type functions take no
 * receiver. The ellipse-curve table carries its companion table inline at its end, so both read
 * from one contiguous block.
 */
namespace CodeGen;
using System.Runtime.InteropServices;
#nullable enable

internal partial struct GalbeVanExportedSymbols__Internal {
    internal partial struct KotlinNamespace {
        internal partial struct RootNamespace {
            internal partial struct ComNamespace {
                internal partial struct DordetorNamespace {
                    internal partial struct Av2foundationNamespace {
                        internal partial struct SvgNamespace {
                            internal partial struct CubicBezierVTable {
                                /// <summary>
                                /// Cdecl must match the convention the native functions were built
                                /// with. On 32-bit x86 a mismatch leaves the stack unbalanced after
                                /// each call; on x64 there is a single convention and the setting
                                /// has no effect.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationGeometryVector__Internal Func_Get_Control2(Av2foundationSvgCubicBezier__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationGeometryVector__Internal Func_Get_End(Av2foundationSvgCubicBezier__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationGeometryVector__Internal Func_Get_Start(Av2foundationSvgCubicBezier__Internal thiz);
                                /// <summary>
                                /// The hash comes back as a plain 32-bit int, so no marshalling
                                /// conversion takes place on return.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(Av2foundationSvgCubicBezier__Internal thiz);
                                /// <summary>
                                /// The result is declared as nint rather than string, so the
                                /// marshaller returns the raw pointer as is, without reading or
                                /// freeing it; turning it into text is left to the caller.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_ToString(Av2foundationSvgCubicBezier__Internal thiz);
                                /// <summary>
                                /// The transformed curve comes back as a separate return value of
                                /// the same curve type, with the matrix passed by value next to the
                                /// receiver.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationSvgCubicBezier__Internal Func_Transform(Av2foundationSvgCubicBezier__Internal thiz, Av2foundationGeometryMatrix__Internal m);
                                /// <summary>
                                /// Type takes no receiver, so it can be called before any curve
                                /// exists.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();
                            }

                            /// <summary>
                            /// Size = 1 only sets a lower bound; the declared fields decide the
                            /// real size. Sequential layout puts each nint slot at index times
                            /// pointer size. On 64-bit that gives typePtr 0, get_CenterPtr 16,
                            /// copyPtr 112, transformPtr 152, and the embedded companion starting
                            /// at 160.
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential, Size = 1)]
                            internal struct EllipseCurveVTable {
                                private nint typePtr;
                                private nint ellipseCurvePtr;
                                private nint get_CenterPtr;
                                private nint get_ClockwisePtr;
                                private nint get_EndAnglePtr;
                                private nint get_RadiiPtr;
                                private nint get_RotationPtr;
                                private nint get_StartAnglePtr;
                                /// <summary>
                                /// The six component slots fill indexes 8 to 13. Removing or
                                /// reordering any of them would shift copyPtr and every later slot,
                                /// so those properties would call the wrong native function.
                                /// </summary>
                                private nint component1;
                                private nint component2;
                                private nint component3;
                                private nint component4;
                                private nint component5;
                                private nint component6;
                                private nint copyPtr;
                                private nint equalsPtr;
                                private nint getPointsPtr;
                                private nint hashCodePtr;
                                private nint toStringPtr;
                                private nint transformPtr;
                                /// <summary>
                                /// The companion is embedded by value, so its three pointers
                                /// continue the same block right after transformPtr: 160, 168 and
                                /// 176 on 64-bit, which makes the whole table 184 bytes.
                                /// </summary>
                                public CompanionVTable companion;

                                /// <summary>
                                /// Each read builds a new delegate from the slot's current value.
                                /// If the slot holds zero, GetDelegateForFunctionPointer throws
                                /// ArgumentNullException instead of returning a delegate.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                public Func_EllipseCurve EllipseCurve => Marshal.GetDelegateForFunctionPointer<Func_EllipseCurve>(ellipseCurvePtr);
                                public Func_Get_Center Get_Center => Marshal.GetDelegateForFunctionPointer<Func_Get_Center>(get_CenterPtr);
                                public Func_Get_Clockwise Get_Clockwise => Marshal.GetDelegateForFunctionPointer<Func_Get_Clockwise>(get_ClockwisePtr);
                                public Func_Get_EndAngle Get_EndAngle => Marshal.GetDelegateForFunctionPointer<Func_Get_EndAngle>(get_EndAnglePtr);
                                public Func_Get_Radii Get_Radii => Marshal.GetDelegateForFunctionPointer<Func_Get_Radii>(get_RadiiPtr);
                                public Func_Get_Rotation Get_Rotation => Marshal.GetDelegateForFunctionPointer<Func_Get_Rotation>(get_RotationPtr);
                                public Func_Get_StartAngle Get_StartAngle => Marshal.GetDelegateForFunctionPointer<Func_Get_StartAngle>(get_StartAnglePtr);
                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                /// <summary>
                                /// The Kotlin prefix keeps these properties apart from the Equals,
                                /// GetHashCode and ToString members that every struct inherits from
                                /// object.
                                /// </summary>
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                public Func_GetPoints GetPoints => Marshal.GetDelegateForFunctionPointer<Func_GetPoints>(getPointsPtr);
                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                public Func_Transform Transform => Marshal.GetDelegateForFunctionPointer<Func_Transform>(transformPtr);

                                /// <summary>
                                /// Three slots, 24 bytes on 64-bit. The same Size = 1 rule applies,
                                /// so the real size comes from the fields.
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential, Size = 1)]
                                internal struct CompanionVTable {
                                    private nint typePtr;
                                    private nint instancePtr;
                                    private nint getPointsPtr;

                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    /// <summary>
                                    /// The companion GetPoints below needs a companion value as its
                                    /// thiz, and Instance is the function in this table that
                                    /// returns one, so it has to be called first.
                                    /// </summary>
                                    public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                    public Func_GetPoints GetPoints => Marshal.GetDelegateForFunctionPointer<Func_GetPoints>(getPointsPtr);

                                    /// <summary>
                                    /// This form takes the full ellipse description directly plus a
                                    /// divisions count, with clockwise sent as a single byte. Its
                                    /// result is a list handle rather than a managed collection.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_GetPoints(Av2foundationSvgEllipseCurveCompanion__Internal thiz, Av2foundationGeometryVector__Internal center, Av2foundationGeometryVector__Internal radii, float startAngle, float endAngle, [MarshalAs(UnmanagedType.U1)] bool clockwise, float rotation, int divisions);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationSvgEllipseCurveCompanion__Internal Func_Instance();
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }

                                /// <summary>
                                /// Copy receives the existing curve together with all six values
                                /// and returns a curve built from them. Every argument must be
                                /// supplied, because the delegate has no optional parameters.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationSvgEllipseCurve__Internal Func_Copy(Av2foundationSvgEllipseCurve__Internal thiz, Av2foundationGeometryVector__Internal center, Av2foundationGeometryVector__Internal radii, float startAngle, float endAngle, [MarshalAs(UnmanagedType.U1)] bool clockwise, float rotation);
                                /// <summary>
                                /// The constructor takes the same six values as Copy but has no
                                /// thiz, because no curve exists yet.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationSvgEllipseCurve__Internal Func_EllipseCurve(Av2foundationGeometryVector__Internal center, Av2foundationGeometryVector__Internal radii, float startAngle, float endAngle, [MarshalAs(UnmanagedType.U1)] bool clockwise, float rotation);
                                /// <summary>
                                /// UnmanagedType.U1 marshals the result as one byte, not the
                                /// default four-byte Windows BOOL. Typing other as
                                /// KotlinAny__Internal lets any object be compared, not only
                                /// another curve.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(Av2foundationSvgEllipseCurve__Internal thiz, KotlinAny__Internal other);
                                /// <summary>
                                /// Unlike the companion version, this takes only divisions; center,
                                /// radii, angles, direction and rotation come from thiz.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinCollectionsList__Internal Func_GetPoints(Av2foundationSvgEllipseCurve__Internal thiz, int divisions);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationGeometryVector__Internal Func_Get_Center(Av2foundationSvgEllipseCurve__Internal thiz);
                                /// <summary>
                                /// This uses the same one-byte boolean marshalling as Func_Equals.
                                /// Without it, the upper three bytes of a four-byte read could hold
                                /// garbage.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Get_Clockwise(Av2foundationSvgEllipseCurve__Internal thiz);
                                /// <summary>
                                /// The angles and the rotation come back as raw floats, and no
                                /// conversion is applied on this side.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate float Func_Get_EndAngle(Av2foundationSvgEllipseCurve__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationGeometryVector__Internal Func_Get_Radii(Av2foundationSvgEllipseCurve__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate float Func_Get_Rotation(Av2foundationSvgEllipseCurve__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate float Func_Get_StartAngle(Av2foundationSvgEllipseCurve__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(Av2foundationSvgEllipseCurve__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_ToString(Av2foundationSvgEllipseCurve__Internal thiz);
                                /// <summary>
                                /// Returns a curve of the same type after applying matrix m, with
                                /// the same shape as the cubic Bézier Transform.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationSvgEllipseCurve__Internal Func_Transform(Av2foundationSvgEllipseCurve__Internal thiz, Av2foundationGeometryMatrix__Internal m);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();
                            }

                            /// <summary>
                            /// Twelve slots: on 64-bit, typePtr is at 0, get_EndPtr at 16,
                            /// component1 and component2 at 32 and 40, copyPtr at 48, and
                            /// transformPtr at 88, for 96 bytes in total.
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential, Size = 1)]
                            internal struct LineVTable {
                                private nint typePtr;
                                private nint linePtr;
                                private nint get_EndPtr;
                                private nint get_StartPtr;
                                /// <summary>
                                /// These two slots keep copyPtr at index 6. Dropping either of them
                                /// would move every later property onto the wrong function.
                                /// </summary>
                                private nint component1;
                                private nint component2;
                                private nint copyPtr;
                                private nint equalsPtr;
                                private nint getPointsPtr;
                                private nint hashCodePtr;
                                private nint toStringPtr;
                                private nint transformPtr;

                                /// <summary>
                                /// As in the ellipse table, each access creates a fresh delegate,
                                /// and a zero slot throws rather than yielding a callable delegate.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                public Func_Line Line => Marshal.GetDelegateForFunctionPointer<Func_Line>(linePtr);
                                public Func_Get_End Get_End => Marshal.GetDelegateForFunctionPointer<Func_Get_End>(get_EndPtr);
                                public Func_Get_Start Get_Start => Marshal.GetDelegateForFunctionPointer<Func_Get_Start>(get_StartPtr);
                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                public Func_GetPoints GetPoints => Marshal.GetDelegateForFunctionPointer<Func_GetPoints>(getPointsPtr);
                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                public Func_Transform Transform => Marshal.GetDelegateForFunctionPointer<Func_Transform>(transformPtr);

                                /// <summary>
                                /// Line Copy takes the receiver plus a new start and end, and
                                /// returns a line built from those two vectors.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationSvgLine__Internal Func_Copy(Av2foundationSvgLine__Internal thiz, Av2foundationGeometryVector__Internal start, Av2foundationGeometryVector__Internal end);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(Av2foundationSvgLine__Internal thiz, KotlinAny__Internal other);
                                /// <summary>
                                /// The point count is chosen by divisions, and the list is produced
                                /// on the native side and returned as a handle.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinCollectionsList__Internal Func_GetPoints(Av2foundationSvgLine__Internal thiz, int divisions);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationGeometryVector__Internal Func_Get_End(Av2foundationSvgLine__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationGeometryVector__Internal Func_Get_Start(Av2foundationSvgLine__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(Av2foundationSvgLine__Internal thiz);
                                /// <summary>
                                /// The constructor takes start before end, the same order as Copy,
                                /// and needs no existing line.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationSvgLine__Internal Func_Line(Av2foundationGeometryVector__Internal start, Av2foundationGeometryVector__Internal end);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_ToString(Av2foundationSvgLine__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationSvgLine__Internal Func_Transform(Av2foundationSvgLine__Internal thiz, Av2foundationGeometryMatrix__Internal m);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();
                            }

                            /// <summary>
                            /// Two slots, typePtr at 0 and malformedPathExceptionPtr at
                            /// pointer-size offset, give a 16-byte table on 64-bit.
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential, Size = 1)]
                            internal struct MalformedPathExceptionVTable {
                                private nint typePtr;
                                private nint malformedPathExceptionPtr;

                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                public Func_MalformedPathException MalformedPathException => Marshal.GetDelegateForFunctionPointer<Func_MalformedPathException>(malformedPathExceptionPtr);

                                /// <summary>
                                /// LPUTF8Str makes the marshaller pass message as a null-terminated
                                /// UTF-8 copy that is valid only during the call; a null string
                                /// goes across as a null pointer.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationSvgMalformedPathException__Internal Func_MalformedPathException([MarshalAs(UnmanagedType.LPUTF8Str)] string message);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();
                            }

                            [StructLayout(LayoutKind.Sequential, Size = 1)]
                            internal partial struct MoveVTable {
                                /// <summary>
                                /// Ten slots on 64-bit: typePtr 0, movePtr 8, get_ToPtr 16,
                                /// component1 24, copyPtr 32, and on up to transformPtr at 72. The
                                /// order has to match the native table exactly.
                                /// </summary>
                                private nint typePtr;
                                private nint movePtr;
                                private nint get_ToPtr;
                                /// <summary>
                                /// This single component slot keeps copyPtr at index 4, so the
                                /// later pointers line up with their native counterparts.
                                /// </summary>
                                private nint component1;
                                private nint copyPtr;
                                private nint equalsPtr;
                                private nint getPointsPtr;
                                private nint hashCodePtr;
                                private nint toStringPtr;
                                private nint transformPtr;

                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                /// <summary>
                                /// Move reads the second slot, at offset 8 on 64-bit. Like the
                                /// other properties, it throws if that slot is zero.
                                /// </summary>
                                public Func_Move Move => Marshal.GetDelegateForFunctionPointer<Func_Move>(movePtr);
                            }
                        }
                    }
                }
            }
        }
    }
}
