/*
 * Declares cdecl delegate types that match the native entry points of a two-dimensional vector
 * type, of its companion object, and of a set of parameterless getters in the enclosing namespace,
 * so that raw function pointers can be called from managed code. The companion's properties turn
 * the struct's stored pointer fields into callable delegates through
 * Marshal.GetDelegateForFunctionPointer each time they are read. Instance delegates take the
 * receiving vector explicitly as their first thiz argument, and companion delegates take the
 * companion value the same way. Values cross the boundary as the __Internal structs passed by
 * value, numbers as plain float, int or double, and some results as raw IntPtr. Because the
 * structs are partial, each can also have members declared elsewhere.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct Av2foundationNamespace {
                            internal partial struct GeometryNamespace {
                                internal partial struct VectorVTable {
                                    internal partial struct CompanionVTable {
                                        /// <summary>
                                        /// Each read builds a delegate over serializerPtr, so the
                                        /// field must hold a non-zero pointer to a function with
                                        /// exactly Func_Serializer's signature. A zero pointer
                                        /// makes GetDelegateForFunctionPointer throw
                                        /// ArgumentNullException, and a wrong signature cannot be
                                        /// detected by the marshaller. The resulting delegate still
                                        /// needs the companion value as its thiz argument.
                                        /// </summary>
                                        public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);

                                        /// <summary>
                                        /// The four UnitDiagonal properties share one signature.
                                        /// Wrapping unitDiagonalQ2Ptr in Func_UnitDiagonalQ1 would
                                        /// still compile and would call the wrong native function,
                                        /// so each field must stay paired with the property of the
                                        /// same name.
                                        /// </summary>
                                        public Func_UnitDiagonalQ1 UnitDiagonalQ1 => Marshal.GetDelegateForFunctionPointer<Func_UnitDiagonalQ1>(unitDiagonalQ1Ptr);

                                        public Func_UnitDiagonalQ2 UnitDiagonalQ2 => Marshal.GetDelegateForFunctionPointer<Func_UnitDiagonalQ2>(unitDiagonalQ2Ptr);

                                        public Func_UnitDiagonalQ3 UnitDiagonalQ3 => Marshal.GetDelegateForFunctionPointer<Func_UnitDiagonalQ3>(unitDiagonalQ3Ptr);

                                        public Func_UnitDiagonalQ4 UnitDiagonalQ4 => Marshal.GetDelegateForFunctionPointer<Func_UnitDiagonalQ4>(unitDiagonalQ4Ptr);

                                        /// <summary>
                                        /// UnitX, UnitY and Zero follow the same pattern as the
                                        /// diagonal properties: each reads its own pointer field
                                        /// and returns a new delegate over it, which is invoked
                                        /// with the companion value.
                                        /// </summary>
                                        public Func_UnitX UnitX => Marshal.GetDelegateForFunctionPointer<Func_UnitX>(unitXPtr);

                                        public Func_UnitY UnitY => Marshal.GetDelegateForFunctionPointer<Func_UnitY>(unitYPtr);

                                        public Func_Zero Zero => Marshal.GetDelegateForFunctionPointer<Func_Zero>(zeroPtr);

                                        /// <summary>
                                        /// The points travel as one list struct rather than as a
                                        /// pointer plus a count, so this signature passes no
                                        /// separate size. The result comes back as a
                                        /// single-precision float.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_CalculateLength(Av2foundationGeometryVectorCompanion__Internal thiz, KotlinCollectionsList__Internal points);

                                        /// <summary>
                                        /// Deserialize and Serialize form a pair over the same
                                        /// vector struct. Deserialize takes a decoder handle and
                                        /// returns a vector by value, while Serialize takes an
                                        /// encoder handle plus the value and returns nothing.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryVector__Internal Func_Deserialize(Av2foundationGeometryVectorCompanion__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                        /// <summary>
                                        /// Takes only the companion and hands back the descriptor
                                        /// struct by value. No decoder or encoder is involved.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationGeometryVectorCompanion__Internal thiz);

                                        /// <summary>
                                        /// This constant comes back as float, while Func_Get_Tau
                                        /// further down returns double. Each delegate must keep the
                                        /// width the native function really returns, or the return
                                        /// value is read with the wrong size.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Sqrt_Two_Inverse(Av2foundationGeometryVectorCompanion__Internal thiz);

                                        /// <summary>
                                        /// This is the only companion delegate with no parameters.
                                        /// Its result has the companion type that every other
                                        /// companion delegate here takes as thiz, so it is the way
                                        /// to obtain that first argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryVectorCompanion__Internal Func_Instance();

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(Av2foundationGeometryVectorCompanion__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationGeometryVector__Internal value);

                                        /// <summary>
                                        /// Returns the serializer struct for the companion. The
                                        /// Serializer property above is the member that wraps a
                                        /// pointer in this type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationGeometryVectorCompanion__Internal thiz);

                                        /// <summary>
                                        /// Both Func_Type delegates in this file take no receiver
                                        /// and return a raw IntPtr, so the marshaller does no
                                        /// conversion or freeing of the result. This one and the
                                        /// one nested in VectorVTable are distinct types, because
                                        /// each is scoped to its own struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// Each UnitDiagonal delegate takes only the companion and
                                        /// returns a vector by value. Their signatures are
                                        /// identical, yet they are separate types, and C# does not
                                        /// convert one delegate type to another.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryVector__Internal Func_UnitDiagonalQ1(Av2foundationGeometryVectorCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryVector__Internal Func_UnitDiagonalQ2(Av2foundationGeometryVectorCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryVector__Internal Func_UnitDiagonalQ3(Av2foundationGeometryVectorCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryVector__Internal Func_UnitDiagonalQ4(Av2foundationGeometryVectorCompanion__Internal thiz);

                                        /// <summary>
                                        /// UnitX, UnitY and Zero have the same shape as the
                                        /// diagonal delegates: the companion goes in and a vector
                                        /// struct comes out by value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryVector__Internal Func_UnitX(Av2foundationGeometryVectorCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryVector__Internal Func_UnitY(Av2foundationGeometryVectorCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryVector__Internal Func_Zero(Av2foundationGeometryVectorCompanion__Internal thiz);
                                    }

                                    /// <summary>
                                    /// Instance delegates pass the receiver as thiz and the other
                                    /// operand second, so the argument order must match the native
                                    /// function. Add and Plus share one signature but are distinct
                                    /// types, so each pointer needs the type it was declared with.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Add(Av2foundationGeometryVector__Internal thiz, Av2foundationGeometryVector__Internal v);

                                    /// <summary>
                                    /// AddX and AddY take one float applied to a single component,
                                    /// instead of a second vector.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_AddX(Av2foundationGeometryVector__Internal thiz, float value);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_AddY(Av2foundationGeometryVector__Internal thiz, float value);

                                    /// <summary>
                                    /// AngleBetween and DegreeAngleBetween have identical
                                    /// signatures, both returning float. The only thing that tells
                                    /// them apart is which native pointer is wrapped.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_AngleBetween(Av2foundationGeometryVector__Internal thiz, Av2foundationGeometryVector__Internal v);

                                    /// <summary>
                                    /// Copy takes x and y explicitly together with the receiver.
                                    /// Func_Vector further down builds a vector from the same two
                                    /// floats without any receiver.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Copy(Av2foundationGeometryVector__Internal thiz, float x, float y);

                                    /// <summary>
                                    /// Cross returns a scalar float rather than a vector, the form
                                    /// a two-dimensional cross product takes.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Cross(Av2foundationGeometryVector__Internal thiz, Av2foundationGeometryVector__Internal v);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_DegreeAngleBetween(Av2foundationGeometryVector__Internal thiz, Av2foundationGeometryVector__Internal v);

                                    /// <summary>
                                    /// DistanceTo and SqrDistanceTo both take two vectors and
                                    /// return float, so confusing their pointers would go unnoticed
                                    /// at compile time.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_DistanceTo(Av2foundationGeometryVector__Internal thiz, Av2foundationGeometryVector__Internal v);

                                    /// <summary>
                                    /// Div and Divide share the signature (thiz, float s). No
                                    /// managed check stands between caller and native code, so a
                                    /// zero s reaches the native side as it is.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Div(Av2foundationGeometryVector__Internal thiz, float s);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Divide(Av2foundationGeometryVector__Internal thiz, float s);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Dot(Av2foundationGeometryVector__Internal thiz, Av2foundationGeometryVector__Internal v);

                                    /// <summary>
                                    /// Equals and IsZero are the two bool-returning delegates, and
                                    /// both use U1. Default bool marshaling reads a four-byte
                                    /// value, whereas U1 reads one byte, so stray upper bits cannot
                                    /// turn false into true. The other parameter is any object
                                    /// handle, not only a vector.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationGeometryVector__Internal thiz, KotlinAny__Internal other);

                                    /// <summary>
                                    /// FlipX and FlipY take only the receiver and return a new
                                    /// vector struct by value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_FlipX(Av2foundationGeometryVector__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_FlipY(Av2foundationGeometryVector__Internal thiz);

                                    /// <summary>
                                    /// Get_Angle, Get_X and Get_Y are property getters. Each takes
                                    /// only thiz and returns a float.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_Angle(Av2foundationGeometryVector__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_X(Av2foundationGeometryVector__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_Y(Av2foundationGeometryVector__Internal thiz);

                                    /// <summary>
                                    /// Returns a 32-bit int, which matches C# int on every
                                    /// platform. No conversion is needed.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationGeometryVector__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Horizontal(Av2foundationGeometryVector__Internal thiz);

                                    /// <summary>
                                    /// Uses the same one-byte return marshaling as Equals, for the
                                    /// same reason.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_IsZero(Av2foundationGeometryVector__Internal thiz);

                                    /// <summary>
                                    /// Magnitude and SqrMagnitude both return float from the
                                    /// receiver alone.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Magnitude(Av2foundationGeometryVector__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Minus(Av2foundationGeometryVector__Internal thiz, Av2foundationGeometryVector__Internal v);

                                    /// <summary>
                                    /// Negate, NegateX, NegateY and UnaryMinus all map thiz to a
                                    /// new vector. Only the wrapped pointer decides which one runs.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Negate(Av2foundationGeometryVector__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_NegateX(Av2foundationGeometryVector__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_NegateY(Av2foundationGeometryVector__Internal thiz);

                                    /// <summary>
                                    /// PerpendicularCounterClockwise and PerpendicularLine share
                                    /// this same vector-to-vector signature.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_PerpendicularCounterClockwise(Av2foundationGeometryVector__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_PerpendicularLine(Av2foundationGeometryVector__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Plus(Av2foundationGeometryVector__Internal thiz, Av2foundationGeometryVector__Internal v);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_ProjectOnto(Av2foundationGeometryVector__Internal thiz, Av2foundationGeometryVector__Internal v);

                                    /// <summary>
                                    /// Returns the quadrant struct by value rather than an int, so
                                    /// its layout must match the native return type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryQuadrant__Internal Func_Quadrant(Av2foundationGeometryVector__Internal thiz);

                                    /// <summary>
                                    /// Angle comes before origin, and the native function must take
                                    /// them in that order. Rotate90, Rotate180 and Rotate270 below
                                    /// need no angle or origin.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Rotate(Av2foundationGeometryVector__Internal thiz, float angle, Av2foundationGeometryVector__Internal origin);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Rotate180(Av2foundationGeometryVector__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Rotate270(Av2foundationGeometryVector__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Rotate90(Av2foundationGeometryVector__Internal thiz);

                                    /// <summary>
                                    /// The decimals argument is marshaled as a 32-bit int.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Round(Av2foundationGeometryVector__Internal thiz, int decimals);

                                    /// <summary>
                                    /// Scale and Times both take (thiz, float s) and return a
                                    /// vector. They stay separate types for the same reason as Div
                                    /// and Divide.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Scale(Av2foundationGeometryVector__Internal thiz, float s);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Sign(Av2foundationGeometryVector__Internal thiz);

                                    /// <summary>
                                    /// SqrDistanceTo and SqrMagnitude return float like their
                                    /// non-squared counterparts.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_SqrDistanceTo(Av2foundationGeometryVector__Internal thiz, Av2foundationGeometryVector__Internal v);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_SqrMagnitude(Av2foundationGeometryVector__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Subtract(Av2foundationGeometryVector__Internal thiz, Av2foundationGeometryVector__Internal v);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Times(Av2foundationGeometryVector__Internal thiz, float s);

                                    /// <summary>
                                    /// Returning IntPtr means the marshaller neither builds a
                                    /// managed string nor frees anything. Reading the pointer, and
                                    /// any release, are left to the caller.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(Av2foundationGeometryVector__Internal thiz);

                                    /// <summary>
                                    /// The matrix struct is passed by value after the receiver.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Transform(Av2foundationGeometryVector__Internal thiz, Av2foundationGeometryMatrix__Internal m);

                                    /// <summary>
                                    /// Same shape as the companion's Func_Type: no receiver and a
                                    /// raw IntPtr result. It does not clash with that one, because
                                    /// each is nested in its own struct.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                    /// <summary>
                                    /// UnaryMinus and Unit take only thiz and return a vector by
                                    /// value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_UnaryMinus(Av2foundationGeometryVector__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Unit(Av2foundationGeometryVector__Internal thiz);

                                    /// <summary>
                                    /// Unlike every other VectorVTable delegate except Func_Type,
                                    /// this one has no thiz. It builds a vector directly from x and
                                    /// y.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Vector(float x, float y);

                                    /// <summary>
                                    /// Vertical and Horizontal share this receiver-only signature.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Vertical(Av2foundationGeometryVector__Internal thiz);
                                }
                            }

                            /// <summary>
                            /// The namespace-level getters take no arguments and return values
                            /// straight from native code. Their return types differ (float, int,
                            /// double, IntPtr and a set struct), so each delegate must use the
                            /// exact one its native function returns.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate float Func_Get_Arrow_Marker_Line_Overlap();

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate float Func_Get_Dash_Line_Scale_Factor();

                            /// <summary>
                            /// Get_Gif, Get_Jpeg and Get_Png return raw IntPtr. Any conversion of
                            /// the result happens in the caller, not in the marshaller.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate IntPtr Func_Get_Gif();

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate IntPtr Func_Get_Jpeg();

                            /// <summary>
                            /// Declared to return float, so the wrapped function must return a
                            /// single-precision value.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate float Func_Get_Max_Image_Bytes_Length();

                            /// <summary>
                            /// Get_Max_Variable_Points and Get_Points_Per_Inch both return a 32-bit
                            /// int.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate int Func_Get_Max_Variable_Points();

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate float Func_Get_Other_Marker_Line_Overlap();

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate IntPtr Func_Get_Png();

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate int Func_Get_Points_Per_Inch();

                            /// <summary>
                            /// Func_Get_Tau is the only delegate in this file that returns double.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate double Func_Get_Tau();

                            /// <summary>
                            /// Returns the hash-set struct by value, and the caller works with that
                            /// handle.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate KotlinCollectionsHashSet__Internal Func_Get_Valid_Image_Content_Types();
                        }
                    }
                }
            }
        }
    }
}
