/*
 * Describes, as structs of raw function pointers, the tables managed code uses to call native
 * functions. Four of them share one set of entries: two creation forms, a string getter, copy,
 * equality, hash and text. A fifth serves a context type. Each struct keeps its private IntPtr
 * fields in declaration order under LayoutKind.Sequential, so its shape matches a table whose
 * entries come in that same order; nothing in these structs assigns the fields. Each public
 * property turns one pointer into a typed delegate with Marshal.GetDelegateForFunctionPointer. The
 * nested delegate types fix how each call crosses over: cdecl, strings in as UTF-8, text out as a
 * raw IntPtr, and booleans as one byte. A caller reads a property, then invokes the delegate it
 * returns.
 */
namespace CodeGen {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Holds VTable for GalbeVan
    /// </summary>
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        [StructLayout(LayoutKind.Sequential)]
                        internal partial struct GalbevanNamespace {
                            
                            /// <summary>
                            /// Holds VTable for OperationUid
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal partial struct OperationUidVTable {
                                
                                /// <summary>
                                /// Slot order is what binds each field to a table entry: sequential
                                /// layout keeps these eight IntPtr fields in declaration order,
                                /// eight pointer widths in all (64 bytes in a 64-bit process, 32 in
                                /// a 32-bit one). Inserting, removing or reordering a field
                                /// therefore shifts every later slot onto the wrong function.
                                /// </summary>
                                private System.IntPtr typePtr;
                                
                                /// <summary>
                                /// Second slot, read by the OperationUid property; its delegate
                                /// takes no arguments and returns an OperationUid__Internal.
                                /// </summary>
                                private System.IntPtr operationUidPtr;
                                
                                /// <summary>
                                /// Third slot; only the trailing underscore tells it from the field
                                /// above, and its delegate takes one UTF-8 string. Swapping these
                                /// two fields would still compile, because both are IntPtr, and
                                /// would only go wrong at run time, when the no-argument function
                                /// is called with a string.
                                /// </summary>
                                private System.IntPtr operationUid_Ptr;
                                
                                /// <summary>
                                /// Fourth slot, whose function hands back a raw pointer rather than
                                /// a managed string, as Func_Get_UidString declares.
                                /// </summary>
                                private System.IntPtr get_UidStringPtr;
                                
                                /// <summary>
                                /// Fifth slot, for the function that takes an existing value plus a
                                /// UTF-8 string and returns a new OperationUid__Internal.
                                /// </summary>
                                private System.IntPtr copyPtr;
                                
                                /// <summary>
                                /// Sixth to eighth slots back equality, hash and text. Their
                                /// properties carry a Kotlin prefix, so the names Equals and
                                /// ToString stay with the methods every C# struct inherits instead
                                /// of being hidden by a property.
                                /// </summary>
                                private System.IntPtr equalsPtr;
                                
                                private System.IntPtr hashCodePtr;
                                
                                private System.IntPtr toStringPtr;
                                
                                /// <summary>
                                /// Every property follows one pattern: each read calls
                                /// Marshal.GetDelegateForFunctionPointer on its slot. Keeping the
                                /// returned delegate in a local avoids repeating that work across
                                /// several calls. A zero slot makes the read throw
                                /// ArgumentNullException rather than yield null.
                                /// </summary>
                                public Func_Type Type {
                                    get {
                                        // The generic overload requires a non-generic delegate
                                        // type, which Func_Type is; its UnmanagedFunctionPointer
                                        // attribute supplies the cdecl convention used when the
                                        // delegate is invoked.
                                        return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                    }
                                }
                                
                                /// <summary>
                                /// Reading the property returns a delegate, not a value: the native
                                /// function runs only when the delegate is invoked, as in
                                /// vtable.OperationUid() for the no-argument form.
                                /// </summary>
                                public Func_OperationUid OperationUid {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_OperationUid>(this.operationUidPtr);
                                    }
                                }
                                
                                /// <summary>
                                /// Counterpart of the property above: vtable.OperationUid_(text)
                                /// passes text through the UTF-8 marshaling that Func_OperationUid_
                                /// declares.
                                /// </summary>
                                public Func_OperationUid_ OperationUid_ {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_OperationUid_>(this.operationUid_Ptr);
                                    }
                                }
                                
                                public Func_Get_UidString Get_UidString {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(this.get_UidStringPtr);
                                    }
                                }
                                
                                /// <summary>
                                /// The delegate takes the source value first and the string second,
                                /// the order Func_Copy declares.
                                /// </summary>
                                public Func_Copy Copy {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);
                                    }
                                }
                                
                                /// <summary>
                                /// The property name differs from the field it reads, equalsPtr.
                                /// Only this getter ties the two together, and only the field's
                                /// position, not its name, ties it to the native entry.
                                /// </summary>
                                public Func_Equals KotlinEquals {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);
                                    }
                                }
                                
                                public Func_HashCode KotlinHashCode {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);
                                    }
                                }
                                
                                public Func_ToString KotlinToString {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);
                                    }
                                }
                                
                                /// <summary>
                                /// Cdecl has the caller clean up the stack. On 32-bit x86 this must
                                /// match the native function or the stack pointer is left off after
                                /// each call; on 64-bit targets the runtime uses the platform's
                                /// single convention. Func_Type takes nothing and returns a pointer
                                /// this struct never interprets.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Type();
                            
                                /// <summary>
                                /// The result is marshaled by value as OperationUid__Internal, so
                                /// that type's layout must match what the native function returns.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate OperationUid__Internal Func_OperationUid();
                            
                                /// <summary>
                                /// LPUTF8Str makes the marshaler write the string as
                                /// null-terminated UTF-8 into a buffer that lasts only for the
                                /// call, so the native side must copy anything it keeps. For
                                /// example, "ab" is passed as the three bytes 0x61 0x62 0x00.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate OperationUid__Internal Func_OperationUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string operationUid);
                            
                                /// <summary>
                                /// Returns IntPtr rather than string, so the marshaler neither
                                /// decodes nor frees the result; turning it into text and any
                                /// release are left to the code that invokes this delegate.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Get_UidString(OperationUid__Internal thiz);
                            
                                /// <summary>
                                /// thiz comes first and is passed by value, so the caller's own
                                /// copy is not altered by the call. The string is marshaled as in
                                /// Func_OperationUid_, and the result comes back as a separate
                                /// OperationUid__Internal.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate OperationUid__Internal Func_Copy(OperationUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationUid);
                            
                                /// <summary>
                                /// U1 marshals the result as one byte, zero for false and any other
                                /// value for true. Without it, default bool marshaling reads a
                                /// four-byte BOOL and would take in three bytes the native function
                                /// never set. The second operand is typed KotlinAny__Internal, not
                                /// OperationUid__Internal.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(OperationUid__Internal thiz, KotlinAny__Internal other);
                            
                                /// <summary>
                                /// The hash comes back as a 32-bit signed int with no marshaling
                                /// attribute, taken exactly as returned.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(OperationUid__Internal thiz);
                            
                                /// <summary>
                                /// As with Func_Get_UidString, the text arrives as a raw IntPtr
                                /// that the caller must read and, if needed, release.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_ToString(OperationUid__Internal thiz);
                            }
                            
                            /// <summary>
                            /// Holds VTable for OxygenUid
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal partial struct OxygenUidVTable {
                                
                                /// <summary>
                                /// Same eight-slot sequence as OperationUidVTable, with OxygenUid
                                /// in place of OperationUid. Each vtable nests its own delegate
                                /// types, so an OperationUidVTable.Func_Copy cannot be assigned to
                                /// an OxygenUidVTable.Func_Copy even though their shapes match.
                                /// </summary>
                                private System.IntPtr typePtr;
                                
                                /// <summary>
                                /// Slots two and three again split the no-argument and
                                /// string-taking creation forms; the underscore-suffixed field is
                                /// the string form.
                                /// </summary>
                                private System.IntPtr oxygenUidPtr;
                                
                                private System.IntPtr oxygenUid_Ptr;
                                
                                private System.IntPtr get_UidStringPtr;
                                
                                private System.IntPtr copyPtr;
                                
                                private System.IntPtr equalsPtr;
                                
                                private System.IntPtr hashCodePtr;
                                
                                private System.IntPtr toStringPtr;
                                
                                /// <summary>
                                /// Like every getter here, this one converts its slot anew on each
                                /// read, so keep the delegate when calling it in a loop.
                                /// </summary>
                                public Func_Type Type {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                    }
                                }
                                
                                public Func_OxygenUid OxygenUid {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_OxygenUid>(this.oxygenUidPtr);
                                    }
                                }
                                
                                /// <summary>
                                /// Invocation example: vtable.OxygenUid_(s) passes s as UTF-8 and
                                /// returns an OxygenUid__Internal.
                                /// </summary>
                                public Func_OxygenUid_ OxygenUid_ {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_OxygenUid_>(this.oxygenUid_Ptr);
                                    }
                                }
                                
                                public Func_Get_UidString Get_UidString {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(this.get_UidStringPtr);
                                    }
                                }
                                
                                public Func_Copy Copy {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);
                                    }
                                }
                                
                                /// <summary>
                                /// This delegate compares an OxygenUid__Internal against a
                                /// KotlinAny__Internal, so its two operands have different declared
                                /// types.
                                /// </summary>
                                public Func_Equals KotlinEquals {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);
                                    }
                                }
                                
                                public Func_HashCode KotlinHashCode {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);
                                    }
                                }
                                
                                public Func_ToString KotlinToString {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);
                                    }
                                }
                                
                                /// <summary>
                                /// Cdecl, like every delegate in these tables; the IntPtr result is
                                /// returned without being read here.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Type();
                            
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate OxygenUid__Internal Func_OxygenUid();
                            
                                /// <summary>
                                /// The oxygenUid string is marshaled as in Func_OperationUid_:
                                /// UTF-8, null-terminated, valid only during the call.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate OxygenUid__Internal Func_OxygenUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string oxygenUid);
                            
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Get_UidString(OxygenUid__Internal thiz);
                            
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate OxygenUid__Internal Func_Copy(OxygenUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string oxygenUid);
                            
                                /// <summary>
                                /// U1 again keeps the returned flag to a single byte.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(OxygenUid__Internal thiz, KotlinAny__Internal other);
                            
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(OxygenUid__Internal thiz);
                            
                                /// <summary>
                                /// The returned text pointer is, as elsewhere, left for the caller
                                /// to read.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_ToString(OxygenUid__Internal thiz);
                            }
                            
                            /// <summary>
                            /// Holds VTable for GalbeVanContext
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal partial struct GalbeVanContextVTable {
                                
                                /// <summary>
                                /// Only three slots here, so the struct spans three pointer widths
                                /// (24 bytes in a 64-bit process). It has no copy, equality, hash
                                /// or text entries, and the order type, constructor, GlobalContext
                                /// getter must match the native table.
                                /// </summary>
                                private System.IntPtr typePtr;
                                
                                /// <summary>
                                /// Second slot, read by the GalbeVanContext property; its function
                                /// takes the six arguments listed in Func_GalbeVanContext.
                                /// </summary>
                                private System.IntPtr galbeVanContextPtr;
                                
                                /// <summary>
                                /// Third slot, whose function takes an existing context and returns
                                /// its GlobalContext__Internal.
                                /// </summary>
                                private System.IntPtr get_GlobalContextPtr;
                                
                                public Func_Type Type {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                    }
                                }
                                
                                /// <summary>
                                /// Reading this returns the six-argument delegate; nothing runs
                                /// until it is invoked with all six values.
                                /// </summary>
                                public Func_GalbeVanContext GalbeVanContext {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_GalbeVanContext>(this.galbeVanContextPtr);
                                    }
                                }
                                
                                public Func_Get_GlobalContext Get_GlobalContext {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_GlobalContext>(this.get_GlobalContextPtr);
                                    }
                                }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Type();
                            
                                /// <summary>
                                /// The six arguments are passed by value in this order. Because the
                                /// native side matches them by position, reordering the parameters
                                /// here would still compile but hand each value to the wrong native
                                /// parameter. No parameter carries a MarshalAs attribute, so each
                                /// uses its type's default marshaling.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GalbeVanContext__Internal Func_GalbeVanContext(KotlinFunction0__Internal authTokenProvider, SqldelightAppDBContext__Internal dbContext, AppBuildFlags__Internal appBuildFlags, NetworkNetwork__Internal network, PushQueueInterfaceFactory__Internal pushQueueInterfaceFactory, BrdBinaryResourceDownloaderConfiguration__Internal brdConfiguration);
                            
                                /// <summary>
                                /// Takes the context as thiz and returns a GlobalContext__Internal
                                /// by value; it is the only getter in this table.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GlobalContext__Internal Func_Get_GlobalContext(GalbeVanContext__Internal thiz);
                            }
                            
                            /// <summary>
                            /// Holds VTable for PTActivityTypeUid
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal partial struct PTActivityTypeUidVTable {
                                
                                /// <summary>
                                /// Eight slots in the same order as OperationUidVTable and
                                /// OxygenUidVTable. The field names here begin with
                                /// pTActivityTypeUid, but only their positions matter to the
                                /// layout.
                                /// </summary>
                                private System.IntPtr typePtr;
                                
                                private System.IntPtr pTActivityTypeUidPtr;
                                
                                /// <summary>
                                /// pTActivityTypeUidPtr and pTActivityTypeUid_Ptr differ by one
                                /// underscore, and since both are IntPtr, mixing them up is not
                                /// caught at compile time.
                                /// </summary>
                                private System.IntPtr pTActivityTypeUid_Ptr;
                                
                                private System.IntPtr get_UidStringPtr;
                                
                                private System.IntPtr copyPtr;
                                
                                private System.IntPtr equalsPtr;
                                
                                private System.IntPtr hashCodePtr;
                                
                                private System.IntPtr toStringPtr;
                                
                                /// <summary>
                                /// Same pattern of one delegate per read.
                                /// </summary>
                                public Func_Type Type {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                    }
                                }
                                
                                public Func_PTActivityTypeUid PTActivityTypeUid {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_PTActivityTypeUid>(this.pTActivityTypeUidPtr);
                                    }
                                }
                                
                                /// <summary>
                                /// Invocation example: vtable.PTActivityTypeUid_(s) sends s as
                                /// UTF-8 and returns a PTActivityTypeUid__Internal.
                                /// </summary>
                                public Func_PTActivityTypeUid_ PTActivityTypeUid_ {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_PTActivityTypeUid_>(this.pTActivityTypeUid_Ptr);
                                    }
                                }
                                
                                public Func_Get_UidString Get_UidString {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(this.get_UidStringPtr);
                                    }
                                }
                                
                                public Func_Copy Copy {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);
                                    }
                                }
                                
                                /// <summary>
                                /// Compares a PTActivityTypeUid__Internal with a
                                /// KotlinAny__Internal through the native equality entry.
                                /// </summary>
                                public Func_Equals KotlinEquals {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);
                                    }
                                }
                                
                                public Func_HashCode KotlinHashCode {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);
                                    }
                                }
                                
                                public Func_ToString KotlinToString {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);
                                    }
                                }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Type();
                            
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate PTActivityTypeUid__Internal Func_PTActivityTypeUid();
                            
                                /// <summary>
                                /// The parameter name is only a label; marshaling follows the
                                /// LPUTF8Str attribute and the argument's position.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate PTActivityTypeUid__Internal Func_PTActivityTypeUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string pTActivityTypeUid);
                            
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Get_UidString(PTActivityTypeUid__Internal thiz);
                            
                                /// <summary>
                                /// Copy returns a new PTActivityTypeUid__Internal built from thiz
                                /// and the UTF-8 string; thiz travels by value.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate PTActivityTypeUid__Internal Func_Copy(PTActivityTypeUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string pTActivityTypeUid);
                            
                                /// <summary>
                                /// Equality again returns one byte via U1 and takes its second
                                /// operand as KotlinAny__Internal.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(PTActivityTypeUid__Internal thiz, KotlinAny__Internal other);
                            
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(PTActivityTypeUid__Internal thiz);
                            
                                /// <summary>
                                /// Text comes back as an IntPtr with no conversion or release done
                                /// by the marshaler.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_ToString(PTActivityTypeUid__Internal thiz);
                            }
                            
                            /// <summary>
                            /// Holds VTable for PTActivityUid
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal partial struct PTActivityUidVTable {
                                
                                /// <summary>
                                /// Eight slots as above; this table differs from
                                /// PTActivityTypeUidVTable only in using PTActivityUid__Internal in
                                /// its delegates.
                                /// </summary>
                                private System.IntPtr typePtr;
                                
                                private System.IntPtr pTActivityUidPtr;
                                
                                /// <summary>
                                /// The underscore-suffixed slot again holds the string-taking
                                /// creation form.
                                /// </summary>
                                private System.IntPtr pTActivityUid_Ptr;
                                
                                private System.IntPtr get_UidStringPtr;
                                
                                private System.IntPtr copyPtr;
                                
                                private System.IntPtr equalsPtr;
                                
                                private System.IntPtr hashCodePtr;
                                
                                private System.IntPtr toStringPtr;
                                
                                public Func_Type Type {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                    }
                                }
                                
                                public Func_PTActivityUid PTActivityUid {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_PTActivityUid>(this.pTActivityUidPtr);
                                    }
                                }
                                
                                /// <summary>
                                /// Invocation example: vtable.PTActivityUid_(s) returns a
                                /// PTActivityUid__Internal built from the UTF-8 form of s.
                                /// </summary>
                                public Func_PTActivityUid_ PTActivityUid_ {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_PTActivityUid_>(this.pTActivityUid_Ptr);
                                    }
                                }
                                
                                public Func_Get_UidString Get_UidString {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(this.get_UidStringPtr);
                                    }
                                }
                                
                                public Func_Copy Copy {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);
                                    }
                                }
                                
                                public Func_Equals KotlinEquals {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);
                                    }
                                }
                                
                                public Func_HashCode KotlinHashCode {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);
                                    }
                                }
                                
                                public Func_ToString KotlinToString {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);
                                    }
                                }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Type();
                            
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate PTActivityUid__Internal Func_PTActivityUid();
                            
                                /// <summary>
                                /// The string is marshaled as UTF-8 into a buffer freed after the
                                /// call returns.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate PTActivityUid__Internal Func_PTActivityUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string pTActivityUid);
                            
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Get_UidString(PTActivityUid__Internal thiz);
                            
                                /// <summary>
                                /// thiz is copied into the call, so the result is the only way the
                                /// native side hands back a changed value.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate PTActivityUid__Internal Func_Copy(PTActivityUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string pTActivityUid);
                            
                                /// <summary>
                                /// The single-byte bool return keeps this delegate's result as
                                /// narrow as in the other tables.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(PTActivityUid__Internal thiz, KotlinAny__Internal other);
                            
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(PTActivityUid__Internal thiz);
                            
                                /// <summary>
                                /// Same IntPtr text result as the other text delegates; nothing
                                /// here releases it.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_ToString(PTActivityUid__Internal thiz);
                            }
                            
                            /// <summary>
                            /// Holds VTable for PTObjectTypeUid
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal partial struct PTObjectTypeUidVTable {
                                
                                
                                
                                
                                
                                
                                
                                
                            }
                        }
                    }
                }
            }
        }
    }
}
