/*
 * Describes native function tables for a tool state and its context so that managed code can call
 * into a native library. Each struct is a sequential run of function pointers, and its field order
 * must match the native table's layout. Each property turns one stored pointer into a callable
 * delegate through Marshal.GetDelegateForFunctionPointer. A caller first gets a ToolState handle
 * from the constructor-style ToolState entry, then passes that handle as the thiz argument to the
 * getter and ChangeTool entries of the same table. The context table embeds its companion table
 * inline, so the companion's three pointers sit directly after the context's last pointer.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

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
                            internal unsafe partial struct ToolsNamespace
                            {
                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct ToolStateVTable
                                {
                                    
                                    /// <summary>
                                    /// Each read builds a new delegate from the stored pointer, so
                                    /// a caller that invokes an entry in a loop can read the
                                    /// property once and keep the delegate. A zero pointer makes
                                    /// the conversion throw ArgumentNullException; it does not give
                                    /// back a null delegate.
                                    /// </summary>
                                    public Func_ToolState ToolState { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_ToolState>(toolStatePtr); } }
                                    /// <summary>
                                    /// This and the following Get_ properties take a state handle
                                    /// and return the callback stored in it. BeforeExit and
                                    /// LoseFocus come back as zero-argument function handles, while
                                    /// the pointer, tap, key and scene-node callbacks come back as
                                    /// two-argument ones, matching the delegate signatures below.
                                    /// </summary>
                                    public Func_Get_BeforeExit Get_BeforeExit { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_BeforeExit>(get_BeforeExitPtr); } }
                                    public Func_Get_KeyDown Get_KeyDown { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_KeyDown>(get_KeyDownPtr); } }
                                    public Func_Get_KeyUp Get_KeyUp { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_KeyUp>(get_KeyUpPtr); } }
                                    public Func_Get_LoseFocus Get_LoseFocus { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_LoseFocus>(get_LoseFocusPtr); } }
                                    public Func_Get_MakeSceneNodes Get_MakeSceneNodes { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_MakeSceneNodes>(get_MakeSceneNodesPtr); } }
                                    public Func_Get_PointerDown Get_PointerDown { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_PointerDown>(get_PointerDownPtr); } }
                                    public Func_Get_PointerMove Get_PointerMove { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_PointerMove>(get_PointerMovePtr); } }
                                    public Func_Get_PointerUp Get_PointerUp { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_PointerUp>(get_PointerUpPtr); } }
                                    public Func_Get_Tap Get_Tap { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Tap>(get_TapPtr); } }
                                    /// <summary>
                                    /// Returns the Tool handle for a state; it is the same type
                                    /// that Func_ToolState takes as its last argument.
                                    /// </summary>
                                    public Func_Get_Tool Get_Tool { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Tool>(get_ToolPtr); } }
                                    /// <summary>
                                    /// Apart from the constructor-style ToolState entry, this is
                                    /// the one entry in this table that takes more than the state
                                    /// handle; see Func_ChangeTool for its extra arguments.
                                    /// </summary>
                                    public Func_ChangeTool ChangeTool { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_ChangeTool>(changeToolPtr); } }
                                    
                                    /// <summary>
                                    /// Cdecl must match the native export. On 32-bit x86 a mismatch
                                    /// corrupts the stack, because caller and callee disagree on
                                    /// who pops the arguments. The ten arguments are positional in
                                    /// the order pointerMove, pointerDown, pointerUp, tap, keyDown,
                                    /// keyUp, loseFocus, beforeExit, makeSceneNodes, tool. That
                                    /// order differs from the alphabetical getter order, so pass
                                    /// them exactly as declared.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsToolState__Internal Func_ToolState(KotlinFunction2__Internal pointerMove, KotlinFunction2__Internal pointerDown, KotlinFunction2__Internal pointerUp, KotlinFunction2__Internal tap, KotlinFunction2__Internal keyDown, KotlinFunction2__Internal keyUp, KotlinFunction0__Internal loseFocus, KotlinFunction0__Internal beforeExit, KotlinFunction2__Internal makeSceneNodes, Av2foundationToolsTool__Internal tool);
                                    /// <summary>
                                    /// This and the other getter delegates take the state handle,
                                    /// named thiz, as their only argument; none of them changes the
                                    /// state.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFunction0__Internal Func_Get_BeforeExit(Av2foundationToolsToolState__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFunction2__Internal Func_Get_KeyDown(Av2foundationToolsToolState__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFunction2__Internal Func_Get_KeyUp(Av2foundationToolsToolState__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFunction0__Internal Func_Get_LoseFocus(Av2foundationToolsToolState__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFunction2__Internal Func_Get_MakeSceneNodes(Av2foundationToolsToolState__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFunction2__Internal Func_Get_PointerDown(Av2foundationToolsToolState__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFunction2__Internal Func_Get_PointerMove(Av2foundationToolsToolState__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFunction2__Internal Func_Get_PointerUp(Av2foundationToolsToolState__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFunction2__Internal Func_Get_Tap(Av2foundationToolsToolState__Internal thiz);
                                    /// <summary>
                                    /// Unlike the other getters, this one returns a Tool handle
                                    /// rather than a function handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsTool__Internal Func_Get_Tool(Av2foundationToolsToolState__Internal thiz);
                                    /// <summary>
                                    /// The locked flag is marshaled as a single byte (U1) to match
                                    /// a one-byte native boolean. Without the attribute, Boolean
                                    /// would marshal as a four-byte value and the callee would read
                                    /// the wrong width. The result is a StateTransition handle
                                    /// built from the current state and newTool.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsStateTransition__Internal Func_ChangeTool(Av2foundationToolsToolState__Internal thiz, Av2foundationToolsTool__Internal newTool, [MarshalAs (UnmanagedType.U1)] Boolean locked);
                                }
                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct ToolStateContextVTable
                                {
                                    /// <summary>
                                    /// Under sequential layout, field order fixes each pointer's
                                    /// byte offset. typePtr is at offset 0 and toolStateContextPtr
                                    /// is one pointer width later, which is 8 bytes on a 64-bit
                                    /// process. Inserting, removing or reordering a field shifts
                                    /// every later offset and makes the properties call the wrong
                                    /// native function.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    /// <summary>
                                    /// Constructor-style entry for a context, read through the
                                    /// ToolStateContext property below.
                                    /// </summary>
                                    private IntPtr toolStateContextPtr;
                                    private IntPtr get_AllAnnotationsPtr;
                                    private IntPtr get_BeforeCreatePtr;
                                    private IntPtr get_BodyHitTolerancePtr;
                                    private IntPtr get_CalibrationContextPtr;
                                    private IntPtr get_CanEditAnnotationsPtr;
                                    private IntPtr get_CurrentUserUidPtr;
                                    private IntPtr get_DisambiguateUidsPtr;
                                    private IntPtr get_HandleHitTolerancePtr;
                                    private IntPtr get_HandleSizePtr;
                                    private IntPtr get_PalettePtr;
                                    private IntPtr get_ScreenContextPtr;
                                    private IntPtr get_SelectedAnnotationsPtr;
                                    private IntPtr get_SelectedUidsPtr;
                                    private IntPtr get_ShiftKeyHeldPtr;
                                    private IntPtr get_SurfaceContextPtr;
                                    private IntPtr get_TapRadiusPtr;
                                    private IntPtr get_TapRadiusSqPtr;
                                    /// <summary>
                                    /// applyToPalettePtr is the twentieth slot (index 19, offset
                                    /// 152 on 64-bit) and the last one before the run of component
                                    /// slots.
                                    /// </summary>
                                    private IntPtr applyToPalettePtr;
                                    /// <summary>
                                    /// The fourteen component slots have no wrapper property here,
                                    /// but they still take up fourteen pointer slots. Their order
                                    /// runs 1, 10 to 14, then 2 to 9, and it must stay exactly as
                                    /// written, because copyPtr and every later field sit behind
                                    /// them.
                                    /// </summary>
                                    private IntPtr component1;
                                    private IntPtr component10;
                                    private IntPtr component11;
                                    private IntPtr component12;
                                    private IntPtr component13;
                                    private IntPtr component14;
                                    private IntPtr component2;
                                    private IntPtr component3;
                                    private IntPtr component4;
                                    private IntPtr component5;
                                    private IntPtr component6;
                                    private IntPtr component7;
                                    private IntPtr component8;
                                    private IntPtr component9;
                                    /// <summary>
                                    /// copyPtr has 34 fields before it (20 named entries plus 14
                                    /// component slots), so on a 64-bit process it sits at byte
                                    /// offset 34 × 8 = 272.
                                    /// </summary>
                                    private IntPtr copyPtr;
                                    private IntPtr equalsPtr;
                                    private IntPtr hashCodePtr;
                                    private IntPtr toStringPtr;
                                    /// <summary>
                                    /// The companion table is embedded by value, not held through a
                                    /// pointer. After the 38 pointer fields it starts at offset 38
                                    /// × 8 = 304 on 64-bit, and its three pointers bring the whole
                                    /// table to 41 slots, or 328 bytes. It is public so callers can
                                    /// reach the companion entries directly.
                                    /// </summary>
                                    public CompanionVTable companion;
                                    
                                    /// <summary>
                                    /// The properties here match the pointer fields one for one,
                                    /// except for the component slots. As in the ToolState table,
                                    /// each read converts the pointer again.
                                    /// </summary>
                                    public Func_Type Type { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); } }
                                    /// <summary>
                                    /// Constructor-style entry that returns a context, the
                                    /// counterpart of the ToolState entry in the table above.
                                    /// </summary>
                                    public Func_ToolStateContext ToolStateContext { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_ToolStateContext>(toolStateContextPtr); } }
                                    public Func_Get_AllAnnotations Get_AllAnnotations { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_AllAnnotations>(get_AllAnnotationsPtr); } }
                                    public Func_Get_BeforeCreate Get_BeforeCreate { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_BeforeCreate>(get_BeforeCreatePtr); } }
                                    public Func_Get_BodyHitTolerance Get_BodyHitTolerance { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_BodyHitTolerance>(get_BodyHitTolerancePtr); } }
                                    public Func_Get_CalibrationContext Get_CalibrationContext { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_CalibrationContext>(get_CalibrationContextPtr); } }
                                    public Func_Get_CanEditAnnotations Get_CanEditAnnotations { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_CanEditAnnotations>(get_CanEditAnnotationsPtr); } }
                                    public Func_Get_CurrentUserUid Get_CurrentUserUid { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_CurrentUserUid>(get_CurrentUserUidPtr); } }
                                    public Func_Get_DisambiguateUids Get_DisambiguateUids { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_DisambiguateUids>(get_DisambiguateUidsPtr); } }
                                    public Func_Get_HandleHitTolerance Get_HandleHitTolerance { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_HandleHitTolerance>(get_HandleHitTolerancePtr); } }
                                    public Func_Get_HandleSize Get_HandleSize { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_HandleSize>(get_HandleSizePtr); } }
                                    public Func_Get_Palette Get_Palette { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Palette>(get_PalettePtr); } }
                                    public Func_Get_ScreenContext Get_ScreenContext { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_ScreenContext>(get_ScreenContextPtr); } }
                                    public Func_Get_SelectedAnnotations Get_SelectedAnnotations { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_SelectedAnnotations>(get_SelectedAnnotationsPtr); } }
                                    public Func_Get_SelectedUids Get_SelectedUids { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_SelectedUids>(get_SelectedUidsPtr); } }
                                    public Func_Get_ShiftKeyHeld Get_ShiftKeyHeld { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_ShiftKeyHeld>(get_ShiftKeyHeldPtr); } }
                                    public Func_Get_SurfaceContext Get_SurfaceContext { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_SurfaceContext>(get_SurfaceContextPtr); } }
                                    public Func_Get_TapRadius Get_TapRadius { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_TapRadius>(get_TapRadiusPtr); } }
                                    public Func_Get_TapRadiusSq Get_TapRadiusSq { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_TapRadiusSq>(get_TapRadiusSqPtr); } }
                                    /// <summary>
                                    /// ApplyToPalette wraps the twentieth slot, the last named
                                    /// entry before the component run in the field list.
                                    /// </summary>
                                    public Func_ApplyToPalette ApplyToPalette { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_ApplyToPalette>(applyToPalettePtr); } }
                                    /// <summary>
                                    /// Wraps the slot at offset 272 on 64-bit. If the component run
                                    /// above changes size, this wrapper silently points at a
                                    /// different function.
                                    /// </summary>
                                    public Func_Copy Copy { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); } }
                                    /// <summary>
                                    /// The Kotlin prefix keeps these three members from clashing
                                    /// with the Equals, GetHashCode and ToString members that every
                                    /// struct inherits from object.
                                    /// </summary>
                                    public Func_Equals KotlinEquals { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); } }
                                    public Func_HashCode KotlinHashCode { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); } }
                                    public Func_ToString KotlinToString { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); } }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// The companion table has its own typePtr, separate from
                                        /// the outer table's. Within the companion, typePtr,
                                        /// instancePtr and iOSCreatePtr sit at offsets 0, 8 and 16
                                        /// on a 64-bit process, which is 304, 312 and 320 from the
                                        /// start of the context table.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr instancePtr;
                                        private IntPtr iOSCreatePtr;
                                        
                                        /// <summary>
                                        /// Reads the companion's own type entry, not the outer
                                        /// table's Type property, even though both use the name
                                        /// Func_Type.
                                        /// </summary>
                                        public Func_Type Type { get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); } }
                                        public Func_Instance Instance { get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); } }
                                        /// <summary>
                                        /// As with the other wrappers, a zero iOSCreatePtr makes
                                        /// this property throw when it is read, before any call is
                                        /// made.
                                        /// </summary>
                                        public Func_IOSCreate IOSCreate { get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_IOSCreate>(iOSCreatePtr); } }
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
