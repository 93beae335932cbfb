/*
 * Turns tables of native function pointers for feature-flag types into typed managed delegates.
 * Each table struct keeps raw pointers in private IntPtr fields. Every property read converts one
 * pointer into a Cdecl delegate through Marshal.GetDelegateForFunctionPointer, and the caller
 * invokes that delegate with __Internal handles. The flag tables pair instance functions, which
 * take the flag handle as thiz, with a Type function that needs no handle, and they nest companion
 * tables whose Instance function yields the handle the other companion functions expect. In the
 * store table, BooleanValueForProjectFlag takes a store handle and a flag handle and returns a
 * one-byte bool.
 */
namespace CodeGen {
    using System;
    using System.Runtime.InteropServices;
    
    
    internal partial struct GalbeVanExportedSymbols__Internal {
        
        internal partial struct KotlinNamespace {
            
            internal partial struct RootNamespace {
                
                internal partial struct ComNamespace {
                    
                    internal partial struct DordetorNamespace {
                        
                        internal partial struct GalbevanNamespace {
                            
                            internal partial struct FeatureflagsNamespace {
                                
                                internal partial struct DordeTorUserFeatureFlagVTable {
                                    
                                    /// <summary>
                                    /// Takes the boolean flag handle by value as thiz and returns
                                    /// the name as a raw native pointer, so turning it into a
                                    /// managed string is up to the caller. Cdecl must match how the
                                    /// native function was built, or argument cleanup goes wrong on
                                    /// x86.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate System.IntPtr
                                    Func_Get_FlagName(FeatureflagsDordeTorUserFeatureFlag__Internal thiz);
                                    
                                    /// <summary>
                                    /// Same shape as Func_Get_FlagName: flag handle in, raw pointer
                                    /// out. The pointer is not a managed string and must be
                                    /// converted by the caller.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate System.IntPtr
                                    Func_Get_ProjectName(FeatureflagsDordeTorUserFeatureFlag__Internal thiz);
                                    
                                    /// <summary>
                                    /// Returns the platform-level name for the boolean flag as a
                                    /// raw pointer. The flag handle passed as thiz selects which
                                    /// flag's name comes back.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate System.IntPtr
                                    Func_PlatformBooleanFlagName(FeatureflagsDordeTorUserFeatureFlag__Internal thiz);
                                    
                                    /// <summary>
                                    /// Has no thiz parameter, so it can be called before any flag
                                    /// handle exists. The result is again a raw pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate System.IntPtr
                                    Func_Type();
                                    
                                    internal partial struct CompanionVTable {
                                        
                                        /// <summary>
                                        /// Takes the companion handle, not a flag handle, and
                                        /// returns a Kotlin list handle that must be read through
                                        /// the list interop types rather than as a managed
                                        /// collection.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinCollectionsList__Internal
                                        Func_AllCases(FeatureflagsDordeTorUserFeatureFlagCompanion__Internal thiz);
                                        
                                        /// <summary>
                                        /// Takes no arguments and returns the companion handle that
                                        /// AllCases and ToFlagNames require as thiz, so callers
                                        /// obtain this first.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate FeatureflagsDordeTorUserFeatureFlagCompanion__Internal
                                        Func_Instance();
                                        
                                        /// <summary>
                                        /// Like AllCases it takes the companion handle as thiz and
                                        /// returns a Kotlin list handle, not managed strings.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinCollectionsList__Internal
                                        Func_ToFlagNames(FeatureflagsDordeTorUserFeatureFlagCompanion__Internal thiz);
                                        
                                        /// <summary>
                                        /// Companion-level Type function; like the outer Func_Type
                                        /// it needs no handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr
                                        Func_Type();
                                        /// <summary>
                                        /// Each read builds a delegate from the stored pointer. If
                                        /// the pointer is still zero, GetDelegateForFunctionPointer
                                        /// throws ArgumentNullException instead of returning null.
                                        /// </summary>
                                        public unsafe Func_Type Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Together with Type, this is the only companion delegate
                                        /// that needs no handle. Its result is the thiz for
                                        /// AllCases and ToFlagNames, so call it before them.
                                        /// </summary>
                                        public unsafe Func_Instance Instance {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Invoke with the handle returned by Instance; the
                                        /// delegate is rebuilt from allCasesPtr on every read of
                                        /// this property.
                                        /// </summary>
                                        public unsafe Func_AllCases AllCases {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_AllCases>(allCasesPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Invoke with the companion handle from Instance; it
                                        /// yields a Kotlin list handle.
                                        /// </summary>
                                        public unsafe Func_ToFlagNames ToFlagNames {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToFlagNames>(toFlagNamesPtr);
                                            }
                                        }
                                    }
                                }
                                
                                /// <summary>
                                /// Structs use C#'s default sequential layout, so declaration order
                                /// fixes the offsets. The order is the four pointers below, then
                                /// getPtr inside test_Number_Flag, then the four companion
                                /// pointers: nine pointer-sized slots, 72 bytes in a 64-bit
                                /// process. Properties and delegate types take no space. Reordering
                                /// or inserting a field shifts every later slot, and properties
                                /// would then call the wrong native function.
                                /// </summary>
                                internal struct DordeTorUserFeatureNumberFlagVTable {
                                    /// <summary>
                                    /// Slot 0, offset 0; read by the Type property.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    /// <summary>
                                    /// Slot 1, offset 8 in a 64-bit process; read by Get_FlagName.
                                    /// </summary>
                                    private System.IntPtr get_FlagNamePtr;
                                    /// <summary>
                                    /// Slot 2, offset 16 in a 64-bit process; read by
                                    /// Get_ProjectName.
                                    /// </summary>
                                    private System.IntPtr get_ProjectNamePtr;
                                    /// <summary>
                                    /// Slot 3, offset 24 in a 64-bit process; read by
                                    /// PlatformNumberFlagName.
                                    /// </summary>
                                    private System.IntPtr platformNumberFlagNamePtr;
                                    
                                    /// <summary>
                                    /// Number-flag variant of the name getter: it takes a number
                                    /// flag handle, so a boolean or string flag handle does not fit
                                    /// this signature.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate System.IntPtr
                                    Func_Get_FlagName(FeatureflagsDordeTorUserFeatureNumberFlag__Internal thiz);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate System.IntPtr
                                    Func_Get_ProjectName(FeatureflagsDordeTorUserFeatureNumberFlag__Internal thiz);
                                    
                                    /// <summary>
                                    /// Returns the platform-level name of the number flag as a raw
                                    /// pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate System.IntPtr
                                    Func_PlatformNumberFlagName(FeatureflagsDordeTorUserFeatureNumberFlag__Internal thiz);
                                    
                                    /// <summary>
                                    /// Needs no handle, matching the Type functions of the other
                                    /// tables.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate System.IntPtr
                                    Func_Type();
                                    
                                    /// <summary>
                                    /// Holds a single pointer and is embedded by value in the outer
                                    /// table, so its getPtr lands inline at slot 4 rather than
                                    /// behind a reference.
                                    /// </summary>
                                    internal struct TestNumberFlagNamespace {
                                        private System.IntPtr getPtr;
                                        
                                        /// <summary>
                                        /// Takes nothing and returns a number flag handle, which
                                        /// can then be passed as thiz to Get_FlagName,
                                        /// Get_ProjectName or PlatformNumberFlagName of the
                                        /// enclosing table.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate FeatureflagsDordeTorUserFeatureNumberFlag__Internal
                                        Func_Get();
                                        /// <summary>
                                        /// Rebuilds the delegate from getPtr on each read; a zero
                                        /// getPtr throws ArgumentNullException.
                                        /// </summary>
                                        public unsafe Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Embedded by value after test_Number_Flag, so its four
                                    /// pointers fill slots 5 to 8 (offsets 40 to 64 in a 64-bit
                                    /// process), in the order type, instance, allCases,
                                    /// toFlagNames.
                                    /// </summary>
                                    internal struct CompanionVTable {
                                        private System.IntPtr typePtr;
                                        private System.IntPtr instancePtr;
                                        private System.IntPtr allCasesPtr;
                                        private System.IntPtr toFlagNamesPtr;
                                        
                                        /// <summary>
                                        /// Takes the number companion handle from Instance and
                                        /// returns a Kotlin list handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinCollectionsList__Internal
                                        Func_AllCases(FeatureflagsDordeTorUserFeatureNumberFlagCompanion__Internal thiz);
                                        
                                        /// <summary>
                                        /// Needs no handle; the returned companion handle is the
                                        /// thiz for AllCases and ToFlagNames below.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate FeatureflagsDordeTorUserFeatureNumberFlagCompanion__Internal
                                        Func_Instance();
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinCollectionsList__Internal
                                        Func_ToFlagNames(FeatureflagsDordeTorUserFeatureNumberFlagCompanion__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr
                                        Func_Type();
                                        public unsafe Func_Type Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Call first to get the companion handle the other two
                                        /// companion delegates need.
                                        /// </summary>
                                        public unsafe Func_Instance Instance {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            }
                                        }
                                        public unsafe Func_AllCases AllCases {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_AllCases>(allCasesPtr);
                                            }
                                        }
                                        public unsafe Func_ToFlagNames ToFlagNames {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToFlagNames>(toFlagNamesPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// Invoke with a number flag handle, for example one returned
                                    /// by test_Number_Flag.Get.
                                    /// </summary>
                                    public unsafe Func_Get_FlagName Get_FlagName {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_FlagName>(get_FlagNamePtr);
                                        }
                                    }
                                    public unsafe Func_Get_ProjectName Get_ProjectName {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectName>(get_ProjectNamePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Reads slot 3; the returned pointer still needs conversion by
                                    /// the caller.
                                    /// </summary>
                                    public unsafe Func_PlatformNumberFlagName PlatformNumberFlagName {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_PlatformNumberFlagName>(platformNumberFlagNamePtr);
                                        }
                                    }
                                    public unsafe Func_Type Type {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Public so callers can reach Get directly; being a value
                                    /// field, it fixes slot 4 of the layout.
                                    /// </summary>
                                    public TestNumberFlagNamespace test_Number_Flag;
                                    /// <summary>
                                    /// Value field occupying slots 5 to 8; moving it above
                                    /// test_Number_Flag would swap their offsets.
                                    /// </summary>
                                    public CompanionVTable companion;
                                }
                                
                                /// <summary>
                                /// Same nine-slot layout as the number-flag table, with string flag
                                /// handle types in every signature: four pointers, getPtr of
                                /// test_String_Flag, then four companion pointers, 72 bytes in a
                                /// 64-bit process.
                                /// </summary>
                                internal struct DordeTorUserFeatureStringFlagVTable {
                                    private System.IntPtr typePtr;
                                    private System.IntPtr get_FlagNamePtr;
                                    private System.IntPtr get_ProjectNamePtr;
                                    /// <summary>
                                    /// Slot 3; read by PlatformStringFlagName.
                                    /// </summary>
                                    private System.IntPtr platformStringFlagNamePtr;
                                    
                                    /// <summary>
                                    /// Takes a string flag handle as thiz and returns the name as a
                                    /// raw pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate System.IntPtr
                                    Func_Get_FlagName(FeatureflagsDordeTorUserFeatureStringFlag__Internal thiz);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate System.IntPtr
                                    Func_Get_ProjectName(FeatureflagsDordeTorUserFeatureStringFlag__Internal thiz);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate System.IntPtr
                                    Func_PlatformStringFlagName(FeatureflagsDordeTorUserFeatureStringFlag__Internal thiz);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate System.IntPtr
                                    Func_Type();
                                    
                                    /// <summary>
                                    /// One inline pointer at slot 4, like the number-flag test
                                    /// table.
                                    /// </summary>
                                    internal struct TestStringFlagNamespace {
                                        private System.IntPtr getPtr;
                                        
                                        /// <summary>
                                        /// Takes nothing and returns a string flag handle usable as
                                        /// thiz for the enclosing table's delegates.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate FeatureflagsDordeTorUserFeatureStringFlag__Internal
                                        Func_Get();
                                        public unsafe Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Slots 5 to 8, ordered type, instance, allCases, toFlagNames;
                                    /// the order must stay as it is for the offsets to hold.
                                    /// </summary>
                                    internal struct CompanionVTable {
                                        private System.IntPtr typePtr;
                                        private System.IntPtr instancePtr;
                                        private System.IntPtr allCasesPtr;
                                        private System.IntPtr toFlagNamesPtr;
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinCollectionsList__Internal
                                        Func_AllCases(FeatureflagsDordeTorUserFeatureStringFlagCompanion__Internal thiz);
                                        
                                        /// <summary>
                                        /// Returns the string companion handle that AllCases and
                                        /// ToFlagNames take.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate FeatureflagsDordeTorUserFeatureStringFlagCompanion__Internal
                                        Func_Instance();
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinCollectionsList__Internal
                                        Func_ToFlagNames(FeatureflagsDordeTorUserFeatureStringFlagCompanion__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr
                                        Func_Type();
                                        public unsafe Func_Type Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Obtain the companion handle here before calling AllCases
                                        /// or ToFlagNames.
                                        /// </summary>
                                        public unsafe Func_Instance Instance {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            }
                                        }
                                        public unsafe Func_AllCases AllCases {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_AllCases>(allCasesPtr);
                                            }
                                        }
                                        public unsafe Func_ToFlagNames ToFlagNames {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToFlagNames>(toFlagNamesPtr);
                                            }
                                        }
                                    }
                                    public unsafe Func_Get_FlagName Get_FlagName {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_FlagName>(get_FlagNamePtr);
                                        }
                                    }
                                    public unsafe Func_Get_ProjectName Get_ProjectName {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectName>(get_ProjectNamePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Reads slot 3 and returns a delegate whose result is a raw
                                    /// pointer.
                                    /// </summary>
                                    public unsafe Func_PlatformStringFlagName PlatformStringFlagName {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_PlatformStringFlagName>(platformStringFlagNamePtr);
                                        }
                                    }
                                    public unsafe Func_Type Type {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Value field that fixes slot 4; callers reach the test flag
                                    /// through test_String_Flag.Get.
                                    /// </summary>
                                    public TestStringFlagNamespace test_String_Flag;
                                    /// <summary>
                                    /// Value field occupying slots 5 to 8 after test_String_Flag.
                                    /// </summary>
                                    public CompanionVTable companion;
                                }
                                
                                /// <summary>
                                /// Only three slots, 24 bytes in a 64-bit process: type, flag name,
                                /// project name. There is no platform-name pointer, test table or
                                /// companion, so its offsets differ from the user flag tables.
                                /// </summary>
                                internal struct ProjectFeatureFlagVTable {
                                    private System.IntPtr typePtr;
                                    private System.IntPtr get_FlagNamePtr;
                                    private System.IntPtr get_ProjectNamePtr;
                                    
                                    /// <summary>
                                    /// Takes a project flag handle, the same handle type that
                                    /// BooleanValueForProjectFlag receives as its flag argument.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate System.IntPtr
                                    Func_Get_FlagName(FeatureflagsProjectFeatureFlag__Internal thiz);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate System.IntPtr
                                    Func_Get_ProjectName(FeatureflagsProjectFeatureFlag__Internal thiz);
                                    
                                    /// <summary>
                                    /// Needs no handle, like every Type function here.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate System.IntPtr
                                    Func_Type();
                                    public unsafe Func_Get_FlagName Get_FlagName {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_FlagName>(get_FlagNamePtr);
                                        }
                                    }
                                    public unsafe Func_Get_ProjectName Get_ProjectName {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectName>(get_ProjectNamePtr);
                                        }
                                    }
                                    public unsafe Func_Type Type {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                }
                                
                                internal partial struct ProjectFeatureFlagsStoreVTable {
                                    /// <summary>
                                    /// Pointer order is type, boolean, boolean-with-string, number,
                                    /// string; each property reads its own field, so reordering
                                    /// these changes which native function runs.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    private System.IntPtr booleanValueForProjectFlagPtr;
                                    private System.IntPtr booleanValueForProjectFlagStringPtr;
                                    private System.IntPtr numberValueForProjectFlagPtr;
                                    private System.IntPtr stringValueForProjectFlagPtr;
                                    
                                    /// <summary>
                                    /// U1 makes the return a single byte: zero reads as false and
                                    /// any nonzero value reads as true. Without it, the default
                                    /// bool return marshalling reads four bytes, and stray upper
                                    /// bytes could turn a false into true.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal unsafe delegate bool
                                    Func_BooleanValueForProjectFlag(FeatureflagsProjectFeatureFlagsStore__Internal thiz, FeatureflagsProjectFeatureFlag__Internal flag);
                                    /// <summary>
                                    /// Invoke with a store handle first and the flag handle second;
                                    /// the order follows the delegate's parameter list.
                                    /// </summary>
                                    public unsafe Func_BooleanValueForProjectFlag BooleanValueForProjectFlag {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_BooleanValueForProjectFlag>(booleanValueForProjectFlagPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Reads booleanValueForProjectFlagStringPtr, a separate slot
                                    /// from the plain boolean lookup.
                                    /// </summary>
                                    public unsafe Func_BooleanValueForProjectFlagString BooleanValueForProjectFlagString {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_BooleanValueForProjectFlagString>(booleanValueForProjectFlagStringPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Reads numberValueForProjectFlagPtr, the fourth pointer
                                    /// field.
                                    /// </summary>
                                    public unsafe Func_NumberValueForProjectFlag NumberValueForProjectFlag {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_NumberValueForProjectFlag>(numberValueForProjectFlagPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Reads stringValueForProjectFlagPtr, the last pointer field.
                                    /// </summary>
                                    public unsafe Func_StringValueForProjectFlag StringValueForProjectFlag {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_StringValueForProjectFlag>(stringValueForProjectFlagPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Reads typePtr, the first field; a zero value throws
                                    /// ArgumentNullException on read.
                                    /// </summary>
                                    public unsafe Func_Type Type {
                                        get {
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
