/*
 * Exposes the function table of a native library to managed code as nested structs that follow the
 * library's package path down to tool and geometry types. Each vtable struct holds private IntPtr
 * slots in a fixed order, and its properties turn one slot into a typed delegate through
 * Marshal.GetDelegateForFunctionPointer each time they are read. The delegate types fix the Cdecl
 * calling convention and how arguments and results cross the boundary, such as one-byte booleans
 * and raw pointers, so that a call through a property matches the native function's signature. The
 * slots are private and have no setters, so their values come from the struct's bytes as a whole,
 * and field order decides which native function each property reaches.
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
                            internal partial struct ToolsNamespace
                            {
                                /// <summary>
                                /// Cdecl tells the runtime that the caller removes the arguments
                                /// from the stack after the call. If this does not match how the
                                /// native function was built, the stack is left unbalanced on
                                /// 32-bit x86. The return value is a handle struct passed back by
                                /// value.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationToolsSelection__Internal Func_Get_ToSelection();
                                /// <summary>
                                /// Returns a plain float, so no conversion takes place beyond
                                /// reading the native return value.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate float Func_Get_Accelerate_By();
                                /// <summary>
                                /// Returns a raw IntPtr instead of a managed string or object. The
                                /// caller receives the native pointer as is and has to decide how
                                /// to read it.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_ForcePanKey();
                                /// <summary>
                                /// Same shape as Func_Get_Accelerate_By: no arguments and a float
                                /// result.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate float Func_Get_Large_Move();
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate float Func_Get_Small_Move();
                                /// <summary>
                                /// Has the same return type as Func_Get_ToSelection, so both
                                /// results can be handled by the same code.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationToolsSelection__Internal Func_Get_StartingToolState();
                                /// <summary>
                                /// The annotation handle is passed by value, and the result is a
                                /// list handle struct rather than a managed collection.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinCollectionsList__Internal Func_Discard(Av2foundationAnnotationsIxnorenAnnotation__Internal annotation);
                                /// <summary>
                                /// MarshalAs(U1) sends locked as a single byte, 0 or 1, instead of
                                /// the default four-byte BOOL. For example, true crosses as the
                                /// byte 0x01. If the native side reads a different width, the value
                                /// it sees stops matching what was passed.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinCollectionsList__Internal Func_FinalizePolyline(Av2foundationAnnotationsIxnorenAnnotation__Internal annotation, Av2foundationToolsPolyToolBehavior__Internal behavior, Av2foundationToolsToolStateContext__Internal ctx, [MarshalAs(UnmanagedType.U1)] bool locked);
                                /// <summary>
                                /// Cdecl pushes arguments right to left, so these five parameters
                                /// must keep the exact order and types of the native function.
                                /// Swapping ctx and tool would compile, but the native code would
                                /// read each value as the other type.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationToolsStateTransition__Internal Func_FinalizePoly(Av2foundationAnnotationsDragHandleState__Internal handleState, Av2foundationToolsToolStateContext__Internal ctx, Av2foundationToolsAnnotationTool__Internal tool, Av2foundationToolsPolyToolBehavior__Internal behavior, [MarshalAs(UnmanagedType.U1)] bool locked);
                                internal partial struct UpdateParamVTable
                                {
                                    /// <summary>
                                    /// Holds a single slot, so this struct is exactly one pointer
                                    /// wide (8 bytes on 64-bit). In the enclosing table it
                                    /// therefore fills one position.
                                    /// </summary>
                                    internal struct FillColorNamespace
                                    {
                                        /// <summary>
                                        /// Native address of the getter. A value of zero makes Get
                                        /// throw instead of returning a delegate.
                                        /// </summary>
                                        private IntPtr getPtr;
                                        /// <summary>
                                        /// Builds the delegate from getPtr on each read, not once.
                                        /// A caller that invokes it many times can keep the
                                        /// returned delegate in a local.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.UpdateParamVTable.FillColorNamespace.Func_Get Get
                                        {
                                            get
                                            {
                                                // GetDelegateForFunctionPointer throws
                                                // ArgumentNullException when getPtr is IntPtr.Zero.
                                                // The delegate is only valid while the native code
                                                // behind that address stays loaded.
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.UpdateParamVTable.FillColorNamespace.Func_Get>(getPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Takes no arguments and returns the parameter handle by
                                        /// value. Declaring it inside the namespace gives each
                                        /// parameter its own delegate type with the same shape.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsUpdateParam__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Same one-slot layout as FillColorNamespace, reached through
                                    /// its own getter address.
                                    /// </summary>
                                    internal struct FillAlphaNamespace
                                    {
                                        private IntPtr getPtr;
                                        /// <summary>
                                        /// Works like FillColorNamespace.Get but reads this
                                        /// struct's getPtr. The two getters can return different
                                        /// native values even though their delegate shapes match.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.UpdateParamVTable.FillAlphaNamespace.Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.UpdateParamVTable.FillAlphaNamespace.Func_Get>(getPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The generic argument in Get must name this nested
                                        /// Func_Get, not the one from another namespace, for the
                                        /// delegate type to match.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsUpdateParam__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// One-slot getter holder, laid out like the fill namespaces.
                                    /// </summary>
                                    internal struct TextColorNamespace
                                    {
                                        private IntPtr getPtr;
                                        /// <summary>
                                        /// Builds a Func_Get delegate over this struct's getPtr
                                        /// each time the property is read.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.UpdateParamVTable.TextColorNamespace.Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.UpdateParamVTable.TextColorNamespace.Func_Get>(getPtr);
                                            }
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsUpdateParam__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// One-slot getter holder, laid out like the other parameter
                                    /// namespaces.
                                    /// </summary>
                                    internal struct TextSizeNamespace
                                    {
                                        private IntPtr getPtr;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.UpdateParamVTable.TextSizeNamespace.Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.UpdateParamVTable.TextSizeNamespace.Func_Get>(getPtr);
                                            }
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsUpdateParam__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// One-slot getter holder, laid out like the other parameter
                                    /// namespaces.
                                    /// </summary>
                                    internal struct TextAlignmentNamespace
                                    {
                                        private IntPtr getPtr;
                                        /// <summary>
                                        /// Builds a new delegate on each read. A zero getPtr throws
                                        /// here before any native call is made.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.UpdateParamVTable.TextAlignmentNamespace.Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.UpdateParamVTable.TextAlignmentNamespace.Func_Get>(getPtr);
                                            }
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsUpdateParam__Internal Func_Get();
                                    }
                                    internal partial struct StrokeWidthNamespace
                                    {
                                        /// <summary>
                                        /// Uses the same no-argument signature as the other
                                        /// parameter getters, so results are handled the same way.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsUpdateParam__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Returns a raw pointer rather than a managed object, so its
                                    /// contents have to be read by the caller.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                            }
                            internal partial struct GeometryNamespace
                            {
                                /// <summary>
                                /// The vtables are stored by value, one after another, so the order
                                /// of these fields sets each table's offset. ellipticalArea starts
                                /// at offset 0, and moving any field shifts every table after it.
                                /// </summary>
                                public EllipticalAreaVTable ellipticalArea;
                                /// <summary>
                                /// fullLine begins right after the whole of ellipticalArea. That is
                                /// 19 pointers, or 152 bytes, on 64-bit.
                                /// </summary>
                                public FullLineVTable fullLine;
                                public LineSegmentVTable lineSegment;
                                public MatrixVTable matrix;
                                public PolygonalAreaVTable polygonalArea;
                                public PolylineVTable polyline;
                                public QuadrantVTable quadrant;
                                public RectangularAreaVTable rectangularArea;
                                /// <summary>
                                /// vector comes last, so a change in the size of any earlier table
                                /// moves it.
                                /// </summary>
                                public VectorVTable vector;
                                internal partial struct FullLineVTable
                                {
                                    /// <summary>
                                    /// Each private slot stands for one native function, in the
                                    /// table's order. Adding, removing or reordering a field would
                                    /// send every property after it to the wrong function.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr fullLinePtr;
                                    private IntPtr get_PointAPtr;
                                    private IntPtr get_PointBPtr;
                                    private IntPtr acuteAngleWithPtr;
                                    private IntPtr bordersPtr;
                                    private IntPtr closestPointToPtr;
                                    /// <summary>
                                    /// component1 and component2 have no Ptr suffix but are
                                    /// ordinary pointer slots. Removing them would move copyPtr and
                                    /// all later slots back by two pointers.
                                    /// </summary>
                                    private IntPtr component1;
                                    private IntPtr component2;
                                    private IntPtr copyPtr;
                                    private IntPtr distanceToPointSquaredPtr;
                                    private IntPtr equalsPtr;
                                    private IntPtr hashCodePtr;
                                    private IntPtr intersectPtr;
                                    private IntPtr isCollinearWithPtr;
                                    private IntPtr plusPtr;
                                    private IntPtr sideOfPtr;
                                    private IntPtr toStringPtr;
                                    /// <summary>
                                    /// companion sits after the 18 pointer slots, at offset 144 on
                                    /// 64-bit or 72 on 32-bit.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.FullLineVTable.CompanionVTable companion;
                                    /// <summary>
                                    /// Like every accessor here, this converts its slot into a
                                    /// delegate on each read and throws if the slot is zero.
                                    /// </summary>
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Reads fullLinePtr, the second slot, at offset 8 on 64-bit.
                                    /// </summary>
                                    public Func_FullLine FullLine
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_FullLine>(fullLinePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Get_PointA and Get_PointB read adjacent slots, so swapping
                                    /// their fields would swap which point each property returns.
                                    /// </summary>
                                    public Func_Get_PointA Get_PointA
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_PointA>(get_PointAPtr);
                                        }
                                    }
                                    public Func_Get_PointB Get_PointB
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_PointB>(get_PointBPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Reads acuteAngleWithPtr, the fifth slot.
                                    /// </summary>
                                    public Func_AcuteAngleWith AcuteAngleWith
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_AcuteAngleWith>(acuteAngleWithPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Reads bordersPtr, the sixth slot, at offset 40 on 64-bit.
                                    /// </summary>
                                    public Func_Borders Borders
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Borders>(bordersPtr);
                                        }
                                    }
                                }
                                /// <summary>
                                /// Made of 14 pointer slots followed by a five-slot companion, 19
                                /// pointers in all. Because every field is an IntPtr there is no
                                /// padding, which gives 152 bytes on 64-bit and 76 on 32-bit.
                                /// </summary>
                                internal struct EllipticalAreaVTable
                                {
                                    /// <summary>
                                    /// Five pointer slots, so 40 bytes on 64-bit. Every companion
                                    /// function except Instance and Type takes the companion handle
                                    /// as thiz in its first parameter.
                                    /// </summary>
                                    internal struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// Takes the shape as position and span, plus a point and a
                                        /// maxDistance, instead of an area handle. The one-byte
                                        /// bool result comes back through MarshalAs(U1).
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Borders(Av2foundationGeometryEllipticalAreaCompanion__Internal thiz, Av2foundationGeometryVector__Internal position, Av2foundationGeometryVector__Internal span, Av2foundationGeometryVector__Internal point, float maxDistance);
                                        /// <summary>
                                        /// Takes width and height as plain floats, with the
                                        /// companion handle first, and returns a float.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_CalculateArea(Av2foundationGeometryEllipticalAreaCompanion__Internal thiz, float width, float height);
                                        /// <summary>
                                        /// Same inputs as Func_Borders minus maxDistance. The bool
                                        /// result is returned as a single byte.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Contains(Av2foundationGeometryEllipticalAreaCompanion__Internal thiz, Av2foundationGeometryVector__Internal position, Av2foundationGeometryVector__Internal span, Av2foundationGeometryVector__Internal point);
                                        /// <summary>
                                        /// Takes no arguments and returns a companion handle. The
                                        /// other companion calls need such a handle as thiz, and
                                        /// Instance is the delegate here that produces one.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryEllipticalAreaCompanion__Internal Func_Instance();
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// Slot offsets on 64-bit: type 0, instance 8, borders 16,
                                        /// calculateArea 24, contains 32.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr instancePtr;
                                        private IntPtr bordersPtr;
                                        private IntPtr calculateAreaPtr;
                                        private IntPtr containsPtr;
                                        /// <summary>
                                        /// Converts typePtr into a delegate each time the property
                                        /// is read.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Call the returned delegate to get the thiz handle before
                                        /// using Borders, CalculateArea or Contains.
                                        /// </summary>
                                        public Func_Instance Instance
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The delegate takes five arguments, and each must be
                                        /// passed in the order the native function expects.
                                        /// </summary>
                                        public Func_Borders Borders
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Borders>(bordersPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Converts calculateAreaPtr, at offset 24 on 64-bit.
                                        /// </summary>
                                        public Func_CalculateArea CalculateArea
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_CalculateArea>(calculateAreaPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Reads the last companion slot, at offset 32 on 64-bit.
                                        /// </summary>
                                        public Func_Contains Contains
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Contains>(containsPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// Instance members below take the area handle as thiz in their
                                    /// first parameter. Func_Type and Func_EllipticalArea do not.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    /// <summary>
                                    /// Builds a new area handle from position and span without any
                                    /// thiz.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryEllipticalArea__Internal Func_EllipticalArea(Av2foundationGeometryVector__Internal position, Av2foundationGeometryVector__Internal span);
                                    /// <summary>
                                    /// Returns the position vector as a handle struct by value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Get_Position(Av2foundationGeometryEllipticalArea__Internal thiz);
                                    /// <summary>
                                    /// Like Func_Get_Position, but for the span vector.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Get_Span(Av2foundationGeometryEllipticalArea__Internal thiz);
                                    /// <summary>
                                    /// The instance form of the companion's Borders. Here the shape
                                    /// comes from thiz, so only point and maxDistance are passed.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Borders(Av2foundationGeometryEllipticalArea__Internal thiz, Av2foundationGeometryVector__Internal point, float maxDistance);
                                    /// <summary>
                                    /// The instance form of the companion's Contains, taking only
                                    /// the point to test.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Contains(Av2foundationGeometryEllipticalArea__Internal thiz, Av2foundationGeometryVector__Internal point);
                                    /// <summary>
                                    /// Returns a new area handle built from the position and span
                                    /// arguments. thiz is passed as well.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryEllipticalArea__Internal Func_Copy(Av2foundationGeometryEllipticalArea__Internal thiz, Av2foundationGeometryVector__Internal position, Av2foundationGeometryVector__Internal span);
                                    /// <summary>
                                    /// other is typed as the general KotlinAny handle, so any
                                    /// native object can be compared. The answer comes back as a
                                    /// single byte.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationGeometryEllipticalArea__Internal thiz, KotlinAny__Internal other);
                                    /// <summary>
                                    /// Returns a 32-bit int hash computed by native code.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationGeometryEllipticalArea__Internal thiz);
                                    /// <summary>
                                    /// Tests the area against a line segment handle and returns a
                                    /// one-byte bool.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Intersects(Av2foundationGeometryEllipticalArea__Internal thiz, Av2foundationGeometryLineSegment__Internal line);
                                    /// <summary>
                                    /// Returns a raw IntPtr instead of a managed string, so the
                                    /// caller must read the native text itself.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(Av2foundationGeometryEllipticalArea__Internal thiz);
                                    /// <summary>
                                    /// Takes thiz and a float padding and returns an area handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryEllipticalArea__Internal Func_WithPadding(Av2foundationGeometryEllipticalArea__Internal thiz, float padding);
                                    /// <summary>
                                    /// Slot offsets on 64-bit: type 0, ellipticalArea 8,
                                    /// get_Position 16, get_Span 24, borders 32, component1 40,
                                    /// component2 48, contains 56, copy 64, equals 72, hashCode 80,
                                    /// intersects 88, toString 96, withPadding 104.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr ellipticalAreaPtr;
                                    private IntPtr get_PositionPtr;
                                    private IntPtr get_SpanPtr;
                                    private IntPtr bordersPtr;
                                    /// <summary>
                                    /// component1 and component2 have no accessor in this struct
                                    /// but still fill two slots. Without them containsPtr would
                                    /// move from 56 to 40 and reach the wrong native function.
                                    /// </summary>
                                    private IntPtr component1;
                                    private IntPtr component2;
                                    private IntPtr containsPtr;
                                    private IntPtr copyPtr;
                                    private IntPtr equalsPtr;
                                    private IntPtr hashCodePtr;
                                    private IntPtr intersectsPtr;
                                    private IntPtr toStringPtr;
                                    private IntPtr withPaddingPtr;
                                    /// <summary>
                                    /// The companion table is stored by value after withPaddingPtr,
                                    /// starting at offset 112 on 64-bit.
                                    /// </summary>
                                    public CompanionVTable companion;
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Converts the constructor-like slot. Calling the delegate
                                    /// returns a new handle and needs no existing area.
                                    /// </summary>
                                    public Func_EllipticalArea EllipticalArea
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_EllipticalArea>(ellipticalAreaPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Get_Position and Get_Span read adjacent slots at offsets 16
                                    /// and 24.
                                    /// </summary>
                                    public Func_Get_Position Get_Position
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Position>(get_PositionPtr);
                                        }
                                    }
                                    public Func_Get_Span Get_Span
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Span>(get_SpanPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// The instance Borders. The companion's Borders takes position
                                    /// and span explicitly instead of thiz.
                                    /// </summary>
                                    public Func_Borders Borders
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Borders>(bordersPtr);
                                        }
                                    }
                                    public Func_Contains Contains
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Contains>(containsPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Converts copyPtr, at offset 64 on 64-bit.
                                    /// </summary>
                                    public Func_Copy Copy
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// The Kotlin prefix keeps this property apart from
                                    /// ValueType.Equals, which every struct inherits. KotlinEquals
                                    /// calls native equality, while Equals on this struct compares
                                    /// its IntPtr fields.
                                    /// </summary>
                                    public Func_Equals KotlinEquals
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Named apart from the inherited GetHashCode. This one asks
                                    /// native code for the object's hash, not a hash of the slot
                                    /// values.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Converts intersectsPtr, at offset 88 on 64-bit.
                                    /// </summary>
                                    public Func_Intersects Intersects
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Intersects>(intersectsPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Named apart from the inherited ToString. The delegate
                                    /// returns an IntPtr to native text, not a managed string.
                                    /// </summary>
                                    public Func_ToString KotlinToString
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Reads the last pointer slot, at offset 104, just before the
                                    /// embedded companion table.
                                    /// </summary>
                                    public Func_WithPadding WithPadding
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_WithPadding>(withPaddingPtr);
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
}
