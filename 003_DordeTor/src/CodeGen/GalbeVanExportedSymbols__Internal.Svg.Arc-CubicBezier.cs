/*
 * Declares the native function tables for an SVG arc, an arc bounding-box error object, a command
 * and a cubic Bezier. Each table is a struct nested inside mirrored namespace structs. Each table
 * pairs Cdecl delegate types with pointer-sized fields, and a property turns each field into a
 * callable delegate. Constructor-style members take no thiz and return a new handle struct.
 * Instance members take the handle struct as thiz, always first and by value. The pointer fields
 * are the only shared state, so they must hold valid native function pointers in the table's field
 * order before any property is read.
 */
namespace CodeGen
{
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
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
                            internal unsafe partial struct SvgNamespace
                            {
                                /// <summary>
                                /// <para>C Struct for VTable ArcVTable</para>
                                /// </summary>
                                internal unsafe partial struct ArcVTable
                                {
                                    /// <summary>
                                    /// Signature of the arc constructor: no thiz, just the start
                                    /// point, radii, rotation, the two flags and the end point,
                                    /// returning a new arc handle by value. Both bools are
                                    /// marshalled as U1, one byte each, because the default bool
                                    /// marshalling is a four-byte value that would not match a
                                    /// one-byte native bool.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate global::CodeGen.Av2foundationSvgArc__Internal Func_Arc(global::CodeGen.Av2foundationGeometryVector__Internal start, global::CodeGen.Av2foundationGeometryVector__Internal radii, float rotation, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool largeArc, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool sweep, global::CodeGen.Av2foundationGeometryVector__Internal end);

                                    /// <summary>
                                    /// Copy takes the existing arc as thiz, then the same six
                                    /// values as Func_Arc in the same order, and returns an arc
                                    /// handle. Keeping the order identical to the constructor lets
                                    /// a caller pass one set of values to either call.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate global::CodeGen.Av2foundationSvgArc__Internal Func_Copy(global::CodeGen.Av2foundationSvgArc__Internal thiz, global::CodeGen.Av2foundationGeometryVector__Internal start, global::CodeGen.Av2foundationGeometryVector__Internal radii, float rotation, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool largeArc, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool sweep, global::CodeGen.Av2foundationGeometryVector__Internal end);

                                    /// <summary>
                                    /// other is typed as the generic Kotlin object handle, so any
                                    /// exported object can be passed, not only arcs. The bool
                                    /// result is read as one byte, and any nonzero value means
                                    /// true.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal unsafe delegate bool Func_Equals(global::CodeGen.Av2foundationSvgArc__Internal thiz, global::CodeGen.KotlinAny__Internal other);

                                    /// <summary>
                                    /// divisions crosses as a 32-bit int, unchanged. The result is
                                    /// a native list handle, not a managed collection, so its
                                    /// elements must be read through that list's own functions.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate global::CodeGen.KotlinCollectionsList__Internal Func_GetPoints(global::CodeGen.Av2foundationSvgArc__Internal thiz, int divisions);

                                    /// <summary>
                                    /// Each Func_Get_ delegate takes thiz as its only argument and
                                    /// returns one stored value as the matching handle struct or
                                    /// primitive.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate global::CodeGen.Av2foundationGeometryVector__Internal Func_Get_End(global::CodeGen.Av2foundationSvgArc__Internal thiz);

                                    /// <summary>
                                    /// Returned as a one-byte U1 bool, matching how largeArc is
                                    /// passed to the constructor and to Copy.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal unsafe delegate bool Func_Get_LargeArc(global::CodeGen.Av2foundationSvgArc__Internal thiz);

                                    /// <summary>
                                    /// Radii come back as a single vector handle, the same type
                                    /// that is passed as radii to Func_Arc.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate global::CodeGen.Av2foundationGeometryVector__Internal Func_Get_Radii(global::CodeGen.Av2foundationSvgArc__Internal thiz);

                                    /// <summary>
                                    /// The rotation float is returned with no conversion, so its
                                    /// unit is whatever the native side stores.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate float Func_Get_Rotation(global::CodeGen.Av2foundationSvgArc__Internal thiz);

                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate global::CodeGen.Av2foundationGeometryVector__Internal Func_Get_Start(global::CodeGen.Av2foundationSvgArc__Internal thiz);

                                    /// <summary>
                                    /// Same one-byte bool return as Func_Get_LargeArc, for the
                                    /// sweep flag.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal unsafe delegate bool Func_Get_Sweep(global::CodeGen.Av2foundationSvgArc__Internal thiz);

                                    /// <summary>
                                    /// The hash code is returned unchanged as a 32-bit int,
                                    /// alongside Func_Equals in the same table.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate int Func_HashCode(global::CodeGen.Av2foundationSvgArc__Internal thiz);

                                    /// <summary>
                                    /// Returns a handle of a different exported type, so the
                                    /// ellipse curve's members are reached through that type's own
                                    /// table, not this one.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate global::CodeGen.Av2foundationSvgEllipseCurve__Internal Func_ToEllipseCurve(global::CodeGen.Av2foundationSvgArc__Internal thiz);

                                    /// <summary>
                                    /// Returns a raw IntPtr, not a marshalled string. The delegate
                                    /// does no conversion or freeing, so reading the text and
                                    /// releasing its memory are left to the caller.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate System.IntPtr Func_ToString(global::CodeGen.Av2foundationSvgArc__Internal thiz);

                                    /// <summary>
                                    /// The matrix handle and thiz both go by value, and the result
                                    /// is returned as a new arc handle. The caller's thiz struct is
                                    /// never written through this call.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate global::CodeGen.Av2foundationSvgArc__Internal Func_Transform(global::CodeGen.Av2foundationSvgArc__Internal thiz, global::CodeGen.Av2foundationGeometryMatrix__Internal m);

                                    /// <summary>
                                    /// Apart from Func_Arc, this is the only member in the table
                                    /// without thiz. It returns a raw pointer that this code does
                                    /// not interpret.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate System.IntPtr Func_Type();

                                    /// <summary>
                                    /// Each property calls Marshal.GetDelegateForFunctionPointer on
                                    /// every read, building a delegate over the pointer's current
                                    /// value. If that pointer is zero, the read throws
                                    /// ArgumentNullException rather than returning null.
                                    /// </summary>
                                    internal unsafe Func_Get_Radii Get_Radii => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Radii>(get_RadiiPtr);

                                    /// <summary>
                                    /// Binds the rotation getter; invoking it returns the float
                                    /// described by Func_Get_Rotation.
                                    /// </summary>
                                    internal unsafe Func_Get_Rotation Get_Rotation => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Rotation>(get_RotationPtr);

                                    /// <summary>
                                    /// Binds the start getter; the vector handle it returns is the
                                    /// one passed as start to Func_Arc or Copy.
                                    /// </summary>
                                    internal unsafe Func_Get_Start Get_Start => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Start>(get_StartPtr);

                                    /// <summary>
                                    /// Binds the sweep getter, which returns the one-byte bool
                                    /// flag.
                                    /// </summary>
                                    internal unsafe Func_Get_Sweep Get_Sweep => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Sweep>(get_SweepPtr);

                                    /// <summary>
                                    /// Binds Func_Copy; calling it needs an arc handle plus all six
                                    /// values, even if only one of them changes.
                                    /// </summary>
                                    internal unsafe Func_Copy Copy => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                    /// <summary>
                                    /// The Kotlin prefix on KotlinEquals, KotlinHashCode and
                                    /// KotlinToString keeps these properties apart from the Equals,
                                    /// GetHashCode and ToString every struct inherits from
                                    /// System.ValueType. Plain names would hide those inherited
                                    /// methods.
                                    /// </summary>
                                    internal unsafe Func_Equals KotlinEquals => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                    /// <summary>
                                    /// Binds GetPoints; the returned list handle must be read
                                    /// through native list functions.
                                    /// </summary>
                                    internal unsafe Func_GetPoints GetPoints => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_GetPoints>(getPointsPtr);

                                    internal unsafe Func_HashCode KotlinHashCode => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                    /// <summary>
                                    /// Binds the conversion to the ellipse curve handle type.
                                    /// </summary>
                                    internal unsafe Func_ToEllipseCurve ToEllipseCurve => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToEllipseCurve>(toEllipseCurvePtr);

                                    /// <summary>
                                    /// Invoking this gives only the raw IntPtr from Func_ToString,
                                    /// not a managed string.
                                    /// </summary>
                                    internal unsafe Func_ToString KotlinToString => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                    /// <summary>
                                    /// Binds Transform; the arc handle it returns can be fed back
                                    /// into this table's members.
                                    /// </summary>
                                    internal unsafe Func_Transform Transform => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Transform>(transformPtr);
                                }

                                /// <summary>
                                /// <para>C Struct for VTable ArcBoundingBoxNotImplementedVTable</para>
                                /// </summary>
                                internal unsafe struct ArcBoundingBoxNotImplementedVTable
                                {
                                    /// <summary>
                                    /// Constructor for the error object. message is marshalled as
                                    /// LPUTF8Str, so the managed string becomes a null-terminated
                                    /// UTF-8 buffer for the duration of the call, and a null string
                                    /// arrives as a null pointer.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate global::CodeGen.Av2foundationSvgArcBoundingBoxNotImplemented__Internal Func_ArcBoundingBoxNotImplemented([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string message);

                                    /// <summary>
                                    /// Takes no arguments and returns a raw pointer, the same shape
                                    /// as the Type member in the other tables.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate System.IntPtr Func_Type();

                                    /// <summary>
                                    /// Properties take no space in the struct. Only the private
                                    /// IntPtr fields do, so field order alone fixes the layout.
                                    /// </summary>
                                    internal unsafe Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    /// <summary>
                                    /// Declared first, so under a C# struct's default sequential
                                    /// layout it sits at offset 0 and must match the first slot of
                                    /// the native table.
                                    /// </summary>
                                    private System.IntPtr typePtr;

                                    /// <summary>
                                    /// Binds the constructor; it throws ArgumentNullException if
                                    /// arcBoundingBoxNotImplementedPtr is zero.
                                    /// </summary>
                                    internal unsafe Func_ArcBoundingBoxNotImplemented ArcBoundingBoxNotImplemented => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ArcBoundingBoxNotImplemented>(arcBoundingBoxNotImplementedPtr);

                                    /// <summary>
                                    /// Second and last field, at offset IntPtr.Size: 8 in a 64-bit
                                    /// process, 4 in a 32-bit one, making the struct 16 or 8 bytes.
                                    /// Swapping the two fields would make Type call the
                                    /// constructor's pointer and the reverse.
                                    /// </summary>
                                    private System.IntPtr arcBoundingBoxNotImplementedPtr;
                                }

                                /// <summary>
                                /// <para>C Struct for VTable CommandVTable</para>
                                /// </summary>
                                internal unsafe struct CommandVTable
                                {
                                    /// <summary>
                                    /// The command constructor takes no arguments at all and
                                    /// returns a new command handle.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate global::CodeGen.Av2foundationSvgCommand__Internal Func_Command();

                                    /// <summary>
                                    /// Same shape as the arc's GetPoints, but thiz is a command
                                    /// handle. The result is a native list handle.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate global::CodeGen.KotlinCollectionsList__Internal Func_GetPoints(global::CodeGen.Av2foundationSvgCommand__Internal thiz, int divisions);

                                    /// <summary>
                                    /// Returns the command handle type, so the result can be passed
                                    /// straight back into this table's Transform or GetPoints.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate global::CodeGen.Av2foundationSvgCommand__Internal Func_Transform(global::CodeGen.Av2foundationSvgCommand__Internal thiz, global::CodeGen.Av2foundationGeometryMatrix__Internal m);

                                    /// <summary>
                                    /// No arguments and a raw pointer result, like the other
                                    /// tables' Type members.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate System.IntPtr Func_Type();

                                    /// <summary>
                                    /// Reads typePtr, which comes first among this table's fields.
                                    /// </summary>
                                    internal unsafe Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    /// <summary>
                                    /// The fields are typePtr, commandPtr, getPointsPtr and
                                    /// transformPtr in that order. On a 64-bit process that puts
                                    /// them at offsets 0, 8, 16 and 24.
                                    /// </summary>
                                    private System.IntPtr typePtr;

                                    /// <summary>
                                    /// Binds the no-argument constructor through commandPtr, the
                                    /// second slot.
                                    /// </summary>
                                    internal unsafe Func_Command Command => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Command>(commandPtr);

                                    private System.IntPtr commandPtr;

                                    /// <summary>
                                    /// Binds GetPoints through getPointsPtr, the third slot.
                                    /// </summary>
                                    internal unsafe Func_GetPoints GetPoints => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_GetPoints>(getPointsPtr);

                                    private System.IntPtr getPointsPtr;

                                    /// <summary>
                                    /// Binds Transform through transformPtr, the fourth and last
                                    /// slot. Reordering the fields would send calls to the wrong
                                    /// native function with no marshalling error to reveal it.
                                    /// </summary>
                                    internal unsafe Func_Transform Transform => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Transform>(transformPtr);

                                    private System.IntPtr transformPtr;
                                }

                                /// <summary>
                                /// <para>C Struct for VTable CubicBezierVTable</para>
                                /// </summary>
                                internal unsafe partial struct CubicBezierVTable
                                {
                                    /// <summary>
                                    /// Works on scalars only. t, p0 to p3 and the result are all
                                    /// single floats, so no vector handle crosses the boundary
                                    /// here. Only thiz is a handle.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate float Func_CalcCubicBezier(global::CodeGen.Av2foundationSvgCubicBezier__Internal thiz, float t, float p0, float p1, float p2, float p3);

                                    /// <summary>
                                    /// P0 through P3 share one signature of thiz, t and a single
                                    /// float p, but are distinct delegate types, each bound to its
                                    /// own pointer field. Storing a pointer in the wrong field
                                    /// would silently call a different function, because the
                                    /// signatures match.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate float Func_CalcCubicBezierP0(global::CodeGen.Av2foundationSvgCubicBezier__Internal thiz, float t, float p);

                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate float Func_CalcCubicBezierP1(global::CodeGen.Av2foundationSvgCubicBezier__Internal thiz, float t, float p);

                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate float Func_CalcCubicBezierP2(global::CodeGen.Av2foundationSvgCubicBezier__Internal thiz, float t, float p);

                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate float Func_CalcCubicBezierP3(global::CodeGen.Av2foundationSvgCubicBezier__Internal thiz, float t, float p);

                                    /// <summary>
                                    /// The parameter order after thiz is start, control1, control2,
                                    /// end, the same as Func_CubicBezier, so the same four vectors
                                    /// can be passed to either.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate global::CodeGen.Av2foundationSvgCubicBezier__Internal Func_Copy(global::CodeGen.Av2foundationSvgCubicBezier__Internal thiz, global::CodeGen.Av2foundationGeometryVector__Internal start, global::CodeGen.Av2foundationGeometryVector__Internal control1, global::CodeGen.Av2foundationGeometryVector__Internal control2, global::CodeGen.Av2foundationGeometryVector__Internal end);

                                    /// <summary>
                                    /// Constructor with no thiz. It takes four vector handles by
                                    /// value and returns a new curve handle.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate global::CodeGen.Av2foundationSvgCubicBezier__Internal Func_CubicBezier(global::CodeGen.Av2foundationGeometryVector__Internal start, global::CodeGen.Av2foundationGeometryVector__Internal control1, global::CodeGen.Av2foundationGeometryVector__Internal control2, global::CodeGen.Av2foundationGeometryVector__Internal end);

                                    /// <summary>
                                    /// Same equality shape as the arc table: other is the generic
                                    /// Kotlin object handle, and the bool result is one byte.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal unsafe delegate bool Func_Equals(global::CodeGen.Av2foundationSvgCubicBezier__Internal thiz, global::CodeGen.KotlinAny__Internal other);

                                    /// <summary>
                                    /// divisions is passed as a 32-bit int, and the curve's points
                                    /// come back as a native list handle.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate global::CodeGen.KotlinCollectionsList__Internal Func_GetPoints(global::CodeGen.Av2foundationSvgCubicBezier__Internal thiz, int divisions);

                                    /// <summary>
                                    /// Getter returning the first control point as a vector handle.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate global::CodeGen.Av2foundationGeometryVector__Internal Func_Get_Control1(global::CodeGen.Av2foundationSvgCubicBezier__Internal thiz);

                                    /// <summary>
                                    /// Reads typePtr, which is declared first among this part's
                                    /// fields.
                                    /// </summary>
                                    internal unsafe Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    private System.IntPtr typePtr;

                                    /// <summary>
                                    /// Binds the constructor through cubicBezierPtr, declared right
                                    /// after typePtr.
                                    /// </summary>
                                    internal unsafe Func_CubicBezier CubicBezier => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_CubicBezier>(cubicBezierPtr);

                                    private System.IntPtr cubicBezierPtr;

                                    /// <summary>
                                    /// The four point getters follow in the order Control1,
                                    /// Control2, End, Start. That is not the order the constructor
                                    /// takes its arguments, so matching by position would pair the
                                    /// wrong pointers.
                                    /// </summary>
                                    internal unsafe Func_Get_Control1 Get_Control1 => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Control1>(get_Control1Ptr);

                                    private System.IntPtr get_Control1Ptr;

                                    internal unsafe Func_Get_Control2 Get_Control2 => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Control2>(get_Control2Ptr);

                                    private System.IntPtr get_Control2Ptr;

                                    internal unsafe Func_Get_End Get_End => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_End>(get_EndPtr);

                                    private System.IntPtr get_EndPtr;

                                    internal unsafe Func_Get_Start Get_Start => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Start>(get_StartPtr);

                                    private System.IntPtr get_StartPtr;

                                    /// <summary>
                                    /// Binds the scalar evaluation entry whose arguments are all
                                    /// floats after thiz.
                                    /// </summary>
                                    internal unsafe Func_CalcCubicBezier CalcCubicBezier => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_CalcCubicBezier>(calcCubicBezierPtr);

                                    private System.IntPtr calcCubicBezierPtr;

                                    /// <summary>
                                    /// The four P variants below bind in order P0, P1, P2, P3, each
                                    /// through its own field.
                                    /// </summary>
                                    internal unsafe Func_CalcCubicBezierP0 CalcCubicBezierP0 => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_CalcCubicBezierP0>(calcCubicBezierP0Ptr);

                                    private System.IntPtr calcCubicBezierP0Ptr;

                                    internal unsafe Func_CalcCubicBezierP1 CalcCubicBezierP1 => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_CalcCubicBezierP1>(calcCubicBezierP1Ptr);

                                    private System.IntPtr calcCubicBezierP1Ptr;

                                    internal unsafe Func_CalcCubicBezierP2 CalcCubicBezierP2 => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_CalcCubicBezierP2>(calcCubicBezierP2Ptr);

                                    private System.IntPtr calcCubicBezierP2Ptr;

                                    internal unsafe Func_CalcCubicBezierP3 CalcCubicBezierP3 => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_CalcCubicBezierP3>(calcCubicBezierP3Ptr);

                                    private System.IntPtr calcCubicBezierP3Ptr;

                                    /// <summary>
                                    /// component1 through component4 have no property in this
                                    /// declaration. Each still takes one pointer slot between
                                    /// calcCubicBezierP3Ptr and copyPtr, so removing them would
                                    /// shift copyPtr and every later field down by four pointers,
                                    /// which is 32 bytes on a 64-bit process.
                                    /// </summary>
                                    private System.IntPtr component1;

                                    private System.IntPtr component2;

                                    private System.IntPtr component3;

                                    private System.IntPtr component4;

                                    /// <summary>
                                    /// Binds Copy through copyPtr, the first field after the four
                                    /// component slots.
                                    /// </summary>
                                    internal unsafe Func_Copy Copy => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                    private System.IntPtr copyPtr;

                                    /// <summary>
                                    /// Binds equality through equalsPtr. The Kotlin prefix avoids
                                    /// hiding the Equals that System.ValueType provides.
                                    /// </summary>
                                    internal unsafe Func_Equals KotlinEquals => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                    private System.IntPtr equalsPtr;

                                    /// <summary>
                                    /// Binds GetPoints through getPointsPtr, which follows
                                    /// equalsPtr.
                                    /// </summary>
                                    internal unsafe Func_GetPoints GetPoints => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_GetPoints>(getPointsPtr);

                                    private System.IntPtr getPointsPtr;

                                    /// <summary>
                                    /// Binds the 32-bit hash code call through hashCodePtr.
                                    /// </summary>
                                    internal unsafe Func_HashCode KotlinHashCode => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                    private System.IntPtr hashCodePtr;

                                    /// <summary>
                                    /// Binds the string call, which returns a raw IntPtr for the
                                    /// caller to read.
                                    /// </summary>
                                    internal unsafe Func_ToString KotlinToString => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                    private System.IntPtr toStringPtr;

                                    /// <summary>
                                    /// Binds Transform; its delegate type is the one that takes a
                                    /// matrix handle.
                                    /// </summary>
                                    internal unsafe Func_Transform Transform => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Transform>(transformPtr);

                                    /// <summary>
                                    /// transformPtr is the last field declared in this part, so any
                                    /// field added after it would follow it in this part's layout.
                                    /// </summary>
                                    private System.IntPtr transformPtr;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
