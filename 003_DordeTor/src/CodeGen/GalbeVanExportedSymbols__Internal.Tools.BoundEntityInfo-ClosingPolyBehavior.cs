/*
 * Exposes tables of native function pointers for several tool-related types as typed managed
 * delegates, so managed code can call into a native library through them. Each table struct holds
 * pointer-sized slots in a fixed order, and each public property turns one slot into a Cdecl
 * delegate with Marshal.GetDelegateForFunctionPointer at the moment it is read. The delegate
 * signatures set how values cross the boundary: handle structs go by value, strings go out as
 * null-terminated UTF-8, booleans come back as one byte, and text comes back as a raw pointer. A
 * caller reads a property from a table instance and invokes the returned delegate, usually passing
 * a handle it got from an earlier constructor or copy call.
 */
namespace CodeGen
{
    using System.Runtime.InteropServices;
    
    internal partial struct GalbeVanExportedSymbols__Internal {
        
        internal partial struct KotlinNamespace {
            
            internal partial struct RootNamespace {
                
                internal partial struct ComNamespace {
                    
                    internal partial struct DordetorNamespace {
                        
                        internal partial struct Av2foundationNamespace {
                            
                            internal partial struct ToolsNamespace {
                                
                                internal partial struct BoundEntityInfoVTable {
                                    
                                    /// <summary>
                                    /// Takes no arguments and returns a pointer-sized value; every
                                    /// table struct here has a Type property of this same
                                    /// zero-argument shape.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    
                                    /// <summary>
                                    /// Builds a new handle from an entity type and an id. The id is
                                    /// marshalled as a null-terminated UTF-8 buffer that lives only
                                    /// for the duration of the call, so native code must copy it if
                                    /// it keeps it; a null string reaches native code as a null
                                    /// pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsBoundEntityInfo__Internal Func_BoundEntityInfo(Av2foundationBoundEntityType__Internal type, [MarshalAs(UnmanagedType.LPUTF8Str)] string id);
                                    
                                    /// <summary>
                                    /// Returns the id as a raw pointer, not a managed string, so no
                                    /// conversion happens here; the caller must decode it, for
                                    /// example with Marshal.PtrToStringUTF8, and deal with its
                                    /// lifetime.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Id(Av2foundationToolsBoundEntityInfo__Internal thiz);
                                    
                                    /// <summary>
                                    /// Reads the entity type back out of a handle, returned by
                                    /// value as the same type struct the constructor slot accepts.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationBoundEntityType__Internal Func_Get_Type(Av2foundationToolsBoundEntityInfo__Internal thiz);
                                    
                                    /// <summary>
                                    /// Takes an existing handle plus a full set of field values and
                                    /// returns a handle built from them; every value must be
                                    /// passed, because delegates have no optional parameters. The
                                    /// id is marshalled the same temporary UTF-8 way as in the
                                    /// constructor slot.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsBoundEntityInfo__Internal Func_Copy(Av2foundationToolsBoundEntityInfo__Internal thiz, Av2foundationBoundEntityType__Internal type, [MarshalAs(UnmanagedType.LPUTF8Str)] string id);
                                    
                                    /// <summary>
                                    /// The U1 return attribute makes the marshaller read one byte,
                                    /// zero meaning false and anything else true; without it the
                                    /// default four-byte BOOL would be read. The other operand is
                                    /// typed as a generic object handle, so any handle can be
                                    /// compared against this one.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationToolsBoundEntityInfo__Internal thiz, KotlinAny__Internal other);
                                    
                                    /// <summary>
                                    /// Returns a 32-bit hash computed on the native side, separate
                                    /// from the managed GetHashCode that the handle struct
                                    /// inherits.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationToolsBoundEntityInfo__Internal thiz);
                                    
                                    /// <summary>
                                    /// Text comes back as a raw pointer, like the id getter, so the
                                    /// caller does the string decoding.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToString(Av2foundationToolsBoundEntityInfo__Internal thiz);
                                    
                                    /// <summary>
                                    /// Each read calls GetDelegateForFunctionPointer again, so
                                    /// reading Type twice makes two calls; code invoking a slot in
                                    /// a loop can hold the delegate it got once.
                                    /// </summary>
                                    public Func_Type Type {
                                        get
                                        {
                                            // GetDelegateForFunctionPointer throws
                                            // ArgumentNullException when the slot holds zero, so a
                                            // table whose slot is not filled fails on this read,
                                            // before any native call is tried.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Reading this property calls nothing native; only invoking
                                    /// the returned delegate builds the handle.
                                    /// </summary>
                                    public Func_BoundEntityInfo BoundEntityInfo {
                                        get
                                        {
                                            // The generic overload picks the delegate type, and
                                            // with it the Cdecl convention and the UTF-8 string
                                            // marshalling, from Func_BoundEntityInfo.
                                            return Marshal.GetDelegateForFunctionPointer<Func_BoundEntityInfo>(boundEntityInfoPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Returns a delegate that takes the handle as its first
                                    /// argument, the pattern every instance slot in this file
                                    /// follows.
                                    /// </summary>
                                    public Func_Get_Id Get_Id {
                                        get
                                        {
                                            // The delegate only wraps the pointer; the id buffer
                                            // it later returns is not freed or converted by this
                                            // getter.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Id>(get_IdPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Pairs with the constructor slot: the type passed in there is
                                    /// what this slot's delegate reads back.
                                    /// </summary>
                                    public Func_Get_Type Get_Type {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Copy is a plain property name here, since value types
                                    /// inherit no member called Copy.
                                    /// </summary>
                                    public Func_Copy Copy {
                                        get
                                        {
                                            // The resulting delegate marshals the id string on
                                            // each invocation, so one delegate can be reused for
                                            // several copies.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// A property named Equals would clash with the Equals method
                                    /// every struct inherits from System.ValueType, so the native
                                    /// equality slot is exposed under a prefixed name.
                                    /// </summary>
                                    public Func_Equals KotlinEquals {
                                        get
                                        {
                                            // Invoking this delegate compares through native code;
                                            // calling the inherited managed Equals on the handle
                                            // struct instead would not reach this slot.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Prefixed for the same reason as KotlinEquals, to stay clear
                                    /// of the inherited GetHashCode.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Prefixed to stay clear of the inherited ToString, which
                                    /// would otherwise be hidden by a property of the same name.
                                    /// </summary>
                                    public Func_ToString KotlinToString {
                                        get
                                        {
                                            // Invoking the result yields a pointer, not text, so
                                            // it cannot be used directly where a managed string is
                                            // expected.
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        }
                                    }
                                }
                                
                                /// <summary>
                                /// Three-slot table: the type slot, a constructor that builds a
                                /// menu from a name, an icon type, a tools list and a bound tool,
                                /// and a getter for that tool. Struct fields are laid out
                                /// sequentially by default, so the field order below must match the
                                /// native slot order; swapping two fields would bind a property to
                                /// the wrong function.
                                /// </summary>
                                internal struct BoundToolMenuVTable {
                                    
                                    /// <summary>
                                    /// Raw slot values taken from native memory; being private,
                                    /// they are only reached through the typed properties below.
                                    /// </summary>
                                    private nint typePtr;
                                    private nint boundToolMenuPtr;
                                    private nint get_BoundToolPtr;
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    
                                    /// <summary>
                                    /// The tools list crosses as a list handle, not a managed
                                    /// collection, so it must already exist on the native side; the
                                    /// name goes out as temporary UTF-8 like the other string
                                    /// parameters.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsBoundToolMenu__Internal Func_BoundToolMenu([MarshalAs(UnmanagedType.LPUTF8Str)] string name, Av2foundationToolsIconType__Internal iconType, KotlinCollectionsList__Internal tools, Av2foundationToolsBoundAnnotationTool__Internal boundTool);
                                    
                                    /// <summary>
                                    /// Returns the bound tool as a handle by value; this table has
                                    /// no slot for replacing it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsBoundAnnotationTool__Internal Func_Get_BoundTool(Av2foundationToolsBoundToolMenu__Internal thiz);
                                    
                                    /// <summary>
                                    /// Same shape as the Type property of the entity-info table,
                                    /// reading the first slot.
                                    /// </summary>
                                    public Func_Type Type {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// The delegate takes four arguments in the order name, icon
                                    /// type, tools, bound tool; passing them in another order would
                                    /// not compile, since each has a distinct type apart from the
                                    /// string.
                                    /// </summary>
                                    public Func_BoundToolMenu BoundToolMenu {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_BoundToolMenu>(boundToolMenuPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Reads the third slot; the delegate expects the menu handle
                                    /// produced by the constructor slot.
                                    /// </summary>
                                    public Func_Get_BoundTool Get_BoundTool {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_BoundTool>(get_BoundToolPtr);
                                        }
                                    }
                                }
                                
                                /// <summary>
                                /// Eight-slot table for a handle that wraps a previous tool state:
                                /// type, constructor, state getter, a further slot, copy, then the
                                /// three object-contract slots. The field sequence fixes each
                                /// slot's offset, so every field stays where it is even where no
                                /// property reads it.
                                /// </summary>
                                internal struct ClientForcePanVTable {
                                    
                                    /// <summary>
                                    /// Same first-slot position as in the menu table, read by Type.
                                    /// </summary>
                                    private nint typePtr;
                                    private nint clientForcePanPtr;
                                    private nint get_PreviousStatePtr;
                                    private nint component1;
                                    private nint copyPtr;
                                    private nint equalsPtr;
                                    private nint hashCodePtr;
                                    private nint toStringPtr;
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    
                                    /// <summary>
                                    /// Wraps a previous tool state into a new handle; the state
                                    /// goes in by value as a handle struct.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsClientForcePan__Internal Func_ClientForcePan(Av2foundationToolsToolState__Internal previousState);
                                    
                                    /// <summary>
                                    /// Returns the state that was passed to the constructor or copy
                                    /// slot, as a handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsToolState__Internal Func_Get_PreviousState(Av2foundationToolsClientForcePan__Internal thiz);
                                    
                                    /// <summary>
                                    /// Takes the handle and a replacement previous state, so a copy
                                    /// with a different state needs only the new state value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsClientForcePan__Internal Func_Copy(Av2foundationToolsClientForcePan__Internal thiz, Av2foundationToolsToolState__Internal previousState);
                                    
                                    /// <summary>
                                    /// One-byte boolean return, as in the entity-info table; the
                                    /// other operand may be any object handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationToolsClientForcePan__Internal thiz, KotlinAny__Internal other);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationToolsClientForcePan__Internal thiz);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToString(Av2foundationToolsClientForcePan__Internal thiz);
                                    
                                    /// <summary>
                                    /// Each read re-creates the delegate from typePtr.
                                    /// </summary>
                                    public Func_Type Type {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Named after the type because invoking it produces a new
                                    /// handle of that type.
                                    /// </summary>
                                    public Func_ClientForcePan ClientForcePan {
                                        get
                                        {
                                            // Throws on read if the constructor slot is zero, as
                                            // with every getter here.
                                            return Marshal.GetDelegateForFunctionPointer<Func_ClientForcePan>(clientForcePanPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Reads the third slot, the one declared right after the
                                    /// constructor slot.
                                    /// </summary>
                                    public Func_Get_PreviousState Get_PreviousState {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_PreviousState>(get_PreviousStatePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// The delegate returned here expects a force-pan handle first
                                    /// and the new state second.
                                    /// </summary>
                                    public Func_Copy Copy {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Prefixed name avoids the inherited Equals, as in the other
                                    /// tables.
                                    /// </summary>
                                    public Func_Equals KotlinEquals {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Hash is computed natively from the handle passed in.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// The returned delegate gives a pointer that the caller must
                                    /// decode.
                                    /// </summary>
                                    public Func_ToString KotlinToString {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        }
                                    }
                                }
                                
                                /// <summary>
                                /// Same eight-slot layout and signatures as the force-pan table,
                                /// differing only in the handle type that flows through the
                                /// constructor, getter, copy and object-contract slots; the
                                /// separate handle types stop a pointer-down handle from being
                                /// passed where a force-pan one is expected, at compile time.
                                /// </summary>
                                internal struct ClientPointerDownVTable {
                                    
                                    /// <summary>
                                    /// Declared in the same order as the force-pan table's fields,
                                    /// so offsets match between the two structs slot for slot.
                                    /// </summary>
                                    private nint typePtr;
                                    private nint clientPointerDownPtr;
                                    private nint get_PreviousStatePtr;
                                    private nint component1;
                                    private nint copyPtr;
                                    private nint equalsPtr;
                                    private nint hashCodePtr;
                                    private nint toStringPtr;
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    
                                    /// <summary>
                                    /// Wraps a previous tool state into a new pointer-down handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsClientPointerDown__Internal Func_ClientPointerDown(Av2foundationToolsToolState__Internal previousState);
                                    
                                    /// <summary>
                                    /// Returns the wrapped state as a handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsToolState__Internal Func_Get_PreviousState(Av2foundationToolsClientPointerDown__Internal thiz);
                                    
                                    /// <summary>
                                    /// Builds a new handle from an existing one and a replacement
                                    /// state.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsClientPointerDown__Internal Func_Copy(Av2foundationToolsClientPointerDown__Internal thiz, Av2foundationToolsToolState__Internal previousState);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationToolsClientPointerDown__Internal thiz, KotlinAny__Internal other);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationToolsClientPointerDown__Internal thiz);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToString(Av2foundationToolsClientPointerDown__Internal thiz);
                                    
                                    public Func_Type Type {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Invoking this delegate, not reading the property, creates
                                    /// the handle.
                                    /// </summary>
                                    public Func_ClientPointerDown ClientPointerDown {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ClientPointerDown>(clientPointerDownPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// The delegate takes a pointer-down handle, the type the
                                    /// constructor slot returns.
                                    /// </summary>
                                    public Func_Get_PreviousState Get_PreviousState {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_PreviousState>(get_PreviousStatePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Both arguments are required; there is no overload that keeps
                                    /// the old state.
                                    /// </summary>
                                    public Func_Copy Copy {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Compares natively and returns a one-byte boolean.
                                    /// </summary>
                                    public Func_Equals KotlinEquals {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Native hash, separate from the handle struct's own
                                    /// GetHashCode.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Text result arrives as a pointer.
                                    /// </summary>
                                    public Func_ToString KotlinToString {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        }
                                    }
                                }
                                
                                /// <summary>
                                /// Third table with the same eight-slot layout, carrying
                                /// pointer-move handles through every handle-typed slot.
                                /// </summary>
                                internal struct ClientPointerMoveVTable {
                                    
                                    /// <summary>
                                    /// Field order again fixes the slot offsets, so it must stay
                                    /// identical to the native table.
                                    /// </summary>
                                    private nint typePtr;
                                    private nint clientPointerMovePtr;
                                    private nint get_PreviousStatePtr;
                                    private nint component1;
                                    private nint copyPtr;
                                    private nint equalsPtr;
                                    private nint hashCodePtr;
                                    private nint toStringPtr;
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    
                                    /// <summary>
                                    /// Wraps a previous tool state into a new pointer-move handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsClientPointerMove__Internal Func_ClientPointerMove(Av2foundationToolsToolState__Internal previousState);
                                    
                                    /// <summary>
                                    /// Returns the state that the handle was built with.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsToolState__Internal Func_Get_PreviousState(Av2foundationToolsClientPointerMove__Internal thiz);
                                    
                                    /// <summary>
                                    /// Builds a new pointer-move handle from an existing one and a
                                    /// replacement state.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsClientPointerMove__Internal Func_Copy(Av2foundationToolsClientPointerMove__Internal thiz, Av2foundationToolsToolState__Internal previousState);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationToolsClientPointerMove__Internal thiz, KotlinAny__Internal other);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationToolsClientPointerMove__Internal thiz);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToString(Av2foundationToolsClientPointerMove__Internal thiz);
                                    
                                    public Func_Type Type {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Each read wraps the second slot in a fresh delegate.
                                    /// </summary>
                                    public Func_ClientPointerMove ClientPointerMove {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ClientPointerMove>(clientPointerMovePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Expects a pointer-move handle as its argument.
                                    /// </summary>
                                    public Func_Get_PreviousState Get_PreviousState {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_PreviousState>(get_PreviousStatePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// The delegate's argument order is handle first, then the
                                    /// replacement state.
                                    /// </summary>
                                    public Func_Copy Copy {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Equality goes through native code and returns a single byte
                                    /// read as bool.
                                    /// </summary>
                                    public Func_Equals KotlinEquals {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Hash comes from the native side.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Result is a raw pointer to text.
                                    /// </summary>
                                    public Func_ToString KotlinToString {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        }
                                    }
                                }
                                
                                internal partial struct ClosingPolyBehaviorVTable {
                                    
                                    /// <summary>
                                    /// First slot, read by the Type property below as in the other
                                    /// tables.
                                    /// </summary>
                                    private nint typePtr;
                                    /// <summary>
                                    /// Declared after typePtr, so in the sequential layout they
                                    /// follow the type slot; unlike the pointer fields they are
                                    /// public and read directly rather than through a getter.
                                    /// </summary>
                                    public TurnIntoPolygonNamespace turn_Into_Polygon;
                                    public KeepPolylineOpenNamespace keep_Polyline_Open;
                                    
                                    /// <summary>
                                    /// Reads the only raw pointer field in this table; the two
                                    /// public members are not routed through any property.
                                    /// </summary>
                                    public Func_Type Type {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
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
