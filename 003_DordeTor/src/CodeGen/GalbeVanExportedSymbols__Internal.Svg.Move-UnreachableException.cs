/*
 * Turns tables of native function pointers into typed .NET delegates that managed code can call.
 * Each vtable struct holds IntPtr slots, and each matching property wraps one slot with
 * Marshal.GetDelegateForFunctionPointer whenever it is read. The nested delegate types fix the
 * Cdecl signature used for that call. Most entries take the native receiver, named thiz, as their
 * first argument, while the Type entries and the entries named after their struct take no
 * receiver. A slot must hold a valid function pointer before its property is read, and the
 * struct's field order decides which table slot each name reads.
 */
using System;
using System.Runtime.CompilerServices;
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
                            internal partial struct SvgNamespace
                            {
                                internal partial struct MoveVTable
                                {
                                    /// <summary>
                                    /// Reads get_ToPtr and wraps it as Func_Get_To each time the
                                    /// property is read, so callers that invoke the accessor in a
                                    /// loop can keep the returned delegate instead of reading the
                                    /// property again.
                                    /// </summary>
                                    public Func_Get_To Get_To => Marshal.GetDelegateForFunctionPointer<Func_Get_To>(get_ToPtr);

                                    /// <summary>
                                    /// Wraps copyPtr. The resulting Func_Copy takes an existing
                                    /// receiver and a vector and returns a struct of the same
                                    /// receiver type.
                                    /// </summary>
                                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                    /// <summary>
                                    /// Named KotlinEquals rather than Equals so it does not hide
                                    /// object.Equals on the struct. The other argument is typed
                                    /// KotlinAny__Internal, so any handle of that type can be
                                    /// compared with the receiver.
                                    /// </summary>
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                    /// <summary>
                                    /// Wraps getPointsPtr. The delegate takes an int divisions
                                    /// argument and returns a KotlinCollectionsList__Internal
                                    /// handle rather than a managed collection.
                                    /// </summary>
                                    public Func_GetPoints GetPoints => Marshal.GetDelegateForFunctionPointer<Func_GetPoints>(getPointsPtr);

                                    /// <summary>
                                    /// Named KotlinHashCode so it does not clash with
                                    /// object.GetHashCode. It returns the native int result
                                    /// unchanged.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                    /// <summary>
                                    /// Wraps toStringPtr. The delegate returns a raw IntPtr, so the
                                    /// caller must turn it into a managed string.
                                    /// </summary>
                                    public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                    /// <summary>
                                    /// Wraps transformPtr. For this table the transform result is
                                    /// typed as Av2foundationSvgCommand__Internal, not as the Move
                                    /// receiver type.
                                    /// </summary>
                                    public Func_Transform Transform => Marshal.GetDelegateForFunctionPointer<Func_Transform>(transformPtr);

                                    /// <summary>
                                    /// Cdecl has the caller clean up the stack. On 32-bit x86 a
                                    /// convention that does not match the native function corrupts
                                    /// the stack after the call.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationSvgMove__Internal Func_Copy(Av2foundationSvgMove__Internal thiz, Av2foundationGeometryVector__Internal to);

                                    /// <summary>
                                    /// U1 marshals the result as a one-byte bool. Without it the
                                    /// default four-byte BOOL would also read three bytes the
                                    /// native side never set, and any nonzero garbage there would
                                    /// read as true.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return:MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationSvgMove__Internal thiz, KotlinAny__Internal other);

                                    /// <summary>
                                    /// The divisions count passes through unchecked. Zero or
                                    /// negative values reach native code exactly as given.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_GetPoints(Av2foundationSvgMove__Internal thiz, int divisions);

                                    /// <summary>
                                    /// Getter delegate: it takes only the receiver and returns a
                                    /// vector struct by value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Get_To(Av2foundationSvgMove__Internal thiz);

                                    /// <summary>
                                    /// Returns a plain 32-bit int, so the native side must use the
                                    /// same width.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationSvgMove__Internal thiz);

                                    /// <summary>
                                    /// Takes no thiz, only a vector, and returns a Move struct, so
                                    /// it can produce a value without an existing instance.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationSvgMove__Internal Func_Move(Av2foundationGeometryVector__Internal to);

                                    /// <summary>
                                    /// Returning IntPtr instead of string keeps the marshaller from
                                    /// reading or freeing the native buffer itself. The caller
                                    /// decides how to convert it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_ToString(Av2foundationSvgMove__Internal thiz);

                                    /// <summary>
                                    /// The matrix struct is passed by value, and the result is the
                                    /// general command type rather than
                                    /// Av2foundationSvgMove__Internal.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationSvgCommand__Internal Func_Transform(Av2foundationSvgMove__Internal thiz, Av2foundationGeometryMatrix__Internal m);

                                    /// <summary>
                                    /// Takes no arguments and returns a pointer, so the type entry
                                    /// can be looked up without any instance.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                }

                                /// <summary>
                                /// Structs use sequential layout by default, so these IntPtr fields
                                /// follow one another in declaration order. Moving a field shifts
                                /// every later name onto a different table slot.
                                /// </summary>
                                internal struct PathBoundingBoxVTable
                                {
                                    /// <summary>
                                    /// First slot of the table. Each pointer field is followed by
                                    /// the property that wraps it.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    /// <summary>
                                    /// Marshal.GetDelegateForFunctionPointer throws
                                    /// ArgumentNullException if typePtr is zero, so a table that
                                    /// was never filled fails here instead of inside native code.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    /// <summary>
                                    /// Second slot: the entry named after the struct.
                                    /// </summary>
                                    private IntPtr pathBoundingBoxPtr;
                                    /// <summary>
                                    /// Func_PathBoundingBox takes no receiver and returns a
                                    /// bounding-box struct, so callers can get one without an
                                    /// existing instance.
                                    /// </summary>
                                    public Func_PathBoundingBox PathBoundingBox => Marshal.GetDelegateForFunctionPointer<Func_PathBoundingBox>(pathBoundingBoxPtr);

                                    /// <summary>
                                    /// The add entries that follow feed geometry into an existing
                                    /// bounding box, each through its own slot.
                                    /// </summary>
                                    private IntPtr addArcPtr;
                                    public Func_AddArc AddArc => Marshal.GetDelegateForFunctionPointer<Func_AddArc>(addArcPtr);

                                    private IntPtr addBezierCurvePtr;
                                    public Func_AddBezierCurve AddBezierCurve => Marshal.GetDelegateForFunctionPointer<Func_AddBezierCurve>(addBezierCurvePtr);

                                    private IntPtr addEllipseCurvePtr;
                                    public Func_AddEllipseCurve AddEllipseCurve => Marshal.GetDelegateForFunctionPointer<Func_AddEllipseCurve>(addEllipseCurvePtr);

                                    private IntPtr addPointPtr;
                                    public Func_AddPoint AddPoint => Marshal.GetDelegateForFunctionPointer<Func_AddPoint>(addPointPtr);

                                    private IntPtr addQuadraticCurvePtr;
                                    public Func_AddQuadraticCurve AddQuadraticCurve => Marshal.GetDelegateForFunctionPointer<Func_AddQuadraticCurve>(addQuadraticCurvePtr);

                                    private IntPtr asRectPtr;
                                    public Func_AsRect AsRect => Marshal.GetDelegateForFunctionPointer<Func_AsRect>(asRectPtr);

                                    /// <summary>
                                    /// Returns void, so any change happens on the native side
                                    /// through thiz, and the arc struct is passed by value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_AddArc(Av2foundationSvgPathBoundingBox__Internal thiz, Av2foundationSvgArc__Internal arc);

                                    /// <summary>
                                    /// The four vectors are passed in the order start, control1,
                                    /// control2, end. The native function must declare them in that
                                    /// same order, since Cdecl passes them by position.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_AddBezierCurve(Av2foundationSvgPathBoundingBox__Internal thiz, Av2foundationGeometryVector__Internal start, Av2foundationGeometryVector__Internal control1, Av2foundationGeometryVector__Internal control2, Av2foundationGeometryVector__Internal end);

                                    /// <summary>
                                    /// Takes an ellipse-curve struct by value, like AddArc takes
                                    /// its arc.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_AddEllipseCurve(Av2foundationSvgPathBoundingBox__Internal thiz, Av2foundationSvgEllipseCurve__Internal curve);

                                    /// <summary>
                                    /// Adds a single vector p. It is the simplest of the add
                                    /// entries and has no curve parameters.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_AddPoint(Av2foundationSvgPathBoundingBox__Internal thiz, Av2foundationGeometryVector__Internal p);

                                    /// <summary>
                                    /// Three vectors in the order start, control, end. The native
                                    /// function must declare them in that same order.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_AddQuadraticCurve(Av2foundationSvgPathBoundingBox__Internal thiz, Av2foundationGeometryVector__Internal start, Av2foundationGeometryVector__Internal control, Av2foundationGeometryVector__Internal end);

                                    /// <summary>
                                    /// Reads the box back as an
                                    /// Av2foundationGeometryRectangularArea__Internal value,
                                    /// returned by value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryRectangularArea__Internal Func_AsRect(Av2foundationSvgPathBoundingBox__Internal thiz);

                                    /// <summary>
                                    /// Takes no receiver, matching the PathBoundingBox property
                                    /// above.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationSvgPathBoundingBox__Internal Func_PathBoundingBox();

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                }

                                /// <summary>
                                /// Sequential layout again ties each field to a fixed table
                                /// position. The calc, copy and object-method slots come after the
                                /// three accessor slots.
                                /// </summary>
                                internal struct QuadraticBezierVTable
                                {
                                    /// <summary>
                                    /// First slot, holding the type entry.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    /// <summary>
                                    /// Slot for the three-vector entry that takes no receiver. Its
                                    /// delegate is Func_QuadraticBezier, declared below.
                                    /// </summary>
                                    private IntPtr quadraticBezierPtr;
                                    public Func_QuadraticBezier QuadraticBezier => Marshal.GetDelegateForFunctionPointer<Func_QuadraticBezier>(quadraticBezierPtr);

                                    /// <summary>
                                    /// The three getter slots return the control, end and start
                                    /// vectors by value.
                                    /// </summary>
                                    private IntPtr get_ControlPtr;
                                    public Func_Get_Control Get_Control => Marshal.GetDelegateForFunctionPointer<Func_Get_Control>(get_ControlPtr);

                                    private IntPtr get_EndPtr;
                                    public Func_Get_End Get_End => Marshal.GetDelegateForFunctionPointer<Func_Get_End>(get_EndPtr);

                                    private IntPtr get_StartPtr;
                                    public Func_Get_Start Get_Start => Marshal.GetDelegateForFunctionPointer<Func_Get_Start>(get_StartPtr);

                                    /// <summary>
                                    /// Slot for the four-float entry: t followed by p0, p1 and p2.
                                    /// </summary>
                                    private IntPtr calcQuadraticBezierPtr;
                                    public Func_CalcQuadraticBezier CalcQuadraticBezier => Marshal.GetDelegateForFunctionPointer<Func_CalcQuadraticBezier>(calcQuadraticBezierPtr);

                                    /// <summary>
                                    /// The P0, P1 and P2 variants each take t and a single float p,
                                    /// rather than three values like CalcQuadraticBezier.
                                    /// </summary>
                                    private IntPtr calcQuadraticBezierP0Ptr;
                                    public Func_CalcQuadraticBezierP0 CalcQuadraticBezierP0 => Marshal.GetDelegateForFunctionPointer<Func_CalcQuadraticBezierP0>(calcQuadraticBezierP0Ptr);

                                    private IntPtr calcQuadraticBezierP1Ptr;
                                    public Func_CalcQuadraticBezierP1 CalcQuadraticBezierP1 => Marshal.GetDelegateForFunctionPointer<Func_CalcQuadraticBezierP1>(calcQuadraticBezierP1Ptr);

                                    private IntPtr calcQuadraticBezierP2Ptr;
                                    public Func_CalcQuadraticBezierP2 CalcQuadraticBezierP2 => Marshal.GetDelegateForFunctionPointer<Func_CalcQuadraticBezierP2>(calcQuadraticBezierP2Ptr);

                                    /// <summary>
                                    /// These three slots have no wrapping property, but they still
                                    /// take space in the layout, so copyPtr comes after them.
                                    /// </summary>
                                    private IntPtr component1;
                                    private IntPtr component2;
                                    private IntPtr component3;
                                    /// <summary>
                                    /// Because of the three slots above, copyPtr sits three
                                    /// positions after calcQuadraticBezierP2Ptr rather than
                                    /// directly after it.
                                    /// </summary>
                                    private IntPtr copyPtr;
                                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                    private IntPtr equalsPtr;
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                    private IntPtr getPointsPtr;
                                    public Func_GetPoints GetPoints => Marshal.GetDelegateForFunctionPointer<Func_GetPoints>(getPointsPtr);

                                    private IntPtr hashCodePtr;
                                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                    private IntPtr toStringPtr;
                                    public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                    private IntPtr transformPtr;
                                    public Func_Transform Transform => Marshal.GetDelegateForFunctionPointer<Func_Transform>(transformPtr);

                                    /// <summary>
                                    /// Every argument and the result are floats, so vector
                                    /// components go in one scalar at a time. Each call produces
                                    /// one float.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_CalcQuadraticBezier(Av2foundationSvgQuadraticBezier__Internal thiz, float t, float p0, float p1, float p2);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_CalcQuadraticBezierP0(Av2foundationSvgQuadraticBezier__Internal thiz, float t, float p);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_CalcQuadraticBezierP1(Av2foundationSvgQuadraticBezier__Internal thiz, float t, float p);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_CalcQuadraticBezierP2(Av2foundationSvgQuadraticBezier__Internal thiz, float t, float p);

                                    /// <summary>
                                    /// Unlike Move's copy, this copy takes all three vectors and
                                    /// returns the quadratic receiver type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationSvgQuadraticBezier__Internal Func_Copy(Av2foundationSvgQuadraticBezier__Internal thiz, Av2foundationGeometryVector__Internal start, Av2foundationGeometryVector__Internal control, Av2foundationGeometryVector__Internal end);

                                    /// <summary>
                                    /// The same one-byte bool marshalling as Move's equality
                                    /// delegate applies here.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return:MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationSvgQuadraticBezier__Internal thiz, KotlinAny__Internal other);

                                    /// <summary>
                                    /// Same divisions contract as Move's GetPoints. The count
                                    /// reaches native code without any check.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_GetPoints(Av2foundationSvgQuadraticBezier__Internal thiz, int divisions);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Get_Control(Av2foundationSvgQuadraticBezier__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Get_End(Av2foundationSvgQuadraticBezier__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Get_Start(Av2foundationSvgQuadraticBezier__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationSvgQuadraticBezier__Internal thiz);

                                    /// <summary>
                                    /// Takes only the start, control and end vectors, with no thiz,
                                    /// and returns a quadratic struct.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationSvgQuadraticBezier__Internal Func_QuadraticBezier(Av2foundationGeometryVector__Internal start, Av2foundationGeometryVector__Internal control, Av2foundationGeometryVector__Internal end);

                                    /// <summary>
                                    /// Returns a raw pointer for the text. The caller does the
                                    /// conversion.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_ToString(Av2foundationSvgQuadraticBezier__Internal thiz);

                                    /// <summary>
                                    /// Returns the quadratic type itself, whereas Move's transform
                                    /// returns the general command type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationSvgQuadraticBezier__Internal Func_Transform(Av2foundationSvgQuadraticBezier__Internal thiz, Av2foundationGeometryMatrix__Internal m);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                }

                                /// <summary>
                                /// The smallest table: a type slot followed by the slot for the
                                /// entry named after the struct.
                                /// </summary>
                                internal struct UnreachableExceptionVTable
                                {
                                    /// <summary>
                                    /// Read before unreachableExceptionPtr because of sequential
                                    /// layout.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    /// <summary>
                                    /// Wrapped below as the only entry here that takes a managed
                                    /// string.
                                    /// </summary>
                                    private IntPtr unreachableExceptionPtr;
                                    public Func_UnreachableException UnreachableException => Marshal.GetDelegateForFunctionPointer<Func_UnreachableException>(unreachableExceptionPtr);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();

                                    /// <summary>
                                    /// LPUTF8Str makes the marshaller convert the UTF-16 message
                                    /// into a null-terminated UTF-8 buffer for the duration of the
                                    /// call. Native code must copy the text if it needs it after
                                    /// returning.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationSvgUnreachableException__Internal Func_UnreachableException([MarshalAs(UnmanagedType.LPUTF8Str)] string message);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
