/*
 * Exposes the native function tables of two Kotlin geometry classes, a full line and a line
 * segment, to C# as typed delegates. Each table is a struct of raw function pointers, and every
 * property turns one stored pointer into a callable delegate through
 * Marshal.GetDelegateForFunctionPointer each time it is read. The nested delegate types fix the
 * Cdecl signatures those native calls must match. Objects cross the boundary as opaque __Internal
 * handle structs: a constructor delegate returns one, and instance delegates take it back as their
 * first argument, thiz. Where a table is marked with sequential layout, the order of its IntPtr
 * fields must match the native table exactly, while the properties take no space and may sit
 * anywhere between them.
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
                            internal partial struct GeometryNamespace
                            {
                                internal partial struct FullLineVTable
                                {
                                    /// <summary>
                                    /// Reads closestPointToPtr and wraps it as a
                                    /// Func_ClosestPointTo. The property keeps no state, so every
                                    /// access repeats the conversion, and a caller invoking it in a
                                    /// loop can store the delegate once.
                                    /// GetDelegateForFunctionPointer throws ArgumentNullException
                                    /// when the pointer is IntPtr.Zero, so the table must be filled
                                    /// before the first read.
                                    /// </summary>
                                    public FullLineVTable.Func_ClosestPointTo ClosestPointTo { get => Marshal.GetDelegateForFunctionPointer<FullLineVTable.Func_ClosestPointTo>(closestPointToPtr); }
                                    
                                    /// <summary>
                                    /// The delegate this returns needs both points. The Kotlin
                                    /// default values noted on Func_Copy do not carry across, so a
                                    /// caller who wants to keep one point must read it first, for
                                    /// example through Func_Get_PointA, and pass it back.
                                    /// </summary>
                                    public FullLineVTable.Func_Copy Copy { get => Marshal.GetDelegateForFunctionPointer<FullLineVTable.Func_Copy>(copyPtr); }
                                    
                                    /// <summary>
                                    /// Same pointer-to-delegate conversion, for a call that takes a
                                    /// line handle and a point handle and returns a float by value,
                                    /// so no result marshalling is involved.
                                    /// </summary>
                                    public FullLineVTable.Func_DistanceToPointSquared DistanceToPointSquared { get => Marshal.GetDelegateForFunctionPointer<FullLineVTable.Func_DistanceToPointSquared>(distanceToPointSquaredPtr); }
                                    
                                    /// <summary>
                                    /// The Kotlin prefix keeps this property apart from the Equals
                                    /// method every struct inherits from System.ValueType. Calling
                                    /// the delegate runs the native equality, not a C# comparison
                                    /// of handle fields.
                                    /// </summary>
                                    public FullLineVTable.Func_Equals KotlinEquals { get => Marshal.GetDelegateForFunctionPointer<FullLineVTable.Func_Equals>(equalsPtr); }
                                    
                                    /// <summary>
                                    /// Named apart from the inherited GetHashCode for the same
                                    /// reason. The int result comes back directly from the native
                                    /// call.
                                    /// </summary>
                                    public FullLineVTable.Func_HashCode KotlinHashCode { get => Marshal.GetDelegateForFunctionPointer<FullLineVTable.Func_HashCode>(hashCodePtr); }
                                    
                                    /// <summary>
                                    /// Yields a delegate whose result is a Vector handle rather
                                    /// than a bool. It differs from the segment table's Intersects,
                                    /// which only reports whether two segments meet.
                                    /// </summary>
                                    public FullLineVTable.Func_Intersect Intersect { get => Marshal.GetDelegateForFunctionPointer<FullLineVTable.Func_Intersect>(intersectPtr); }
                                    
                                    /// <summary>
                                    /// The delegate behind this returns a one-byte boolean, as
                                    /// declared on Func_IsCollinearWith.
                                    /// </summary>
                                    public FullLineVTable.Func_IsCollinearWith IsCollinearWith { get => Marshal.GetDelegateForFunctionPointer<FullLineVTable.Func_IsCollinearWith>(isCollinearWithPtr); }
                                    
                                    /// <summary>
                                    /// The delegate this returns takes a line handle and a Vector
                                    /// handle and gives back a FullLine handle. The result is not
                                    /// written into the thiz argument.
                                    /// </summary>
                                    public FullLineVTable.Func_Plus Plus { get => Marshal.GetDelegateForFunctionPointer<FullLineVTable.Func_Plus>(plusPtr); }
                                    
                                    /// <summary>
                                    /// Wraps sideOfPtr; the delegate returns a float rather than an
                                    /// enum or bool, so callers read its sign or value themselves.
                                    /// </summary>
                                    public FullLineVTable.Func_SideOf SideOf { get => Marshal.GetDelegateForFunctionPointer<FullLineVTable.Func_SideOf>(sideOfPtr); }
                                    
                                    /// <summary>
                                    /// The wrapped call yields a raw IntPtr instead of a managed
                                    /// string, so turning it into text is left to the caller.
                                    /// </summary>
                                    public FullLineVTable.Func_ToString KotlinToString { get => Marshal.GetDelegateForFunctionPointer<FullLineVTable.Func_ToString>(toStringPtr); }
                                    
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct CompanionVTable
                                    {
                                        
                                        /// <summary>
                                        /// Produces a parameterless delegate, so the companion type
                                        /// pointer can be fetched without first obtaining any
                                        /// handle.
                                        /// </summary>
                                        public FullLineVTable.CompanionVTable.Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<FullLineVTable.CompanionVTable.Func_Type>(typePtr); }
                                        
                                        /// <summary>
                                        /// Sequential layout puts this pointer first, at offset 0,
                                        /// so the native companion table must start with the type
                                        /// entry.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        
                                        /// <summary>
                                        /// Instance must be called before Borders, because the
                                        /// handle it returns is the thiz that Borders expects.
                                        /// </summary>
                                        public FullLineVTable.CompanionVTable.Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<FullLineVTable.CompanionVTable.Func_Instance>(instancePtr); }
                                        
                                        /// <summary>
                                        /// Second slot: offset 8 with 8-byte pointers, 4 with
                                        /// 4-byte pointers.
                                        /// </summary>
                                        private System.IntPtr instancePtr;
                                        
                                        /// <summary>
                                        /// Wraps the companion's four-point check. Unlike the
                                        /// instance Borders, it works from raw start and end
                                        /// vectors, with no line handle.
                                        /// </summary>
                                        public FullLineVTable.CompanionVTable.Func_Borders Borders { get => Marshal.GetDelegateForFunctionPointer<FullLineVTable.CompanionVTable.Func_Borders>(bordersPtr); }
                                        
                                        /// <summary>
                                        /// Third and last slot, so the struct is 24 bytes on a
                                        /// 64-bit process and 12 on a 32-bit one. Adding or
                                        /// reordering fields here would shift every field that
                                        /// follows it in an enclosing table.
                                        /// </summary>
                                        private System.IntPtr bordersPtr;
                                        
                                        /// <summary>
                                        /// Returns the type as a bare IntPtr. Nothing here
                                        /// interprets it, so callers pass it along unchanged.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                        
                                        /// <summary>
                                        /// Returns the companion handle struct by value. This
                                        /// handle is the only way to satisfy the thiz parameter of
                                        /// the companion's Borders.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryFullLineCompanion__Internal Func_Instance();
                                        
                                        /// <summary>
                                        /// The bool result is marshalled as a single byte (U1)
                                        /// rather than the default four-byte Win32 BOOL, to match a
                                        /// native one-byte boolean. The maxDistance argument
                                        /// travels as a 32-bit float.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        // fun Geometry.FullLine.Companion.borders(start: Geometry.Vector, end: Geometry.Vector, p: Geometry.Vector, maxDistance: kotlin.Float): kotlin.Boolean
                                        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Borders(Av2foundationGeometryFullLineCompanion__Internal thiz, Av2foundationGeometryVector__Internal start, Av2foundationGeometryVector__Internal end, Av2foundationGeometryVector__Internal p, float maxDistance);
                                    }
                                    
                                    /// <summary>
                                    /// Argument order matters: the first handle is the receiver and
                                    /// the second is the other line, both as FullLine handles.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // fun Geometry.FullLine.acuteAngleWith(other: Geometry.FullLine): kotlin.Float
                                    internal delegate float Func_AcuteAngleWith(Av2foundationGeometryFullLine__Internal thiz, Av2foundationGeometryFullLine__Internal other);
                                    
                                    /// <summary>
                                    /// Instance form of the border check: the line itself is thiz,
                                    /// and only the point and maxDistance are passed, in that
                                    /// order.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // fun Geometry.FullLine.borders(point: Geometry.Vector, maxDistance: kotlin.Float): kotlin.Boolean
                                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal delegate bool Func_Borders(Av2foundationGeometryFullLine__Internal thiz, Av2foundationGeometryVector__Internal point, float maxDistance);
                                    
                                    /// <summary>
                                    /// The result is a new Vector handle returned by value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // fun Geometry.FullLine.closestPointTo(point: Geometry.Vector): Geometry.Vector
                                    internal delegate Av2foundationGeometryVector__Internal Func_ClosestPointTo(Av2foundationGeometryFullLine__Internal thiz, Av2foundationGeometryVector__Internal point);
                                    
                                    /// <summary>
                                    /// Both point arguments are required by this signature, because
                                    /// a C# delegate carries no default parameter values.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // fun Geometry.FullLine.copy(pointA: Geometry.Vector = ..., pointB: Geometry.Vector = ...): Geometry.FullLine
                                    internal delegate Av2foundationGeometryFullLine__Internal Func_Copy(Av2foundationGeometryFullLine__Internal thiz, Av2foundationGeometryVector__Internal pointA, Av2foundationGeometryVector__Internal pointB);
                                    
                                    /// <summary>
                                    /// Takes the line as thiz and one point, and returns a float by
                                    /// value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // fun Geometry.FullLine.distanceToPointSquared(point: Geometry.Vector): kotlin.Float
                                    internal delegate float Func_DistanceToPointSquared(Av2foundationGeometryFullLine__Internal thiz, Av2foundationGeometryVector__Internal point);
                                    
                                    /// <summary>
                                    /// The other parameter is typed as KotlinAny__Internal, not as
                                    /// a FullLine handle, so whatever is compared must be supplied
                                    /// in that form.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // open operator fun Geometry.FullLine.equals(other: kotlin.Any?): kotlin.Boolean
                                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationGeometryFullLine__Internal thiz, KotlinAny__Internal other);
                                    
                                    /// <summary>
                                    /// Constructor entry: it has no thiz, and among the FullLine
                                    /// delegates it is the only one that creates a line handle from
                                    /// two points alone, without an existing line.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // constructor(pointA: Geometry.Vector, pointB: Geometry.Vector): Geometry.FullLine
                                    internal delegate Av2foundationGeometryFullLine__Internal Func_FullLine(Av2foundationGeometryVector__Internal pointA, Av2foundationGeometryVector__Internal pointB);
                                    
                                    /// <summary>
                                    /// Getter for the first point. Paired with Func_Get_PointB, it
                                    /// lets a caller rebuild arguments for Func_Copy.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // val Geometry.FullLine.pointA : Geometry.Vector
                                    internal delegate Av2foundationGeometryVector__Internal Func_Get_PointA(Av2foundationGeometryFullLine__Internal thiz);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // val Geometry.FullLine.pointB : Geometry.Vector
                                    internal delegate Av2foundationGeometryVector__Internal Func_Get_PointB(Av2foundationGeometryFullLine__Internal thiz);
                                    
                                    /// <summary>
                                    /// Returns a plain int, which needs no marshalling attribute.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // open fun Geometry.FullLine.hashCode(): kotlin.Int
                                    internal delegate int Func_HashCode(Av2foundationGeometryFullLine__Internal thiz);
                                    
                                    /// <summary>
                                    /// Returns a Vector handle for the meeting point of the two
                                    /// lines. What comes back when the lines do not meet is decided
                                    /// on the native side.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // fun Geometry.FullLine.intersect(other: Geometry.FullLine): Geometry.Vector
                                    internal delegate Av2foundationGeometryVector__Internal Func_Intersect(Av2foundationGeometryFullLine__Internal thiz, Av2foundationGeometryFullLine__Internal other);
                                    
                                    /// <summary>
                                    /// One-byte boolean result, the same U1 convention used by the
                                    /// other bool-returning delegates in this file.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // fun Geometry.FullLine.isCollinearWith(other: Geometry.FullLine): kotlin.Boolean
                                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal delegate bool Func_IsCollinearWith(Av2foundationGeometryFullLine__Internal thiz, Av2foundationGeometryFullLine__Internal other);
                                    
                                    /// <summary>
                                    /// Takes the line and a Vector handle and returns a FullLine
                                    /// handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // fun Geometry.FullLine.plus(v: Geometry.Vector): Geometry.FullLine
                                    internal delegate Av2foundationGeometryFullLine__Internal Func_Plus(Av2foundationGeometryFullLine__Internal thiz, Av2foundationGeometryVector__Internal v);
                                    
                                    /// <summary>
                                    /// Returns a float for point p relative to the line.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // fun Geometry.FullLine.sideOf(p: Geometry.Vector): kotlin.Float
                                    internal delegate float Func_SideOf(Av2foundationGeometryFullLine__Internal thiz, Av2foundationGeometryVector__Internal p);
                                    
                                    /// <summary>
                                    /// Returns a raw IntPtr for the text, not a string, and leaves
                                    /// its conversion to the caller.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // open fun Geometry.FullLine.toString(): kotlin.String
                                    internal delegate System.IntPtr Func_ToString(Av2foundationGeometryFullLine__Internal thiz);
                                    
                                    /// <summary>
                                    /// Parameterless, like the companion Func_Type. The returned
                                    /// pointer is a NativePtr on the Kotlin side.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // val Geometry.FullLine.type : kotlin.native.internal.NativePtr
                                    internal delegate System.IntPtr Func_Type();
                                }
                                
                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct LineSegmentVTable
                                {
                                    
                                    /// <summary>
                                    /// First property of a table whose layout is sequential, so the
                                    /// field under it, typePtr, sits at offset 0. With 8-byte
                                    /// pointers, each later IntPtr field moves 8 bytes further on.
                                    /// </summary>
                                    public LineSegmentVTable.Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<LineSegmentVTable.Func_Type>(typePtr); }
                                    
                                    private System.IntPtr typePtr;
                                    
                                    /// <summary>
                                    /// The constructor entry comes second, at offset 8 on 64-bit.
                                    /// </summary>
                                    public LineSegmentVTable.Func_LineSegment LineSegment { get => Marshal.GetDelegateForFunctionPointer<LineSegmentVTable.Func_LineSegment>(lineSegmentPtr); }
                                    
                                    private System.IntPtr lineSegmentPtr;
                                    
                                    /// <summary>
                                    /// The getters follow in a fixed order. With 8-byte pointers,
                                    /// get_EndPtr sits at offset 16, get_IsHorizontalPtr at 24,
                                    /// get_IsVerticalPtr at 32, get_SlopePtr at 40, get_StartPtr at
                                    /// 48 and get_YInterceptPtr at 56.
                                    /// </summary>
                                    public LineSegmentVTable.Func_Get_End Get_End { get => Marshal.GetDelegateForFunctionPointer<LineSegmentVTable.Func_Get_End>(get_EndPtr); }
                                    
                                    private System.IntPtr get_EndPtr;
                                    
                                    /// <summary>
                                    /// The wrapped getter returns a one-byte boolean.
                                    /// </summary>
                                    public LineSegmentVTable.Func_Get_IsHorizontal Get_IsHorizontal { get => Marshal.GetDelegateForFunctionPointer<LineSegmentVTable.Func_Get_IsHorizontal>(get_IsHorizontalPtr); }
                                    
                                    private System.IntPtr get_IsHorizontalPtr;
                                    
                                    public LineSegmentVTable.Func_Get_IsVertical Get_IsVertical { get => Marshal.GetDelegateForFunctionPointer<LineSegmentVTable.Func_Get_IsVertical>(get_IsVerticalPtr); }
                                    
                                    private System.IntPtr get_IsVerticalPtr;
                                    
                                    /// <summary>
                                    /// The slope comes back as a float by value.
                                    /// </summary>
                                    public LineSegmentVTable.Func_Get_Slope Get_Slope { get => Marshal.GetDelegateForFunctionPointer<LineSegmentVTable.Func_Get_Slope>(get_SlopePtr); }
                                    
                                    private System.IntPtr get_SlopePtr;
                                    
                                    public LineSegmentVTable.Func_Get_Start Get_Start { get => Marshal.GetDelegateForFunctionPointer<LineSegmentVTable.Func_Get_Start>(get_StartPtr); }
                                    
                                    private System.IntPtr get_StartPtr;
                                    
                                    /// <summary>
                                    /// Last of the getter slots. The embedded companion table
                                    /// starts right after it.
                                    /// </summary>
                                    public LineSegmentVTable.Func_Get_YIntercept Get_YIntercept { get => Marshal.GetDelegateForFunctionPointer<LineSegmentVTable.Func_Get_YIntercept>(get_YInterceptPtr); }
                                    
                                    private System.IntPtr get_YInterceptPtr;
                                    
                                    /// <summary>
                                    /// Embedded by value, not as a pointer, so its three IntPtr
                                    /// fields sit inline at offsets 64, 72 and 80 on a 64-bit
                                    /// process. Reach it through this field, for example
                                    /// companion.Instance, to get the companion handle.
                                    /// </summary>
                                    public LineSegmentVTable.CompanionVTable companion;
                                    
                                    /// <summary>
                                    /// bordersPtr follows the 24-byte companion block, at offset 88
                                    /// on 64-bit.
                                    /// </summary>
                                    public LineSegmentVTable.Func_Borders Borders { get => Marshal.GetDelegateForFunctionPointer<LineSegmentVTable.Func_Borders>(bordersPtr); }
                                    
                                    private System.IntPtr bordersPtr;
                                    
                                    /// <summary>
                                    /// No property here converts this slot, but it still occupies a
                                    /// pointer-sized position at offset 96. Removing it would shift
                                    /// copyPtr and every later field.
                                    /// </summary>
                                    private System.IntPtr component1;
                                    
                                    /// <summary>
                                    /// Same for this slot, at offset 104 on 64-bit.
                                    /// </summary>
                                    private System.IntPtr component2;
                                    
                                    /// <summary>
                                    /// copyPtr is at offset 112. The wrapped delegate needs both
                                    /// start and end, because the Kotlin defaults do not carry
                                    /// across.
                                    /// </summary>
                                    public LineSegmentVTable.Func_Copy Copy { get => Marshal.GetDelegateForFunctionPointer<LineSegmentVTable.Func_Copy>(copyPtr); }
                                    
                                    private System.IntPtr copyPtr;
                                    
                                    public LineSegmentVTable.Func_DistanceToPointSquared DistanceToPointSquared { get => Marshal.GetDelegateForFunctionPointer<LineSegmentVTable.Func_DistanceToPointSquared>(distanceToPointSquaredPtr); }
                                    
                                    private System.IntPtr distanceToPointSquaredPtr;
                                    
                                    /// <summary>
                                    /// Prefixed so it stays apart from the inherited
                                    /// ValueType.Equals. The delegate's other argument is a
                                    /// KotlinAny handle.
                                    /// </summary>
                                    public LineSegmentVTable.Func_Equals KotlinEquals { get => Marshal.GetDelegateForFunctionPointer<LineSegmentVTable.Func_Equals>(equalsPtr); }
                                    
                                    private System.IntPtr equalsPtr;
                                    
                                    public LineSegmentVTable.Func_HashCode KotlinHashCode { get => Marshal.GetDelegateForFunctionPointer<LineSegmentVTable.Func_HashCode>(hashCodePtr); }
                                    
                                    private System.IntPtr hashCodePtr;
                                    
                                    /// <summary>
                                    /// Wraps a call that returns only a one-byte boolean, not the
                                    /// meeting point the full-line Intersect gives back.
                                    /// </summary>
                                    public LineSegmentVTable.Func_Intersects Intersects { get => Marshal.GetDelegateForFunctionPointer<LineSegmentVTable.Func_Intersects>(intersectsPtr); }
                                    
                                    private System.IntPtr intersectsPtr;
                                    
                                    /// <summary>
                                    /// toStringPtr is the last field, at offset 152. That makes the
                                    /// whole table 160 bytes with 8-byte pointers, or 80 with
                                    /// 4-byte pointers.
                                    /// </summary>
                                    public LineSegmentVTable.Func_ToString KotlinToString { get => Marshal.GetDelegateForFunctionPointer<LineSegmentVTable.Func_ToString>(toStringPtr); }
                                    
                                    private System.IntPtr toStringPtr;
                                    
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct CompanionVTable
                                    {
                                        
                                        /// <summary>
                                        /// The nested table repeats the FullLine companion's
                                        /// layout: type, then instance, then borders.
                                        /// </summary>
                                        public LineSegmentVTable.CompanionVTable.Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<LineSegmentVTable.CompanionVTable.Func_Type>(typePtr); }
                                        
                                        private System.IntPtr typePtr;
                                        
                                        /// <summary>
                                        /// Call this before Borders to obtain the companion handle
                                        /// that Borders takes as thiz.
                                        /// </summary>
                                        public LineSegmentVTable.CompanionVTable.Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<LineSegmentVTable.CompanionVTable.Func_Instance>(instancePtr); }
                                        
                                        private System.IntPtr instancePtr;
                                        
                                        /// <summary>
                                        /// Converts the third companion slot, at offset 16 within
                                        /// this 24-byte block on 64-bit.
                                        /// </summary>
                                        public LineSegmentVTable.CompanionVTable.Func_Borders Borders { get => Marshal.GetDelegateForFunctionPointer<LineSegmentVTable.CompanionVTable.Func_Borders>(bordersPtr); }
                                        
                                        private System.IntPtr bordersPtr;
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                        
                                        /// <summary>
                                        /// Returns the segment companion handle by value. The
                                        /// segment and line companion handles are different struct
                                        /// types, so they cannot be swapped.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryLineSegmentCompanion__Internal Func_Instance();
                                        
                                        /// <summary>
                                        /// Start, end and p are all Vector handles, passed in that
                                        /// order before maxDistance. The bool comes back as one
                                        /// byte.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        // fun Geometry.LineSegment.Companion.borders(start: Geometry.Vector, end: Geometry.Vector, p: Geometry.Vector, maxDistance: kotlin.Float): kotlin.Boolean
                                        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Borders(Av2foundationGeometryLineSegmentCompanion__Internal thiz, Av2foundationGeometryVector__Internal start, Av2foundationGeometryVector__Internal end, Av2foundationGeometryVector__Internal p, float maxDistance);
                                    }
                                    
                                    /// <summary>
                                    /// Instance variant: the segment supplies its own ends through
                                    /// thiz, so only a point and maxDistance are passed.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // fun Geometry.LineSegment.borders(point: Geometry.Vector, maxDistance: kotlin.Float): kotlin.Boolean
                                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal delegate bool Func_Borders(Av2foundationGeometryLineSegment__Internal thiz, Av2foundationGeometryVector__Internal point, float maxDistance);
                                    
                                    /// <summary>
                                    /// Returns a LineSegment handle and takes both points
                                    /// explicitly.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // fun Geometry.LineSegment.copy(start: Geometry.Vector = ..., end: Geometry.Vector = ...): Geometry.LineSegment
                                    internal delegate Av2foundationGeometryLineSegment__Internal Func_Copy(Av2foundationGeometryLineSegment__Internal thiz, Av2foundationGeometryVector__Internal start, Av2foundationGeometryVector__Internal end);
                                    
                                    /// <summary>
                                    /// Returns a float by value for the segment and one point.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // fun Geometry.LineSegment.distanceToPointSquared(point: Geometry.Vector): kotlin.Float
                                    internal delegate float Func_DistanceToPointSquared(Av2foundationGeometryLineSegment__Internal thiz, Av2foundationGeometryVector__Internal point);
                                    
                                    /// <summary>
                                    /// As with the line version, the other argument must be given
                                    /// as a KotlinAny handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // open operator fun Geometry.LineSegment.equals(other: kotlin.Any?): kotlin.Boolean
                                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationGeometryLineSegment__Internal thiz, KotlinAny__Internal other);
                                    
                                    /// <summary>
                                    /// Getter paired with Func_Get_Start. Both return Vector
                                    /// handles.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // val Geometry.LineSegment.end : Geometry.Vector
                                    internal delegate Av2foundationGeometryVector__Internal Func_Get_End(Av2foundationGeometryLineSegment__Internal thiz);
                                    
                                    /// <summary>
                                    /// The wrapped call returns a one-byte boolean, matching the U1
                                    /// attribute.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // val Geometry.LineSegment.isHorizontal : kotlin.Boolean
                                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal delegate bool Func_Get_IsHorizontal(Av2foundationGeometryLineSegment__Internal thiz);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // val Geometry.LineSegment.isVertical : kotlin.Boolean
                                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal delegate bool Func_Get_IsVertical(Av2foundationGeometryLineSegment__Internal thiz);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // val Geometry.LineSegment.slope : kotlin.Float
                                    internal delegate float Func_Get_Slope(Av2foundationGeometryLineSegment__Internal thiz);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // val Geometry.LineSegment.start : Geometry.Vector
                                    internal delegate Av2foundationGeometryVector__Internal Func_Get_Start(Av2foundationGeometryLineSegment__Internal thiz);
                                    
                                    /// <summary>
                                    /// Returns the y-intercept as a float.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // val Geometry.LineSegment.YIntercept : kotlin.Float
                                    internal delegate float Func_Get_YIntercept(Av2foundationGeometryLineSegment__Internal thiz);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // open fun Geometry.LineSegment.hashCode(): kotlin.Int
                                    internal delegate int Func_HashCode(Av2foundationGeometryLineSegment__Internal thiz);
                                    
                                    /// <summary>
                                    /// Both arguments are LineSegment handles, receiver first.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // fun Geometry.LineSegment.intersects(other: Geometry.LineSegment): kotlin.Boolean
                                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal delegate bool Func_Intersects(Av2foundationGeometryLineSegment__Internal thiz, Av2foundationGeometryLineSegment__Internal other);
                                    
                                    /// <summary>
                                    /// The constructor has no thiz. It builds a segment handle from
                                    /// a start and an end vector.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // constructor(start: Geometry.Vector, end: Geometry.Vector): Geometry.LineSegment
                                    internal delegate Av2foundationGeometryLineSegment__Internal Func_LineSegment(Av2foundationGeometryVector__Internal start, Av2foundationGeometryVector__Internal end);
                                    
                                    /// <summary>
                                    /// Returns a raw IntPtr for the text, which the caller must
                                    /// turn into a string.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // open fun Geometry.LineSegment.toString(): kotlin.String
                                    internal delegate System.IntPtr Func_ToString(Av2foundationGeometryLineSegment__Internal thiz);
                                    
                                    /// <summary>
                                    /// Parameterless type query, the same shape as the one in the
                                    /// segment's companion table.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    // val Geometry.LineSegment.type : kotlin.native.internal.NativePtr
                                    internal delegate System.IntPtr Func_Type();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
