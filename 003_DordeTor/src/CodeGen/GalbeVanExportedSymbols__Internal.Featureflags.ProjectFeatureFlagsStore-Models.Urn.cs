/*
 * Describes native tables of function pointers for feature-flag stores, a license store and a Urn
 * model as C# structs, and turns each pointer into a callable Cdecl delegate. Nothing here writes
 * the private IntPtr fields, so a table holds usable pointers only once its bytes come from native
 * memory. The fields therefore have to match the native table's slot order and count. Each public
 * property converts one slot into its delegate type when read. Most delegates take a thiz handle
 * as their first argument and return a plain value, a handle struct or a raw IntPtr, and the
 * namespace structs nest the tables so their layout follows declaration order.
 */
namespace CodeGen
{
    using CodeGen;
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
                        internal partial struct GalbevanNamespace
                        {
                            internal partial struct FeatureflagsNamespace
                            {
                                internal partial struct ProjectFeatureFlagsStoreVTable
                                {
                                    
                                    /// <summary>
                                    /// Takes the flag and project as names rather than a flag
                                    /// handle. Both strings are marshaled to NUL-terminated UTF-8
                                    /// buffers that live only for the call. The one-byte U1 return
                                    /// reads zero as false and anything else as true; without it
                                    /// the default four-byte BOOL return would also read three
                                    /// bytes the native side never set.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_BooleanValueForProjectFlagString(FeatureflagsProjectFeatureFlagsStore__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string flagName, [MarshalAs(UnmanagedType.LPUTF8Str)] string projectName);
                                    
                                    /// <summary>
                                    /// Returns the flag's value as a double directly, so no pointer
                                    /// has to be read after the call.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate double Func_NumberValueForProjectFlag(FeatureflagsProjectFeatureFlagsStore__Internal thiz, FeatureflagsProjectFeatureFlag__Internal flag);
                                    
                                    /// <summary>
                                    /// The return is a bare IntPtr with no marshaling, so the
                                    /// caller gets the native pointer itself and has to read
                                    /// whatever it points to.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_StringValueForProjectFlag(FeatureflagsProjectFeatureFlagsStore__Internal thiz, FeatureflagsProjectFeatureFlag__Internal flag);
                                    
                                    /// <summary>
                                    /// Takes no thiz argument, so it can be called without any
                                    /// store handle; its IntPtr result is passed back unconverted.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                }
                                
                                /// <summary>
                                /// Three pointer slots in this order: typePtr, then
                                /// get_FlagNamePtr, then get_ProjectNamePtr. On a 64-bit process
                                /// that is 24 bytes, and moving a field would shift every later
                                /// offset.
                                /// </summary>
                                internal struct UserFeatureFlagVTable
                                {
                                    /// <summary>
                                    /// Slot 0 of the table; only the field order decides which
                                    /// native entry this reads.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    
                                    /// <summary>
                                    /// If the slot holds IntPtr.Zero,
                                    /// Marshal.GetDelegateForFunctionPointer throws
                                    /// ArgumentNullException, so reading this property on an
                                    /// unfilled table fails at the read, not at the call.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    
                                    /// <summary>
                                    /// Slot 1; at byte offset 8 on a 64-bit process.
                                    /// </summary>
                                    private System.IntPtr get_FlagNamePtr;
                                    
                                    /// <summary>
                                    /// Passes the flag handle by value and gets back a raw pointer,
                                    /// not a managed string.
                                    /// </summary>
                                    public Func_Get_FlagName Get_FlagName => Marshal.GetDelegateForFunctionPointer<Func_Get_FlagName>(get_FlagNamePtr);
                                    
                                    /// <summary>
                                    /// Slot 2; at byte offset 16 on a 64-bit process, the last slot
                                    /// of this table.
                                    /// </summary>
                                    private System.IntPtr get_ProjectNamePtr;
                                    
                                    public Func_Get_ProjectName Get_ProjectName => Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectName>(get_ProjectNamePtr);
                                    
                                    /// <summary>
                                    /// The thiz argument is the user flag handle, not a store, so
                                    /// this reads a property of one flag.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Get_FlagName(FeatureflagsUserFeatureFlag__Internal thiz);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Get_ProjectName(FeatureflagsUserFeatureFlag__Internal thiz);
                                    
                                    /// <summary>
                                    /// A second Func_Type nested here is a distinct delegate type
                                    /// from the one in ProjectFeatureFlagsStoreVTable, though both
                                    /// have the same signature.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                }
                                
                                /// <summary>
                                /// Five pointer slots: type, boolean by flag, boolean by names,
                                /// number and string. On a 64-bit process the table is 40 bytes,
                                /// and stringValueForUserFlagPtr sits at offset 32.
                                /// </summary>
                                internal struct UserFeatureFlagsStoreVTable
                                {
                                    /// <summary>
                                    /// Slot 0, read as the Type delegate.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    
                                    /// <summary>
                                    /// Slot 1; the flag-handle form of the boolean lookup.
                                    /// </summary>
                                    private System.IntPtr booleanValueForUserFlagPtr;
                                    
                                    public Func_BooleanValueForUserFlag BooleanValueForUserFlag => Marshal.GetDelegateForFunctionPointer<Func_BooleanValueForUserFlag>(booleanValueForUserFlagPtr);
                                    
                                    /// <summary>
                                    /// Slot 2; the name-based boolean lookup, which needs no flag
                                    /// handle.
                                    /// </summary>
                                    private System.IntPtr booleanValueForUserFlagStringPtr;
                                    
                                    public Func_BooleanValueForUserFlagString BooleanValueForUserFlagString => Marshal.GetDelegateForFunctionPointer<Func_BooleanValueForUserFlagString>(booleanValueForUserFlagStringPtr);
                                    
                                    /// <summary>
                                    /// Slot 3; at offset 24 on a 64-bit process.
                                    /// </summary>
                                    private System.IntPtr numberValueForUserFlagPtr;
                                    
                                    public Func_NumberValueForUserFlag NumberValueForUserFlag => Marshal.GetDelegateForFunctionPointer<Func_NumberValueForUserFlag>(numberValueForUserFlagPtr);
                                    
                                    /// <summary>
                                    /// Slot 4; the last slot, whose result is an unconverted
                                    /// pointer.
                                    /// </summary>
                                    private System.IntPtr stringValueForUserFlagPtr;
                                    
                                    public Func_StringValueForUserFlag StringValueForUserFlag => Marshal.GetDelegateForFunctionPointer<Func_StringValueForUserFlag>(stringValueForUserFlagPtr);
                                    
                                    /// <summary>
                                    /// U1 makes the native one-byte boolean land correctly in a
                                    /// managed bool.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_BooleanValueForUserFlag(FeatureflagsUserFeatureFlagsStore__Internal thiz, FeatureflagsUserFeatureFlag__Internal flag);
                                    
                                    /// <summary>
                                    /// The second string is named projectName even in this user
                                    /// store; both strings are converted to UTF-8 and a null
                                    /// managed string goes over as a null pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_BooleanValueForUserFlagString(FeatureflagsUserFeatureFlagsStore__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string flagName, [MarshalAs(UnmanagedType.LPUTF8Str)] string projectName);
                                    
                                    /// <summary>
                                    /// Same shape as the project store's number lookup, but its
                                    /// thiz and flag are the user-store and user-flag handle types.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate double Func_NumberValueForUserFlag(FeatureflagsUserFeatureFlagsStore__Internal thiz, FeatureflagsUserFeatureFlag__Internal flag);
                                    
                                    /// <summary>
                                    /// Only the pointer comes back; nothing here decodes or
                                    /// releases it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_StringValueForUserFlag(FeatureflagsUserFeatureFlagsStore__Internal thiz, FeatureflagsUserFeatureFlag__Internal flag);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                }
                            }

                            /// <summary>
                            /// Holds a single LicenseStoreVTable by value, so its layout is that
                            /// table's three slots and nothing more.
                            /// </summary>
                            internal struct LicenseNamespace
                            {
                                /// <summary>
                                /// Embedded inline, not as a pointer, so the store table's slots
                                /// sit at the start of this struct.
                                /// </summary>
                                public LicenseStoreVTable licenseStore;
                                
                                /// <summary>
                                /// Three pointer slots: type, build license state and license
                                /// model, in that order. That is 24 bytes on a 64-bit process.
                                /// </summary>
                                internal struct LicenseStoreVTable
                                {
                                    /// <summary>
                                    /// Slot 0.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    
                                    
                                    /// <summary>
                                    /// Slot 1; at offset 8 on a 64-bit process.
                                    /// </summary>
                                    private System.IntPtr getBuildLicenseStatePtr;
                                    
                                    public Func_GetBuildLicenseState GetBuildLicenseState => Marshal.GetDelegateForFunctionPointer<Func_GetBuildLicenseState>(getBuildLicenseStatePtr);

                                    /// <summary>
                                    /// Slot 2; at offset 16 on a 64-bit process.
                                    /// </summary>
                                    private System.IntPtr getLicenseModelPtr;
                                    
                                    public Func_GetLicenseModel GetLicenseModel => Marshal.GetDelegateForFunctionPointer<Func_GetLicenseModel>(getLicenseModelPtr);

                                    /// <summary>
                                    /// Returns the state as a handle struct by value, not a
                                    /// pointer, so the native return must match that struct's size
                                    /// and layout.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsLicenseBuildLicenseState__Internal Func_GetBuildLicenseState(LicenseLicenseStore__Internal thiz);
                                    
                                    
                                    /// <summary>
                                    /// Also returns a handle struct by value; it takes the store
                                    /// handle as thiz.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsLicenseLicenseModel__Internal Func_GetLicenseModel(LicenseLicenseStore__Internal thiz);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                }
                            }
                            
                            internal partial struct ModelsNamespace
                            {
                                /// <summary>
                                /// Declared first, so the Urn table's ten pointer slots start at
                                /// offset zero of ModelsNamespace. On a 64-bit process the next
                                /// member, account, begins at byte 80.
                                /// </summary>
                                public UrnVTable urn;
                                
                                /// <summary>
                                /// Every nested namespace struct below is stored inline in
                                /// declaration order, so reordering, adding or removing one changes
                                /// the offset of all those after it.
                                /// </summary>
                                public AccountNamespace account;
                                
                                public AnnotationNamespace annotation;
                                
                                public AssetNamespace asset;
                                
                                public BinaryDataNamespace binaryData;
                                
                                public CalibrationNamespace calibration;
                                
                                public CommentNamespace comment;
                                
                                public CompanyNamespace company;
                                
                                public EntitlementNamespace entitlement;
                                
                                public GraphicsNamespace graphics;
                                
                                public IssuesNamespace issues;
                                
                                /// <summary>
                                /// Lies between location and the entries before it purely because
                                /// of its position in this list; its size is whatever its
                                /// LicenseNamespace type lays out.
                                /// </summary>
                                public LicenseNamespace license;
                                
                                public LocationNamespace location;
                                
                                public MeetingNamespace meeting;
                                
                                public PhotoNamespace photo;
                                
                                public PhotoTagNamespace photoTag;
                                
                                public ProgressTrackingNamespace progressTracking;
                                
                                public ProjectNamespace project;
                                
                                public RecentactivityNamespace recentactivity;
                                
                                public RelationshipNamespace relationship;
                                
                                public RfiNamespace rfi;
                                
                                public RoleNamespace role;
                                
                                public ScheduleNamespace schedule;
                                
                                public SearchTextNamespace searchText;
                                
                                public SharedNamespace shared;
                                
                                public SubmittalNamespace submittal;
                                
                                public TaskNamespace task;
                                
                                /// <summary>
                                /// Last member, so its offset is the sum of every member above it.
                                /// </summary>
                                public UserNamespace user;
                                
                                /// <summary>
                                /// Ten pointer slots: type, Urn, AsBase64, AsDecoded,
                                /// IsBase64Encoded, String, equals, hashCode, toString and
                                /// withVersion. That is 80 bytes on a 64-bit process, with
                                /// withVersionPtr at offset 72.
                                /// </summary>
                                internal struct UrnVTable
                                {
                                    private System.IntPtr typePtr;
                                    
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    
                                    /// <summary>
                                    /// Slot 1; the entry that builds a Urn from a string.
                                    /// </summary>
                                    private System.IntPtr urnPtr;
                                    
                                    /// <summary>
                                    /// The Urn delegate takes no thiz, so it can be called before
                                    /// any Urn handle exists.
                                    /// </summary>
                                    public Func_Urn Urn => Marshal.GetDelegateForFunctionPointer<Func_Urn>(urnPtr);
                                    
                                    /// <summary>
                                    /// Slots 2 to 5 are the four getters, each taking a Urn handle.
                                    /// </summary>
                                    private System.IntPtr get_AsBase64Ptr;
                                    
                                    public Func_Get_AsBase64 Get_AsBase64 => Marshal.GetDelegateForFunctionPointer<Func_Get_AsBase64>(get_AsBase64Ptr);
                                    
                                    private System.IntPtr get_AsDecodedPtr;
                                    
                                    public Func_Get_AsDecoded Get_AsDecoded => Marshal.GetDelegateForFunctionPointer<Func_Get_AsDecoded>(get_AsDecodedPtr);
                                    
                                    /// <summary>
                                    /// Slot 4; its delegate returns a one-byte boolean.
                                    /// </summary>
                                    private System.IntPtr get_IsBase64EncodedPtr;
                                    
                                    public Func_Get_IsBase64Encoded Get_IsBase64Encoded => Marshal.GetDelegateForFunctionPointer<Func_Get_IsBase64Encoded>(get_IsBase64EncodedPtr);
                                    
                                    private System.IntPtr get_StringPtr;
                                    
                                    public Func_Get_String Get_String => Marshal.GetDelegateForFunctionPointer<Func_Get_String>(get_StringPtr);
                                    
                                    /// <summary>
                                    /// Slot 6. Its property is named KotlinEquals, and the next two
                                    /// are KotlinHashCode and KotlinToString, which keeps them
                                    /// apart from the struct's inherited Equals, GetHashCode and
                                    /// ToString. Those inherited members compare or print the table
                                    /// itself, not a Urn.
                                    /// </summary>
                                    private System.IntPtr equalsPtr;
                                    
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                    
                                    /// <summary>
                                    /// Slot 7; the delegate returns a plain int.
                                    /// </summary>
                                    private System.IntPtr hashCodePtr;
                                    
                                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                    
                                    private System.IntPtr toStringPtr;
                                    
                                    public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    
                                    /// <summary>
                                    /// Slot 9, the final slot.
                                    /// </summary>
                                    private System.IntPtr withVersionPtr;
                                    
                                    public Func_WithVersion WithVersion => Marshal.GetDelegateForFunctionPointer<Func_WithVersion>(withVersionPtr);
                                    
                                    /// <summary>
                                    /// The @ prefix lets the parameter be named string. The text is
                                    /// passed as a temporary UTF-8 buffer, and the new Urn comes
                                    /// back as a handle struct by value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsUrn__Internal Func_Urn([MarshalAs(UnmanagedType.LPUTF8Str)] string @string);
                                    
                                    /// <summary>
                                    /// The string getters here return raw IntPtr values; the caller
                                    /// converts them and handles their lifetime.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Get_AsBase64(ModelsUrn__Internal thiz);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Get_AsDecoded(ModelsUrn__Internal thiz);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Get_IsBase64Encoded(ModelsUrn__Internal thiz);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Get_String(ModelsUrn__Internal thiz);
                                    
                                    /// <summary>
                                    /// The other argument is typed KotlinAny__Internal, so any such
                                    /// handle can be compared, not only another Urn.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(ModelsUrn__Internal thiz, KotlinAny__Internal other);
                                    
                                    /// <summary>
                                    /// Returns the native int as is.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(ModelsUrn__Internal thiz);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_ToString(ModelsUrn__Internal thiz);
                                    
                                    /// <summary>
                                    /// The version is passed as a KotlinInt__Internal struct rather
                                    /// than a plain int, so a caller must build that struct. The
                                    /// result is another Urn handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsUrn__Internal Func_WithVersion(ModelsUrn__Internal thiz, KotlinInt__Internal version);
                                    
                                    /// <summary>
                                    /// Like the other Func_Type delegates, it takes no arguments
                                    /// and returns an unconverted pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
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
