/*
 * Lets managed code call native functions that a Kotlin-generated library exports for a palette
 * and for poly-tool handle and idle states. Each VTable struct stores raw IntPtr slots in
 * declaration order. C# structs use sequential layout by default, so a slot's offset comes from
 * its position, and the order must match the native table the struct is read from. Nested delegate
 * types give each slot a Cdecl signature, and the public properties turn a slot into a callable
 * delegate with Marshal.GetDelegateForFunctionPointer each time they are read. Instance functions
 * take the receiver first as thiz; constructor-like and Type functions take no receiver.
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
                            internal partial struct ToolsNamespace {
                                internal partial struct PaletteVTable {
                                    /// <summary>
                                    /// Returns the stroke parameter struct for a given published
                                    /// flag, type and bound entity type. isPublished is marshaled
                                    /// as UnmanagedType.U1, one byte, rather than the four-byte
                                    /// default for bool, so the native side must read a single
                                    /// byte.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate Av2foundationStrokeParams__Internal Func_StrokeParams(Av2foundationToolsPalette__Internal thiz, [MarshalAs (UnmanagedType.U1)] bool isPublished, Av2foundationIxnorenType__Internal type, Av2foundationBoundEntityType__Internal boundEntityType);
                                    /// <summary>
                                    /// Takes the same four arguments in the same order as
                                    /// Func_StrokeParams and differs only in returning the text
                                    /// parameter struct, so a change to one argument list likely
                                    /// needs the same change in the other.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate Av2foundationTextParams__Internal Func_TextParams(Av2foundationToolsPalette__Internal thiz, [MarshalAs (UnmanagedType.U1)] bool isPublished, Av2foundationIxnorenType__Internal type, Av2foundationBoundEntityType__Internal boundEntityType);
                                    /// <summary>
                                    /// Returns the native string as a bare IntPtr. No string
                                    /// conversion happens at this boundary, so the caller has to
                                    /// turn the pointer into a managed string itself.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(Av2foundationToolsPalette__Internal thiz);
                                    /// <summary>
                                    /// Has no thiz argument, so it is a per-type query rather than
                                    /// a call on one palette instance; the result is an opaque
                                    /// pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    /// <summary>
                                    /// Like each Update function below, it takes the receiver plus
                                    /// one new value and returns an
                                    /// Av2foundationToolsPalette__Internal. The updated palette
                                    /// comes back as the return value, not through an out
                                    /// parameter. The float alpha is passed as is, and this side
                                    /// checks no range.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsPalette__Internal Func_UpdateFillAlpha(Av2foundationToolsPalette__Internal thiz, float alpha);
                                    /// <summary>
                                    /// The color goes by value as the internal annotation color
                                    /// struct, with the same receiver-in, palette-out shape as the
                                    /// alpha update.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsPalette__Internal Func_UpdateFillColor(Av2foundationToolsPalette__Internal thiz, Av2foundationAnnotationsAnnotationColor__Internal color);
                                    /// <summary>
                                    /// The stroke counterpart of Func_UpdateFillAlpha: the receiver
                                    /// plus a float alpha in, a palette out.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsPalette__Internal Func_UpdateStrokeAlpha(Av2foundationToolsPalette__Internal thiz, float alpha);
                                    /// <summary>
                                    /// Same signature as Func_UpdateFillColor, but it targets the
                                    /// stroke color.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsPalette__Internal Func_UpdateStrokeColor(Av2foundationToolsPalette__Internal thiz, Av2foundationAnnotationsAnnotationColor__Internal color);
                                    /// <summary>
                                    /// The width is a plain float with no unit or bounds enforced
                                    /// at this boundary.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsPalette__Internal Func_UpdateStrokeWidth(Av2foundationToolsPalette__Internal thiz, float width);
                                    /// <summary>
                                    /// Shares the receiver-plus-color signature of the fill and
                                    /// stroke color updates.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsPalette__Internal Func_UpdateTextColor(Av2foundationToolsPalette__Internal thiz, Av2foundationAnnotationsAnnotationColor__Internal color);
                                    /// <summary>
                                    /// Passes the horizontal alignment as its internal enum-like
                                    /// type by value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsPalette__Internal Func_UpdateTextHorizontalAlignment(Av2foundationToolsPalette__Internal thiz, Av2foundationHorizontalAlignment__Internal horizontalAlign);
                                    /// <summary>
                                    /// The text size is a float, passed unchanged to native code.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsPalette__Internal Func_UpdateTextSize(Av2foundationToolsPalette__Internal thiz, float size);
                                    /// <summary>
                                    /// Mirrors the horizontal alignment update but takes the
                                    /// vertical alignment type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsPalette__Internal Func_UpdateTextVerticalAlignment(Av2foundationToolsPalette__Internal thiz, Av2foundationVerticalAlignment__Internal verticalAlign);
                                }
                                /// <summary>
                                /// Fourteen pointer slots. Their order is the contract with the
                                /// native table, and each property below reads exactly one named
                                /// slot.
                                /// </summary>
                                internal struct PolyDraggingHandleVTable {
                                    /// <summary>
                                    /// First slot, read by the Type property; it points at the
                                    /// no-argument Func_Type entry.
                                    /// </summary>
                                    IntPtr typePtr;
                                    /// <summary>
                                    /// Constructor-like entry wrapped as Func_PolyDraggingHandle;
                                    /// it builds a handle from tool, behavior, handle state and
                                    /// locked.
                                    /// </summary>
                                    IntPtr polyDraggingHandlePtr;
                                    /// <summary>
                                    /// The four getter slots come in the order Behavior,
                                    /// HandleState, Locked, Tool, which differs from the
                                    /// constructor's argument order, so each must keep its position
                                    /// here.
                                    /// </summary>
                                    IntPtr get_BehaviorPtr;
                                    IntPtr get_HandleStatePtr;
                                    IntPtr get_LockedPtr;
                                    IntPtr get_ToolPtr;
                                    /// <summary>
                                    /// These four slots keep copyPtr and the later fields at their
                                    /// native offsets. With 8-byte pointers copyPtr sits at offset
                                    /// 80 (10 slots × 8). Dropping these four fields would move it
                                    /// to offset 48, and Copy would then call the native entry at
                                    /// index 6 instead.
                                    /// </summary>
                                    IntPtr component1;
                                    IntPtr component2;
                                    IntPtr component3;
                                    IntPtr component4;
                                    /// <summary>
                                    /// Slot for Func_Copy, exposed by the Copy property.
                                    /// </summary>
                                    IntPtr copyPtr;
                                    /// <summary>
                                    /// Slots for equals, hashCode and toString, exposed through the
                                    /// Kotlin-prefixed properties.
                                    /// </summary>
                                    IntPtr equalsPtr;
                                    IntPtr hashCodePtr;
                                    IntPtr toStringPtr;
                                    /// <summary>
                                    /// Takes the receiver followed by the same four values, in the
                                    /// same order, as the constructor-like Func_PolyDraggingHandle.
                                    /// Each value is passed explicitly, so a copy that changes one
                                    /// field still has to resend the others.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsPolyDraggingHandle__Internal Func_Copy(Av2foundationToolsPolyDraggingHandle__Internal thiz, Av2foundationToolsAnnotationTool__Internal tool, Av2foundationToolsPolyToolBehavior__Internal behavior, Av2foundationAnnotationsDragHandleState__Internal handleState, [MarshalAs (UnmanagedType.U1)] bool locked);
                                    /// <summary>
                                    /// other is typed as KotlinAny__Internal, so any object can be
                                    /// compared. The result comes back as a one-byte bool through
                                    /// the U1 return marshaling.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    [return: MarshalAs (UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationToolsPolyDraggingHandle__Internal thiz, KotlinAny__Internal other);
                                    /// <summary>
                                    /// Reads the behavior of the handle passed as thiz.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsPolyToolBehavior__Internal Func_Get_Behavior(Av2foundationToolsPolyDraggingHandle__Internal thiz);
                                    /// <summary>
                                    /// Returns the drag handle state struct held by the handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsDragHandleState__Internal Func_Get_HandleState(Av2foundationToolsPolyDraggingHandle__Internal thiz);
                                    /// <summary>
                                    /// Returns locked as one byte, matching the U1 marshaling used
                                    /// for the locked argument of the constructor and of Copy.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    [return: MarshalAs (UnmanagedType.U1)]
                                    internal delegate bool Func_Get_Locked(Av2foundationToolsPolyDraggingHandle__Internal thiz);
                                    /// <summary>
                                    /// Returns the annotation tool that the handle was created
                                    /// with.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsAnnotationTool__Internal Func_Get_Tool(Av2foundationToolsPolyDraggingHandle__Internal thiz);
                                    /// <summary>
                                    /// Returns a 32-bit int hash. To behave consistently, it should
                                    /// agree with Func_Equals on the native side.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationToolsPolyDraggingHandle__Internal thiz);
                                    /// <summary>
                                    /// Has no thiz, so it creates a new handle instead of acting on
                                    /// one. The argument order is tool, behavior, handleState,
                                    /// locked.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsPolyDraggingHandle__Internal Func_PolyDraggingHandle(Av2foundationToolsAnnotationTool__Internal tool, Av2foundationToolsPolyToolBehavior__Internal behavior, Av2foundationAnnotationsDragHandleState__Internal handleState, [MarshalAs (UnmanagedType.U1)] bool locked);
                                    /// <summary>
                                    /// Same raw-pointer return as the palette ToString; the caller
                                    /// decodes the text.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(Av2foundationToolsPolyDraggingHandle__Internal thiz);
                                    /// <summary>
                                    /// Per-type query with no receiver, just like the palette's
                                    /// Func_Type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    /// <summary>
                                    /// Each read builds a delegate from typePtr.
                                    /// Marshal.GetDelegateForFunctionPointer throws
                                    /// ArgumentNullException if the slot holds IntPtr.Zero, so the
                                    /// table must be filled in before any property is read.
                                    /// </summary>
                                    public Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyDraggingHandleVTable.Func_Type>(typePtr); } }
                                    /// <summary>
                                    /// Wraps the constructor-like slot. The delegate type's Cdecl
                                    /// attribute sets how arguments are pushed for the call.
                                    /// </summary>
                                    public Func_PolyDraggingHandle PolyDraggingHandle { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyDraggingHandleVTable.Func_PolyDraggingHandle>(polyDraggingHandlePtr); } }
                                    /// <summary>
                                    /// Wraps get_BehaviorPtr; call the delegate with the handle as
                                    /// thiz.
                                    /// </summary>
                                    public Func_Get_Behavior Get_Behavior { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyDraggingHandleVTable.Func_Get_Behavior>(get_BehaviorPtr); } }
                                    /// <summary>
                                    /// Wraps get_HandleStatePtr as the handle-state getter.
                                    /// </summary>
                                    public Func_Get_HandleState Get_HandleState { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyDraggingHandleVTable.Func_Get_HandleState>(get_HandleStatePtr); } }
                                    /// <summary>
                                    /// Wraps get_LockedPtr; the delegate's U1 return marshaling
                                    /// turns the native byte into a bool.
                                    /// </summary>
                                    public Func_Get_Locked Get_Locked { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyDraggingHandleVTable.Func_Get_Locked>(get_LockedPtr); } }
                                    /// <summary>
                                    /// Wraps get_ToolPtr as the tool getter.
                                    /// </summary>
                                    public Func_Get_Tool Get_Tool { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyDraggingHandleVTable.Func_Get_Tool>(get_ToolPtr); } }
                                    /// <summary>
                                    /// Wraps copyPtr; it skips the component slots, which this
                                    /// struct exposes through no property.
                                    /// </summary>
                                    public Func_Copy Copy { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyDraggingHandleVTable.Func_Copy>(copyPtr); } }
                                    /// <summary>
                                    /// Named KotlinEquals so it does not share a name with the
                                    /// Equals method that every struct inherits from System.Object.
                                    /// </summary>
                                    public Func_Equals KotlinEquals { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyDraggingHandleVTable.Func_Equals>(equalsPtr); } }
                                    /// <summary>
                                    /// Prefixed for the same reason, to stay apart from the
                                    /// inherited GetHashCode.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyDraggingHandleVTable.Func_HashCode>(hashCodePtr); } }
                                    /// <summary>
                                    /// Prefixed to stay apart from the inherited ToString. It
                                    /// returns a pointer, not a managed string.
                                    /// </summary>
                                    public Func_ToString KotlinToString { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyDraggingHandleVTable.Func_ToString>(toStringPtr); } }
                                }
                                /// <summary>
                                /// Uses the same fourteen-slot order as PolyDraggingHandleVTable.
                                /// Only the constructor and Copy signatures differ, since they add
                                /// two vector positions.
                                /// </summary>
                                internal struct PolyGrabbingEndpointHandleVTable {
                                    /// <summary>
                                    /// First slot, backing the Type property.
                                    /// </summary>
                                    IntPtr typePtr;
                                    /// <summary>
                                    /// Constructor-like entry that takes six arguments, including
                                    /// the two pointer positions.
                                    /// </summary>
                                    IntPtr polyGrabbingEndpointHandlePtr;
                                    IntPtr get_BehaviorPtr;
                                    IntPtr get_HandleStatePtr;
                                    IntPtr get_LockedPtr;
                                    IntPtr get_ToolPtr;
                                    /// <summary>
                                    /// Four component slots that hold copyPtr at slot index 10.
                                    /// Removing any of them would shift Copy, Equals, HashCode and
                                    /// ToString onto the wrong native entries.
                                    /// </summary>
                                    IntPtr component1;
                                    IntPtr component2;
                                    IntPtr component3;
                                    IntPtr component4;
                                    IntPtr copyPtr;
                                    IntPtr equalsPtr;
                                    IntPtr hashCodePtr;
                                    IntPtr toStringPtr;
                                    /// <summary>
                                    /// Same as the dragging handle's Copy, but after locked it also
                                    /// takes pointerDownPosition and lastPointerPosition as vector
                                    /// structs by value, in that order.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsPolyGrabbingEndpointHandle__Internal Func_Copy(Av2foundationToolsPolyGrabbingEndpointHandle__Internal thiz, Av2foundationToolsAnnotationTool__Internal tool, Av2foundationToolsPolyToolBehavior__Internal behavior, Av2foundationAnnotationsDragHandleState__Internal handleState, [MarshalAs (UnmanagedType.U1)] bool locked, Av2foundationGeometryVector__Internal pointerDownPosition, Av2foundationGeometryVector__Internal lastPointerPosition);
                                    /// <summary>
                                    /// Accepts any Kotlin object as other and returns a one-byte
                                    /// bool.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    [return: MarshalAs (UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationToolsPolyGrabbingEndpointHandle__Internal thiz, KotlinAny__Internal other);
                                    /// <summary>
                                    /// Behavior getter for a grabbing endpoint handle passed as
                                    /// thiz.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsPolyToolBehavior__Internal Func_Get_Behavior(Av2foundationToolsPolyGrabbingEndpointHandle__Internal thiz);
                                    /// <summary>
                                    /// Returns the drag handle state struct of this handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsDragHandleState__Internal Func_Get_HandleState(Av2foundationToolsPolyGrabbingEndpointHandle__Internal thiz);
                                    /// <summary>
                                    /// One-byte bool return, matching the U1 locked argument.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    [return: MarshalAs (UnmanagedType.U1)]
                                    internal delegate bool Func_Get_Locked(Av2foundationToolsPolyGrabbingEndpointHandle__Internal thiz);
                                    /// <summary>
                                    /// Returns the annotation tool held by the handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsAnnotationTool__Internal Func_Get_Tool(Av2foundationToolsPolyGrabbingEndpointHandle__Internal thiz);
                                    /// <summary>
                                    /// 32-bit hash of the handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationToolsPolyGrabbingEndpointHandle__Internal thiz);
                                    /// <summary>
                                    /// Builds a handle from six values. The two vectors come last,
                                    /// pointer-down position before last pointer position, and
                                    /// swapping them would still compile but pass the positions
                                    /// crosswise.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsPolyGrabbingEndpointHandle__Internal Func_PolyGrabbingEndpointHandle(Av2foundationToolsAnnotationTool__Internal tool, Av2foundationToolsPolyToolBehavior__Internal behavior, Av2foundationAnnotationsDragHandleState__Internal handleState, [MarshalAs (UnmanagedType.U1)] bool locked, Av2foundationGeometryVector__Internal pointerDownPosition, Av2foundationGeometryVector__Internal lastPointerPosition);
                                    /// <summary>
                                    /// Returns the text form as a raw native pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(Av2foundationToolsPolyGrabbingEndpointHandle__Internal thiz);
                                    /// <summary>
                                    /// No-receiver per-type query.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    /// <summary>
                                    /// Throws if typePtr is zero, as in every property of these
                                    /// tables.
                                    /// </summary>
                                    public Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyGrabbingEndpointHandleVTable.Func_Type>(typePtr); } }
                                    /// <summary>
                                    /// Wraps the six-argument constructor-like slot.
                                    /// </summary>
                                    public Func_PolyGrabbingEndpointHandle PolyGrabbingEndpointHandle { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyGrabbingEndpointHandleVTable.Func_PolyGrabbingEndpointHandle>(polyGrabbingEndpointHandlePtr); } }
                                    /// <summary>
                                    /// Wraps get_BehaviorPtr.
                                    /// </summary>
                                    public Func_Get_Behavior Get_Behavior { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyGrabbingEndpointHandleVTable.Func_Get_Behavior>(get_BehaviorPtr); } }
                                    /// <summary>
                                    /// Wraps get_HandleStatePtr.
                                    /// </summary>
                                    public Func_Get_HandleState Get_HandleState { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyGrabbingEndpointHandleVTable.Func_Get_HandleState>(get_HandleStatePtr); } }
                                    /// <summary>
                                    /// Wraps get_LockedPtr with one-byte bool conversion.
                                    /// </summary>
                                    public Func_Get_Locked Get_Locked { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyGrabbingEndpointHandleVTable.Func_Get_Locked>(get_LockedPtr); } }
                                    /// <summary>
                                    /// Wraps get_ToolPtr.
                                    /// </summary>
                                    public Func_Get_Tool Get_Tool { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyGrabbingEndpointHandleVTable.Func_Get_Tool>(get_ToolPtr); } }
                                    /// <summary>
                                    /// Wraps copyPtr for the seven-argument Copy.
                                    /// </summary>
                                    public Func_Copy Copy { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyGrabbingEndpointHandleVTable.Func_Copy>(copyPtr); } }
                                    /// <summary>
                                    /// Kotlin equality, named apart from the inherited Equals.
                                    /// </summary>
                                    public Func_Equals KotlinEquals { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyGrabbingEndpointHandleVTable.Func_Equals>(equalsPtr); } }
                                    /// <summary>
                                    /// Kotlin hash code, named apart from the inherited
                                    /// GetHashCode.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyGrabbingEndpointHandleVTable.Func_HashCode>(hashCodePtr); } }
                                    /// <summary>
                                    /// Kotlin string form as a pointer, named apart from the
                                    /// inherited ToString.
                                    /// </summary>
                                    public Func_ToString KotlinToString { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyGrabbingEndpointHandleVTable.Func_ToString>(toStringPtr); } }
                                }
                                /// <summary>
                                /// A four-slot table with only type, constructor and two getters.
                                /// It has no component, copy, equals, hashCode or toString entries,
                                /// so its layout is not interchangeable with the handle tables.
                                /// </summary>
                                internal struct PolyIdleVTable {
                                    /// <summary>
                                    /// Slot 0, read by Type.
                                    /// </summary>
                                    IntPtr typePtr;
                                    /// <summary>
                                    /// Slot 1, the constructor-like entry.
                                    /// </summary>
                                    IntPtr polyIdlePtr;
                                    /// <summary>
                                    /// Slots 2 and 3 hold the behavior getter and the locked
                                    /// getter, in that order.
                                    /// </summary>
                                    IntPtr get_BehaviorPtr;
                                    IntPtr get_LockedPtr;
                                    /// <summary>
                                    /// Reads the behavior of an idle state passed as thiz.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsPolyToolBehavior__Internal Func_Get_Behavior(Av2foundationToolsPolyIdle__Internal thiz);
                                    /// <summary>
                                    /// Returns locked as a single byte through U1 marshaling.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    [return: MarshalAs (UnmanagedType.U1)]
                                    internal delegate bool Func_Get_Locked(Av2foundationToolsPolyIdle__Internal thiz);
                                    /// <summary>
                                    /// Takes tool, behavior and locked. The tool is accepted here
                                    /// even though this table has no tool getter slot.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsPolyIdle__Internal Func_PolyIdle(Av2foundationToolsAnnotationTool__Internal tool, Av2foundationToolsPolyToolBehavior__Internal behavior, [MarshalAs (UnmanagedType.U1)] bool locked);
                                    /// <summary>
                                    /// Per-type query without a receiver.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    /// <summary>
                                    /// Converts slot 0 into a delegate each time it is read.
                                    /// </summary>
                                    public Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyIdleVTable.Func_Type>(typePtr); } }
                                    /// <summary>
                                    /// Wraps the three-argument constructor-like slot.
                                    /// </summary>
                                    public Func_PolyIdle PolyIdle { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyIdleVTable.Func_PolyIdle>(polyIdlePtr); } }
                                    /// <summary>
                                    /// Wraps get_BehaviorPtr.
                                    /// </summary>
                                    public Func_Get_Behavior Get_Behavior { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyIdleVTable.Func_Get_Behavior>(get_BehaviorPtr); } }
                                    /// <summary>
                                    /// Wraps get_LockedPtr.
                                    /// </summary>
                                    public Func_Get_Locked Get_Locked { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyIdleVTable.Func_Get_Locked>(get_LockedPtr); } }
                                }
                                internal partial struct PolyIdleCreateModeVTable {
                                    /// <summary>
                                    /// Sixteen slots, with five getters (Annotation, Behavior,
                                    /// FutureHandle, Locked, Tool) and five component slots before
                                    /// copy. typePtr stays first because the Type property reads it
                                    /// from offset 0.
                                    /// </summary>
                                    IntPtr typePtr;
                                    /// <summary>
                                    /// Slot 1 holds the constructor-like entry that the
                                    /// PolyIdleCreateMode property wraps.
                                    /// </summary>
                                    IntPtr polyIdleCreateModePtr;
                                    /// <summary>
                                    /// The getter slots are in alphabetical order, Annotation
                                    /// through Tool, and must keep these positions.
                                    /// </summary>
                                    IntPtr get_AnnotationPtr;
                                    IntPtr get_BehaviorPtr;
                                    IntPtr get_FutureHandlePtr;
                                    IntPtr get_LockedPtr;
                                    IntPtr get_ToolPtr;
                                    /// <summary>
                                    /// Five component slots here, one more than the handle tables,
                                    /// which puts copyPtr at index 12, offset 96 with 8-byte
                                    /// pointers. Removing or adding a component field would shift
                                    /// copy, equals, hashCode and toString onto the wrong native
                                    /// entries.
                                    /// </summary>
                                    IntPtr component1;
                                    IntPtr component2;
                                    IntPtr component3;
                                    IntPtr component4;
                                    IntPtr component5;
                                    /// <summary>
                                    /// The copy, equals, hashCode and toString slots follow the
                                    /// components, as in the handle tables.
                                    /// </summary>
                                    IntPtr copyPtr;
                                    IntPtr equalsPtr;
                                    IntPtr hashCodePtr;
                                    IntPtr toStringPtr;
                                    /// <summary>
                                    /// Turns typePtr into a Func_Type delegate and throws if the
                                    /// slot is IntPtr.Zero.
                                    /// </summary>
                                    public Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyIdleCreateModeVTable.Func_Type>(typePtr); } }
                                    /// <summary>
                                    /// Turns polyIdleCreateModePtr into its constructor-like
                                    /// delegate, with the same zero-pointer rule as Type.
                                    /// </summary>
                                    public Func_PolyIdleCreateMode PolyIdleCreateMode { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyIdleCreateModeVTable.Func_PolyIdleCreateMode>(polyIdleCreateModePtr); } }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
