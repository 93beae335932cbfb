/*
 * Describes native function tables for a group of tool-state types and turns their raw pointer
 * entries into callable .NET delegates. Each table struct mirrors native memory as a run of
 * pointer-sized slots. A caller holding a filled-in table reads a property, and that property
 * wraps the matching slot in a Cdecl delegate through Marshal.GetDelegateForFunctionPointer. The
 * delegate signatures fix how arguments and results cross the boundary, including one-byte
 * booleans and raw IntPtr results for type and text values. The tables share no state; what must
 * hold is that the field order inside each struct matches the native slot order.
 */
using System;
using System.Collections.Immutable;
using System.Reactive.Disposables;
using System.Runtime.InteropServices;

namespace CodeGen {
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
                                /// Sequential layout places the fields in declaration order, one
                                /// pointer each, so slot i sits at offset i * IntPtr.Size. On a
                                /// 64-bit process typePtr is at 0, polyToolBehaviorPtr at 8,
                                /// get_ClosingPolyBehaviorPtr at 16 and
                                /// get_IncompletePolyBehaviorPtr at 24, which gives 32 bytes in
                                /// all. Inserting, removing or reordering a field shifts every
                                /// later slot, and the properties would then wrap the wrong native
                                /// function.
                                /// </summary>
                                [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
                                internal struct PolyToolBehaviorVTable
                                {
                                    /// <summary>
                                    /// Slot 0, wrapped by the Type property as a Func_Type that
                                    /// takes no arguments and returns a raw pointer.
                                    /// </summary>
                                    private IntPtr typePtr;

                                    /// <summary>
                                    /// Slot 1, wrapped by the PolyToolBehavior property; the native
                                    /// function behind it builds a new instance from its two parts.
                                    /// </summary>
                                    private IntPtr polyToolBehaviorPtr;

                                    /// <summary>
                                    /// Slot 2, read by Get_ClosingPolyBehavior; it must precede the
                                    /// incomplete-behavior slot to match the native order.
                                    /// </summary>
                                    private IntPtr get_ClosingPolyBehaviorPtr;

                                    /// <summary>
                                    /// Slot 3, the last entry of this table, read by
                                    /// Get_IncompletePolyBehavior.
                                    /// </summary>
                                    private IntPtr get_IncompletePolyBehaviorPtr;

                                    /// <summary>
                                    /// The conversion runs on every read of the property. If the
                                    /// slot holds IntPtr.Zero, GetDelegateForFunctionPointer throws
                                    /// ArgumentNullException, so a zeroed table fails when the
                                    /// property is read rather than when the delegate is invoked. A
                                    /// caller that invokes the same entry many times can keep the
                                    /// returned delegate instead of reading the property again.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyToolBehaviorVTable.Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyToolBehaviorVTable.Func_Type>(typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The resulting delegate takes the incomplete behavior first
                                    /// and the closing behavior second, the reverse of the getter
                                    /// slot order below. The two parameters have different wrapper
                                    /// types, so passing them swapped does not compile.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyToolBehaviorVTable.Func_PolyToolBehavior PolyToolBehavior
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyToolBehaviorVTable.Func_PolyToolBehavior>(polyToolBehaviorPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The returned delegate expects the PolyToolBehavior wrapper
                                    /// as thiz and hands back its closing-behavior part as a
                                    /// wrapper struct.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyToolBehaviorVTable.Func_Get_ClosingPolyBehavior Get_ClosingPolyBehavior
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyToolBehaviorVTable.Func_Get_ClosingPolyBehavior>(get_ClosingPolyBehaviorPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Works like Get_ClosingPolyBehavior but returns the
                                    /// incomplete-behavior part. Together with the constructor
                                    /// entry, this lets a caller take an instance apart and rebuild
                                    /// it.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyToolBehaviorVTable.Func_Get_IncompletePolyBehavior Get_IncompletePolyBehavior
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyToolBehaviorVTable.Func_Get_IncompletePolyBehavior>(get_IncompletePolyBehaviorPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Cdecl tells the marshaller that the caller removes arguments
                                    /// from the stack, which must match the native side on 32-bit
                                    /// x86. The IntPtr result is passed back unconverted, and its
                                    /// meaning is left to the caller.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate IntPtr Func_Type();

                                    /// <summary>
                                    /// Both wrapper structs are passed by value, and the result is
                                    /// the wrapper for the newly built instance.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationToolsPolyToolBehavior__Internal Func_PolyToolBehavior(Av2foundationToolsIncompletePolyBehavior__Internal incompletePolyBehavior, Av2foundationToolsClosingPolyBehavior__Internal closingPolyBehavior);

                                    /// <summary>
                                    /// thiz is the instance to read from; it is passed by value
                                    /// like every other wrapper argument in this table.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationToolsClosingPolyBehavior__Internal Func_Get_ClosingPolyBehavior(Av2foundationToolsPolyToolBehavior__Internal thiz);

                                    /// <summary>
                                    /// Mirrors Func_Get_ClosingPolyBehavior with the other
                                    /// component type as its result.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationToolsIncompletePolyBehavior__Internal Func_Get_IncompletePolyBehavior(Av2foundationToolsPolyToolBehavior__Internal thiz);
                                }

                                internal partial struct PolyIdleCreateModeVTable
                                {
                                    /// <summary>
                                    /// No StructLayout attribute appears on this declaration, but
                                    /// C# structs default to sequential layout, so field order
                                    /// still decides which slot each property reads. Each read
                                    /// converts get_AnnotationPtr into a fresh delegate, and a zero
                                    /// pointer throws ArgumentNullException here.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyIdleCreateModeVTable.Func_Get_Annotation Get_Annotation
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyIdleCreateModeVTable.Func_Get_Annotation>(get_AnnotationPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The returned delegate yields a PolyToolBehavior wrapper.
                                    /// That wrapper can be fed to the PolyToolBehaviorVTable
                                    /// getters above to reach its closing and incomplete parts.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyIdleCreateModeVTable.Func_Get_Behavior Get_Behavior
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyIdleCreateModeVTable.Func_Get_Behavior>(get_BehaviorPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Returns a delegate that reads the drag-handle state stored
                                    /// in the instance passed as thiz.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyIdleCreateModeVTable.Func_Get_FutureHandle Get_FutureHandle
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyIdleCreateModeVTable.Func_Get_FutureHandle>(get_FutureHandlePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The delegate's bool result is marshalled as a single byte,
                                    /// as declared on Func_Get_Locked below.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyIdleCreateModeVTable.Func_Get_Locked Get_Locked
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyIdleCreateModeVTable.Func_Get_Locked>(get_LockedPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Returns a delegate that reads the annotation tool held by
                                    /// the instance.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyIdleCreateModeVTable.Func_Get_Tool Get_Tool
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyIdleCreateModeVTable.Func_Get_Tool>(get_ToolPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Copy takes the current instance plus a full set of
                                    /// replacement values, with no optional parameters. To change
                                    /// one value, read the others back through the getters and pass
                                    /// them unchanged. For example, to flip the lock, call
                                    /// Copy(thiz, Get_Tool(thiz), Get_Behavior(thiz),
                                    /// Get_Annotation(thiz), Get_FutureHandle(thiz),
                                    /// !Get_Locked(thiz)).
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyIdleCreateModeVTable.Func_Copy Copy
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyIdleCreateModeVTable.Func_Copy>(copyPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The delegate compares thiz with any object wrapper passed as
                                    /// other and returns a one-byte bool.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyIdleCreateModeVTable.Func_Equals KotlinEquals
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyIdleCreateModeVTable.Func_Equals>(equalsPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The delegate returns a plain 32-bit int that needs no
                                    /// conversion.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyIdleCreateModeVTable.Func_HashCode KotlinHashCode
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyIdleCreateModeVTable.Func_HashCode>(hashCodePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The delegate returns an IntPtr rather than a .NET string, so
                                    /// no text conversion happens here. The caller must turn the
                                    /// pointer into a string itself and deal with the memory it
                                    /// points to.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyIdleCreateModeVTable.Func_ToString KotlinToString
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.PolyIdleCreateModeVTable.Func_ToString>(toStringPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The constructor signature takes five values: tool, behavior,
                                    /// annotation, future handle and lock flag. Copy repeats the
                                    /// same order after thiz. locked crosses as one byte, where
                                    /// zero means false and any other value means true.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationToolsPolyIdleCreateMode__Internal Func_PolyIdleCreateMode(Av2foundationToolsAnnotationTool__Internal tool, Av2foundationToolsPolyToolBehavior__Internal behavior, Av2foundationAnnotationsIxnorenAnnotation__Internal annotation, Av2foundationAnnotationsDragHandleState__Internal futureHandle, [MarshalAs (UnmanagedType.U1)] bool locked);

                                    /// <summary>
                                    /// Parameters after thiz follow the constructor order exactly,
                                    /// so a call can be built by prefixing the existing constructor
                                    /// arguments with the instance.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationToolsPolyIdleCreateMode__Internal Func_Copy(Av2foundationToolsPolyIdleCreateMode__Internal thiz, Av2foundationToolsAnnotationTool__Internal tool, Av2foundationToolsPolyToolBehavior__Internal behavior, Av2foundationAnnotationsIxnorenAnnotation__Internal annotation, Av2foundationAnnotationsDragHandleState__Internal futureHandle, [MarshalAs (UnmanagedType.U1)] bool locked);

                                    /// <summary>
                                    /// return: MarshalAs(U1) makes the marshaller read the native
                                    /// result as one byte. Without it, bool results default to a
                                    /// four-byte value, and undefined upper bytes could turn a
                                    /// false answer into true.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return: MarshalAs (UnmanagedType.U1)]
                                    internal unsafe delegate bool Func_Equals(Av2foundationToolsPolyIdleCreateMode__Internal thiz, KotlinAny__Internal other);

                                    /// <summary>
                                    /// Reads the annotation wrapper held by thiz.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_Get_Annotation(Av2foundationToolsPolyIdleCreateMode__Internal thiz);

                                    /// <summary>
                                    /// Reads the behavior wrapper held by thiz.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationToolsPolyToolBehavior__Internal Func_Get_Behavior(Av2foundationToolsPolyIdleCreateMode__Internal thiz);

                                    /// <summary>
                                    /// Reads the drag-handle state wrapper held by thiz.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsDragHandleState__Internal Func_Get_FutureHandle(Av2foundationToolsPolyIdleCreateMode__Internal thiz);

                                    /// <summary>
                                    /// Same one-byte return marshalling as Func_Equals, for the
                                    /// same reason.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return: MarshalAs (UnmanagedType.U1)]
                                    internal unsafe delegate bool Func_Get_Locked(Av2foundationToolsPolyIdleCreateMode__Internal thiz);

                                    /// <summary>
                                    /// Reads the tool wrapper held by thiz.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationToolsAnnotationTool__Internal Func_Get_Tool(Av2foundationToolsPolyIdleCreateMode__Internal thiz);

                                    /// <summary>
                                    /// Hash result returned as a 32-bit int.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate int Func_HashCode(Av2foundationToolsPolyIdleCreateMode__Internal thiz);

                                    /// <summary>
                                    /// Text result returned as an unconverted pointer; see
                                    /// KotlinToString.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate IntPtr Func_ToString(Av2foundationToolsPolyIdleCreateMode__Internal thiz);

                                    /// <summary>
                                    /// Takes no arguments, like the Func_Type delegates of the
                                    /// other tables; its IntPtr result is not interpreted here.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate IntPtr Func_Type();
                                }

                                /// <summary>
                                /// Two slots only: typePtr at offset 0 and selectionPtr at
                                /// IntPtr.Size, which is 16 bytes in all on 64-bit. This table has
                                /// no getters, equality or copy entries.
                                /// </summary>
                                [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
                                internal struct SelectionVTable
                                {
                                    /// <summary>
                                    /// Slot 0, read by the Type property.
                                    /// </summary>
                                    private IntPtr typePtr;

                                    /// <summary>
                                    /// Slot 1, read by the Selection property; its function takes
                                    /// no arguments.
                                    /// </summary>
                                    private IntPtr selectionPtr;

                                    /// <summary>
                                    /// A zero typePtr makes this getter throw ArgumentNullException
                                    /// when it is read.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionVTable.Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionVTable.Func_Type>(typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The delegate takes no arguments and returns whatever
                                    /// Selection wrapper the native side hands back on each call.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionVTable.Func_Selection Selection
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionVTable.Func_Selection>(selectionPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Result is a raw pointer, not interpreted here.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate IntPtr Func_Type();

                                    /// <summary>
                                    /// No parameters, so the Cdecl convention affects only how the
                                    /// result comes back.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationToolsSelection__Internal Func_Selection();
                                }

                                /// <summary>
                                /// Eight sequential slots, 64 bytes on 64-bit: type, constructor,
                                /// previous-position getter, component1, copy, equals, hash code
                                /// and to-string. Every slot keeps its place even when no property
                                /// reads it, because the later offsets depend on it.
                                /// </summary>
                                [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
                                internal struct SelectionDraggingBodyVTable
                                {
                                    /// <summary>
                                    /// Slot 0, offset 0.
                                    /// </summary>
                                    private IntPtr typePtr;

                                    /// <summary>
                                    /// Slot 1, the constructor entry that takes a previous
                                    /// position.
                                    /// </summary>
                                    private IntPtr selectionDraggingBodyPtr;

                                    /// <summary>
                                    /// Slot 2, offset 2 * IntPtr.Size, read by
                                    /// Get_PreviousPosition.
                                    /// </summary>
                                    private IntPtr get_PreviousPositionPtr;

                                    /// <summary>
                                    /// No property reads this slot, but it must stay. Removing it
                                    /// would move copyPtr from index 4 (offset 32 on 64-bit) to
                                    /// index 3, and Copy would then wrap the wrong native function.
                                    /// The same would hold for every entry after it.
                                    /// </summary>
                                    private IntPtr component1;

                                    /// <summary>
                                    /// Slot 4, read by Copy.
                                    /// </summary>
                                    private IntPtr copyPtr;

                                    /// <summary>
                                    /// Slot 5, read by KotlinEquals.
                                    /// </summary>
                                    private IntPtr equalsPtr;

                                    /// <summary>
                                    /// Slot 6, read by KotlinHashCode.
                                    /// </summary>
                                    private IntPtr hashCodePtr;

                                    /// <summary>
                                    /// Slot 7, the last entry, read by KotlinToString.
                                    /// </summary>
                                    private IntPtr toStringPtr;

                                    /// <summary>
                                    /// The conversion runs on each read, and a zero slot throws
                                    /// ArgumentNullException.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingBodyVTable.Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingBodyVTable.Func_Type>(typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The delegate builds a new instance from a single geometry
                                    /// vector, the previous position.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingBodyVTable.Func_SelectionDraggingBody SelectionDraggingBody
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingBodyVTable.Func_SelectionDraggingBody>(selectionDraggingBodyPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The delegate returns the vector stored in the instance,
                                    /// passed back by value as a wrapper struct.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingBodyVTable.Func_Get_PreviousPosition Get_PreviousPosition
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingBodyVTable.Func_Get_PreviousPosition>(get_PreviousPositionPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// With only one stored value, Copy simply pairs the existing
                                    /// instance with a new position. For example, it can pass the
                                    /// current pointer position to get an updated value while the
                                    /// original wrapper is left as it was.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingBodyVTable.Func_Copy Copy
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingBodyVTable.Func_Copy>(copyPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The delegate compares this instance with any object wrapper
                                    /// and returns a one-byte bool.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingBodyVTable.Func_Equals KotlinEquals
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingBodyVTable.Func_Equals>(equalsPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The delegate returns a 32-bit hash from the native side.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingBodyVTable.Func_HashCode KotlinHashCode
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingBodyVTable.Func_HashCode>(hashCodePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The delegate returns a raw pointer that the caller must turn
                                    /// into text.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingBodyVTable.Func_ToString KotlinToString
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingBodyVTable.Func_ToString>(toStringPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Cdecl, no arguments, raw pointer result.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate IntPtr Func_Type();

                                    /// <summary>
                                    /// The previous position crosses by value as a vector wrapper.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationToolsSelectionDraggingBody__Internal Func_SelectionDraggingBody(Av2foundationGeometryVector__Internal previousPosition);

                                    /// <summary>
                                    /// Reads back the vector given at construction or to the last
                                    /// Copy.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationGeometryVector__Internal Func_Get_PreviousPosition(Av2foundationToolsSelectionDraggingBody__Internal thiz);

                                    /// <summary>
                                    /// thiz comes first, then the replacement position, the same
                                    /// order as in Func_SelectionDraggingBody with thiz prepended.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationToolsSelectionDraggingBody__Internal Func_Copy(Av2foundationToolsSelectionDraggingBody__Internal thiz, Av2foundationGeometryVector__Internal previousPosition);

                                    /// <summary>
                                    /// Result marshalled as one byte; see Func_Equals in
                                    /// PolyIdleCreateModeVTable for why U1 matters.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return: MarshalAs (UnmanagedType.U1)]
                                    internal unsafe delegate bool Func_Equals(Av2foundationToolsSelectionDraggingBody__Internal thiz, KotlinAny__Internal other);

                                    /// <summary>
                                    /// Hash returned directly as int.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate int Func_HashCode(Av2foundationToolsSelectionDraggingBody__Internal thiz);

                                    /// <summary>
                                    /// The result is not converted to a .NET string here.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate IntPtr Func_ToString(Av2foundationToolsSelectionDraggingBody__Internal thiz);
                                }

                                [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
                                internal partial struct SelectionDraggingHandleVTable
                                {
                                    /// <summary>
                                    /// Slot 0 of a layout shaped like SelectionDraggingBodyVTable,
                                    /// with eight pointer slots and the same offsets.
                                    /// </summary>
                                    private IntPtr typePtr;

                                    /// <summary>
                                    /// Slot 1, the constructor entry.
                                    /// </summary>
                                    private IntPtr selectionDraggingHandlePtr;

                                    /// <summary>
                                    /// Slot 2, read by Get_HandleState.
                                    /// </summary>
                                    private IntPtr get_HandleStatePtr;

                                    /// <summary>
                                    /// Unread slot that must keep its position; without it, copyPtr
                                    /// would shift from offset 4 * IntPtr.Size to 3 * IntPtr.Size
                                    /// and the later properties would wrap the wrong functions.
                                    /// </summary>
                                    private IntPtr component1;

                                    /// <summary>
                                    /// Slot 4, read by Copy.
                                    /// </summary>
                                    private IntPtr copyPtr;

                                    /// <summary>
                                    /// Slot 5, read by KotlinEquals.
                                    /// </summary>
                                    private IntPtr equalsPtr;

                                    /// <summary>
                                    /// Slot 6, read by KotlinHashCode.
                                    /// </summary>
                                    private IntPtr hashCodePtr;

                                    /// <summary>
                                    /// Slot 7, read by KotlinToString.
                                    /// </summary>
                                    private IntPtr toStringPtr;

                                    /// <summary>
                                    /// Each read converts typePtr anew; a zero entry throws
                                    /// ArgumentNullException.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingHandleVTable.Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingHandleVTable.Func_Type>(typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps the constructor slot.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingHandleVTable.Func_SelectionDraggingHandle SelectionDraggingHandle
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingHandleVTable.Func_SelectionDraggingHandle>(selectionDraggingHandlePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps the handle-state getter slot.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingHandleVTable.Func_Get_HandleState Get_HandleState
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingHandleVTable.Func_Get_HandleState>(get_HandleStatePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Uses the Func_Copy signature declared at the end of this
                                    /// struct.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingHandleVTable.Func_Copy Copy
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingHandleVTable.Func_Copy>(copyPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps the equality slot.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingHandleVTable.Func_Equals KotlinEquals
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingHandleVTable.Func_Equals>(equalsPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps the hash slot.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingHandleVTable.Func_HashCode KotlinHashCode
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingHandleVTable.Func_HashCode>(hashCodePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps the text slot; the resulting delegate returns a raw
                                    /// pointer.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingHandleVTable.Func_ToString KotlinToString
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SelectionDraggingHandleVTable.Func_ToString>(toStringPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Copy pairs the existing instance with a new drag-handle
                                    /// state and returns the resulting wrapper; thiz must come
                                    /// first.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationToolsSelectionDraggingHandle__Internal Func_Copy(Av2foundationToolsSelectionDraggingHandle__Internal thiz, Av2foundationAnnotationsDragHandleState__Internal handleState);
                                }

                                /// <summary>
                                /// Two slots, type and constructor, 16 bytes on 64-bit. It has no
                                /// getters, so values passed to the constructor cannot be read back
                                /// through this table.
                                /// </summary>
                                [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
                                internal struct RectangularSelectionDrawingVTable
                                {
                                    /// <summary>
                                    /// Slot 0, read by Type.
                                    /// </summary>
                                    private IntPtr typePtr;

                                    /// <summary>
                                    /// Slot 1, read by RectangularSelectionDrawing.
                                    /// </summary>
                                    private IntPtr rectangularSelectionDrawingPtr;

                                    /// <summary>
                                    /// A zero typePtr makes this getter throw
                                    /// ArgumentNullException.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.RectangularSelectionDrawingVTable.Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.RectangularSelectionDrawingVTable.Func_Type>(typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The delegate builds a new instance from three wrapper
                                    /// values, in the order shown on
                                    /// Func_RectangularSelectionDrawing.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.RectangularSelectionDrawingVTable.Func_RectangularSelectionDrawing RectangularSelectionDrawing
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.RectangularSelectionDrawingVTable.Func_RectangularSelectionDrawing>(rectangularSelectionDrawingPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Raw pointer result, not interpreted here.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate IntPtr Func_Type();

                                    /// <summary>
                                    /// The argument order is the selection-rectangle annotation,
                                    /// then the handle state, then the annotation set of
                                    /// selections. Each is a distinct wrapper type, so a misordered
                                    /// call does not compile.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationToolsRectangularSelectionDrawing__Internal Func_RectangularSelectionDrawing(Av2foundationAnnotationsIxnorenAnnotation__Internal selectionRectangle, Av2foundationAnnotationsDragHandleState__Internal handleState, Av2foundationAnnotationsAnnotationSet__Internal selections);
                                }

                                /// <summary>
                                /// Two slots, type and a parameterless constructor, in the same
                                /// 16-byte layout as SelectionVTable.
                                /// </summary>
                                [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
                                internal struct RectangularSelectionIdleVTable
                                {
                                    /// <summary>
                                    /// Slot 0, read by Type.
                                    /// </summary>
                                    private IntPtr typePtr;

                                    /// <summary>
                                    /// Slot 1, read by RectangularSelectionIdle.
                                    /// </summary>
                                    private IntPtr rectangularSelectionIdlePtr;

                                    /// <summary>
                                    /// Each read converts the pointer again; a zero slot throws
                                    /// ArgumentNullException.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.RectangularSelectionIdleVTable.Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.RectangularSelectionIdleVTable.Func_Type>(typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The delegate takes no arguments and returns the idle-state
                                    /// wrapper the native side supplies.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.RectangularSelectionIdleVTable.Func_RectangularSelectionIdle RectangularSelectionIdle
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.RectangularSelectionIdleVTable.Func_RectangularSelectionIdle>(rectangularSelectionIdlePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Cdecl with no arguments; the IntPtr result is passed through
                                    /// unchanged.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate IntPtr Func_Type();

                                    /// <summary>
                                    /// No parameters; the result comes back as the wrapper struct
                                    /// by value.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationToolsRectangularSelectionIdle__Internal Func_RectangularSelectionIdle();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
