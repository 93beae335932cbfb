/*
 * Describes, as C# structs, tables of native function pointers for a selection drag handle, a
 * keyboard body move and a family of side-effect types, so managed code can call those native
 * functions. Each vtable struct keeps one nint per function in declaration order, and each
 * property turns its stored pointer into a typed Cdecl delegate through
 * Marshal.GetDelegateForFunctionPointer on every read. The delegate types fix how each call is
 * marshalled: object handles pass as __Internal structs, strings go in as UTF-8 pointers, booleans
 * cross as one byte, and text results come back as raw IntPtr values. The side-effect table nests
 * eight sub-tables inline after its own two pointer slots.
 */
namespace CodeGen {
    using System;
    using System.Runtime.InteropServices;
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct Av2foundationNamespace {
                            internal partial struct ToolsNamespace {
                                // Declaration of SelectionDraggingHandle.VTable.

                                internal partial struct SelectionDraggingHandleVTable {
                                    /// <summary>
                                    /// Compares a handle against any object handle. The one-byte
                                    /// return marshalling matters because Boolean otherwise
                                    /// marshals as a four-byte value, which would read three bytes
                                    /// the native side never set.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate global::System.Boolean Func_Equals(Av2foundationToolsSelectionDraggingHandle__Internal thiz, KotlinAny__Internal other);

                                    /// <summary>
                                    /// The result arrives by value as an __Internal struct, not as
                                    /// a managed object, so any further calls on it go through its
                                    /// own table.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsDragHandleState__Internal Func_Get_HandleState(Av2foundationToolsSelectionDraggingHandle__Internal thiz);

                                    /// <summary>
                                    /// The 32-bit result is blittable and is returned without
                                    /// conversion.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::System.Int32 Func_HashCode(Av2foundationToolsSelectionDraggingHandle__Internal thiz);

                                    /// <summary>
                                    /// Creates a handle from a state: there is no receiver
                                    /// parameter, unlike the delegates around it, whose first
                                    /// parameter thiz is the instance being acted on.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsSelectionDraggingHandle__Internal Func_SelectionDraggingHandle(Av2foundationAnnotationsDragHandleState__Internal handleState);

                                    /// <summary>
                                    /// Returns the native pointer unconverted; reading the text
                                    /// behind it and handling that memory are left to the caller.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(Av2foundationToolsSelectionDraggingHandle__Internal thiz);

                                    /// <summary>
                                    /// Takes no arguments, so it can be called before any instance
                                    /// exists; the pointer it yields is passed back as-is.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                
                                // Declaration of SelectionMoveBodyWithKeyboard.VTable.

                                internal struct SelectionMoveBodyWithKeyboardVTable {
                                    /// <summary>
                                    /// No StructLayout attribute is given, so the default
                                    /// sequential layout applies. These eight nint fields occupy
                                    /// consecutive pointer-sized slots in the order written. In a
                                    /// 64-bit process, for example, typePtr is at offset 0,
                                    /// selectionMoveBodyWithKeyboardPtr at 8 and toStringPtr at 56.
                                    /// Adding, removing or reordering a field moves every later
                                    /// slot.
                                    /// </summary>
                                    nint typePtr;
                                    nint selectionMoveBodyWithKeyboardPtr;
                                    nint get_AccelerationPtr;
                                    /// <summary>
                                    /// component1 has no matching property in this struct but still
                                    /// fills the slot at offset 24 on 64-bit, which keeps copyPtr
                                    /// at 32 and the remaining pointers after it.
                                    /// </summary>
                                    nint component1;
                                    nint copyPtr;
                                    nint equalsPtr;
                                    nint hashCodePtr;
                                    nint toStringPtr;
                                    /// <summary>
                                    /// Each read wraps the stored pointer in a new Func_Type
                                    /// delegate. If the slot holds zero,
                                    /// GetDelegateForFunctionPointer throws ArgumentNullException
                                    /// rather than returning null.
                                    /// </summary>
                                    public Func_Type Type {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Exposes the creating function, which takes only an
                                    /// acceleration value and no receiver.
                                    /// </summary>
                                    public Func_SelectionMoveBodyWithKeyboard SelectionMoveBodyWithKeyboard {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_SelectionMoveBodyWithKeyboard>(selectionMoveBodyWithKeyboardPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Reads the getter slot at offset 16 on 64-bit. The delegate
                                    /// still needs the instance handle passed explicitly as thiz.
                                    /// </summary>
                                    public Func_Get_Acceleration Get_Acceleration {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Acceleration>(get_AccelerationPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Exposes copy, which returns a new instance handle built from
                                    /// an existing one plus a new acceleration.
                                    /// </summary>
                                    public Func_Copy Copy {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Invoking this delegate calls the native comparison. It is
                                    /// unrelated to the ValueType.Equals this vtable struct
                                    /// inherits.
                                    /// </summary>
                                    public Func_Equals KotlinEquals {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Gives the native hash of an instance, not the managed
                                    /// GetHashCode of this struct.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Gives the native text conversion. Like the other properties,
                                    /// it hands back a delegate and performs no call itself.
                                    /// </summary>
                                    public Func_ToString KotlinToString {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// The receiver and the new float both pass by value. A value
                                    /// such as 1.5f crosses as a plain 32-bit single with no
                                    /// marshalling attribute needed.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsSelectionMoveBodyWithKeyboard__Internal Func_Copy(Av2foundationToolsSelectionMoveBodyWithKeyboard__Internal thiz, global::System.Single acceleration);

                                    /// <summary>
                                    /// Uses the same one-byte boolean convention as the drag-handle
                                    /// table. other is typed as the general object handle, so any
                                    /// object can be compared.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate global::System.Boolean Func_Equals(Av2foundationToolsSelectionMoveBodyWithKeyboard__Internal thiz, KotlinAny__Internal other);

                                    /// <summary>
                                    /// Returns a blittable single directly, so the value needs no
                                    /// conversion on the way back.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::System.Single Func_Get_Acceleration(Av2foundationToolsSelectionMoveBodyWithKeyboard__Internal thiz);

                                    /// <summary>
                                    /// Returns the native 32-bit hash for the given receiver.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::System.Int32 Func_HashCode(Av2foundationToolsSelectionMoveBodyWithKeyboard__Internal thiz);

                                    /// <summary>
                                    /// Has no thiz parameter: it builds an instance from the
                                    /// acceleration alone and returns its handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsSelectionMoveBodyWithKeyboard__Internal Func_SelectionMoveBodyWithKeyboard(global::System.Single acceleration);

                                    /// <summary>
                                    /// The text pointer is returned raw, as in every ToString
                                    /// delegate here.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(Av2foundationToolsSelectionMoveBodyWithKeyboard__Internal thiz);

                                    /// <summary>
                                    /// Each vtable declares its own nested Func_Type. Delegate
                                    /// types are nominal, so a Func_Type from one table cannot be
                                    /// assigned where another table's Func_Type is expected, even
                                    /// though their signatures match.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                
                                // Declaration of SideEffect.VTable.

                                internal partial struct SideEffectVTable {
                                    /// <summary>
                                    /// Sequential layout includes the nested tables by value. Two
                                    /// pointer slots come first, then analytics fills the next
                                    /// eight slots, so on 64-bit analytics starts at offset 16 and
                                    /// delete at offset 80 (16 + 8 × 8). Later sub-tables follow in
                                    /// field order.
                                    /// </summary>
                                    nint typePtr;
                                    nint sideEffectPtr;
                                    /// <summary>
                                    /// Unlike the private nint slots, the sub-tables are public
                                    /// fields, so callers reach their delegates through a path such
                                    /// as table.delete.Delete.
                                    /// </summary>
                                    public AnalyticsVTable analytics;
                                    public DeleteVTable delete;
                                    public DeselectVTable deselect;
                                    public DisambiguateVTable disambiguate;
                                    public DiscardVTable discard;
                                    public SaveVTable save;
                                    public SelectVTable select;
                                    public UpsertVTable upsert;
                                    /// <summary>
                                    /// Reads slot 0 of the enclosing table, ahead of every nested
                                    /// sub-table.
                                    /// </summary>
                                    public Func_Type Type {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Reads slot 1. All nested sub-tables begin after this slot.
                                    /// </summary>
                                    public Func_SideEffect SideEffect {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_SideEffect>(sideEffectPtr);
                                        }
                                    }
                                    // Declaration of Analytics.VTable.
                                    
                                    internal struct AnalyticsVTable {
                                        /// <summary>
                                        /// Uses the same eight-slot order as the keyboard table:
                                        /// type, constructor, getter, component1, copy, equals,
                                        /// hash, toString. Because analytics begins at offset 16 in
                                        /// the side-effect table, this typePtr sits at absolute
                                        /// offset 16 on 64-bit.
                                        /// </summary>
                                        nint typePtr;
                                        nint analyticsPtr;
                                        nint get_AnalyticsEventPtr;
                                        nint component1;
                                        nint copyPtr;
                                        nint equalsPtr;
                                        nint hashCodePtr;
                                        nint toStringPtr;
                                        public Func_Type Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Exposes the creating function, which wraps an analytics
                                        /// event handle in a new side-effect handle.
                                        /// </summary>
                                        public Func_Analytics Analytics {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Analytics>(analyticsPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Exposes the getter, which returns the wrapped event
                                        /// handle for a given receiver.
                                        /// </summary>
                                        public Func_Get_AnalyticsEvent Get_AnalyticsEvent {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_AnalyticsEvent>(get_AnalyticsEventPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Exposes copy, which takes the receiver and a replacement
                                        /// event.
                                        /// </summary>
                                        public Func_Copy Copy {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }
                                        
                                        public Func_Equals KotlinEquals {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }
                                        
                                        public Func_HashCode KotlinHashCode {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }
                                        
                                        public Func_ToString KotlinToString {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Both the argument and the result are handle structs
                                        /// passed by value, so no managed object is created on
                                        /// either side of the call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsSideEffectAnalytics__Internal Func_Analytics(Av2foundationToolsAnalyticsEvent__Internal analyticsEvent);

                                        /// <summary>
                                        /// Returns a new handle. The receiver and the replacement
                                        /// event both cross as __Internal structs.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsSideEffectAnalytics__Internal Func_Copy(Av2foundationToolsSideEffectAnalytics__Internal thiz, Av2foundationToolsAnalyticsEvent__Internal analyticsEvent);

                                        /// <summary>
                                        /// Uses the one-byte boolean return shared by every Equals
                                        /// delegate in these tables.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate global::System.Boolean Func_Equals(Av2foundationToolsSideEffectAnalytics__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Returns the event as a handle struct. Calling into it
                                        /// requires the event's own table.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsAnalyticsEvent__Internal Func_Get_AnalyticsEvent(Av2foundationToolsSideEffectAnalytics__Internal thiz);

                                        /// <summary>
                                        /// Returns the hash as a plain Int32.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.Int32 Func_HashCode(Av2foundationToolsSideEffectAnalytics__Internal thiz);

                                        /// <summary>
                                        /// Returns a raw pointer to the text, unconverted.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(Av2foundationToolsSideEffectAnalytics__Internal thiz);

                                        /// <summary>
                                        /// A separate delegate type from the other Func_Type
                                        /// declarations, despite having the same shape.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                    
                                    // Declaration of Delete.VTable.
                                    
                                    internal struct DeleteVTable {
                                        /// <summary>
                                        /// Sits directly after analytics, so on 64-bit its typePtr
                                        /// is at offset 80 within the side-effect table and its
                                        /// toStringPtr at 136.
                                        /// </summary>
                                        nint typePtr;
                                        nint deletePtr;
                                        /// <summary>
                                        /// Unlike the slots that follow it, this getter yields
                                        /// text, returned as a raw pointer by Func_Get_Uid.
                                        /// </summary>
                                        nint get_UidPtr;
                                        nint component1;
                                        nint copyPtr;
                                        nint equalsPtr;
                                        nint hashCodePtr;
                                        nint toStringPtr;
                                        public Func_Type Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Exposes the creating function, which builds a delete
                                        /// side effect from a uid string.
                                        /// </summary>
                                        public Func_Delete Delete {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Delete>(deletePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Exposes the uid getter. The caller must convert the
                                        /// IntPtr it returns into text.
                                        /// </summary>
                                        public Func_Get_Uid Get_Uid {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                            }
                                        }
                                        
                                        public Func_Copy Copy {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }
                                        
                                        public Func_Equals KotlinEquals {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }
                                        
                                        public Func_HashCode KotlinHashCode {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }
                                        
                                        public Func_ToString KotlinToString {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// The uid string is converted into a null-terminated UTF-8
                                        /// buffer for the length of the call. A character such as é
                                        /// takes two bytes there, and a null string passes as a
                                        /// null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsSideEffectDelete__Internal Func_Copy(Av2foundationToolsSideEffectDelete__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] global::System.String uid);
                                        
                                        /// <summary>
                                        /// Follows the same UTF-8 input convention as copy, but
                                        /// without a receiver, since it creates the instance.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsSideEffectDelete__Internal Func_Delete([MarshalAs(UnmanagedType.LPUTF8Str)] global::System.String uid);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate global::System.Boolean Func_Equals(Av2foundationToolsSideEffectDelete__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Strings go in marshalled as UTF-8 but come out here as
                                        /// raw pointers. Reading the result needs a UTF-8 decode
                                        /// such as Marshal.PtrToStringUTF8.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Uid(Av2foundationToolsSideEffectDelete__Internal thiz);

                                        /// <summary>
                                        /// Returns the native 32-bit hash.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.Int32 Func_HashCode(Av2foundationToolsSideEffectDelete__Internal thiz);

                                        /// <summary>
                                        /// Returns the text pointer raw.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(Av2foundationToolsSideEffectDelete__Internal thiz);

                                        /// <summary>
                                        /// Takes no parameters and returns a raw pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                    
                                    // Declaration of Deselect.VTable.
                                    
                                    internal partial struct DeselectVTable {
                                        /// <summary>
                                        /// Has two entries ahead of the getter, deselectPtr and
                                        /// deselect_Ptr. That places get_UidsPtr at slot 3 and
                                        /// component1 at slot 4, one later than in the other
                                        /// tables, and the later slots shift by one as well.
                                        /// </summary>
                                        nint typePtr;
                                        nint deselectPtr;
                                        nint deselect_Ptr;
                                        nint get_UidsPtr;
                                        nint component1;
                                        nint copyPtr;
                                        nint equalsPtr;
                                        nint hashCodePtr;
                                        nint toStringPtr;
                                        public Func_Type Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Reads the first of the two creation slots, slot 1.
                                        /// </summary>
                                        public Func_Deselect Deselect {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Deselect>(deselectPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Reads slot 2. The trailing underscore in the name keeps
                                        /// it apart from the Deselect property above.
                                        /// </summary>
                                        public Func_Deselect_ Deselect_ {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Deselect_>(deselect_Ptr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Reads slot 3, which holds the getter for the uid list.
                                        /// </summary>
                                        public Func_Get_Uids Get_Uids {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Uids>(get_UidsPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Exposes copy from slot 5, after the extra entry.
                                        /// </summary>
                                        public Func_Copy Copy {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }
                                        
                                        public Func_Equals KotlinEquals {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }
                                        
                                        public Func_HashCode KotlinHashCode {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }
                                        
                                        public Func_ToString KotlinToString {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// The uids argument passes as a list handle struct rather
                                        /// than a managed collection, so any list given here must
                                        /// already exist on the native side.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsSideEffectDeselect__Internal Func_Copy(Av2foundationToolsSideEffectDeselect__Internal thiz, KotlinCollectionsList__Internal uids);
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
