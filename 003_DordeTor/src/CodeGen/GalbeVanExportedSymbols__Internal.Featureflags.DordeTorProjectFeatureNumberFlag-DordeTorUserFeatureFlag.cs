/*
 * Maps native tables of C function pointers onto managed structs, so that feature-flag functions
 * can be called through typed delegates. Each vtable struct holds raw function addresses in
 * private IntPtr fields, in a fixed order, and sometimes embeds nested tables inline. Each public
 * property turns one stored address into a Cdecl delegate on demand with
 * Marshal.GetDelegateForFunctionPointer. A caller reads a table, fetches a delegate through a
 * property, and invokes it with the handle structs that other delegates return. The number-flag
 * and string-flag tables share one shape, and the user-flag table follows it for its first four
 * slots.
 */
namespace CodeGen {
    using System;
    using System.Collections.Immutable;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    // C interface:

    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct FeatureflagsNamespace {
                                /// <summary>
                                /// The fields are pointer-sized and laid out sequentially in
                                /// declaration order, so each field's position is its slot. On a
                                /// 64-bit process the four direct pointers sit at offsets 0, 8, 16
                                /// and 24. The embedded test_Number_Flag takes offset 32, and the
                                /// companion's four pointers take 40 through 64, which gives 72
                                /// bytes in all (36 on 32-bit). Inserting, removing or reordering
                                /// any field moves every later slot, and the properties would then
                                /// wrap the wrong native functions.
                                /// </summary>
                                internal struct DordeTorProjectFeatureNumberFlagVTable {
                                    /// <summary>
                                    /// Address of a native function that takes no arguments and
                                    /// returns a raw pointer. It is exposed only through the Type
                                    /// property below.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr get_FlagNamePtr;
                                    private IntPtr get_ProjectNamePtr;
                                    /// <summary>
                                    /// This is the fourth direct slot. It must stay directly before
                                    /// the embedded test_Number_Flag table because the inline
                                    /// nested structs continue the same flat run of pointers.
                                    /// </summary>
                                    private IntPtr platformNumberFlagNamePtr;
                                    /// <summary>
                                    /// Embedded by value, not by reference, so its single getPtr
                                    /// occupies the slot right after platformNumberFlagNamePtr
                                    /// inside this struct's own memory.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureNumberFlagVTable.TestNumberFlagNamespace test_Number_Flag;
                                    /// <summary>
                                    /// Embedded by value as the last part of the table, so its four
                                    /// pointers follow test_Number_Flag directly. Moving it ahead
                                    /// of test_Number_Flag would swap which native functions the
                                    /// two nested tables wrap.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureNumberFlagVTable.CompanionVTable companion;

                                    /// <summary>
                                    /// Cdecl must match the convention the native function was
                                    /// compiled with. On 32-bit x86 a mismatch leaves the stack
                                    /// unbalanced after each call, while 64-bit targets use a
                                    /// single convention.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                    /// <summary>
                                    /// Takes a flag handle by value, for example one returned by
                                    /// test_Number_Flag.Get, and returns a raw pointer. No
                                    /// conversion of that pointer happens here, so the caller
                                    /// decides how to read it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_FlagName(
                                        FeatureflagsDordeTorProjectFeatureNumberFlag__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_ProjectName(
                                        FeatureflagsDordeTorProjectFeatureNumberFlag__Internal thiz);

                                    /// <summary>
                                    /// Same signature as Func_Get_FlagName. Only the slot it is
                                    /// read from tells the two apart, so a swapped field order
                                    /// would go unnoticed at compile time.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_PlatformNumberFlagName(
                                        FeatureflagsDordeTorProjectFeatureNumberFlag__Internal thiz);

                                    /// <summary>
                                    /// Wraps typePtr anew on every access without caching the
                                    /// delegate. If the slot holds IntPtr.Zero,
                                    /// GetDelegateForFunctionPointer throws ArgumentNullException
                                    /// instead of returning a delegate.
                                    /// </summary>
                                    public Func_Type Type {
                                        get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    }

                                    public Func_Get_FlagName Get_FlagName {
                                        get => Marshal.GetDelegateForFunctionPointer<Func_Get_FlagName>(get_FlagNamePtr);
                                    }

                                    public Func_Get_ProjectName Get_ProjectName {
                                        get => Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectName>(
                                            get_ProjectNamePtr);
                                    }

                                    /// <summary>
                                    /// Reads the fourth direct slot. The property order here does
                                    /// not affect layout, because only field order does.
                                    /// </summary>
                                    public Func_PlatformNumberFlagName PlatformNumberFlagName {
                                        get => Marshal.GetDelegateForFunctionPointer<Func_PlatformNumberFlagName>(
                                            platformNumberFlagNamePtr);
                                    }

                                    /// <summary>
                                    /// Nested table with a single slot. Its Get delegate takes no
                                    /// arguments and yields a flag handle, which can then be passed
                                    /// to the thiz parameter of the outer table's delegates.
                                    /// </summary>
                                    internal struct TestNumberFlagNamespace {
                                        private IntPtr getPtr;

                                        /// <summary>
                                        /// Returns the flag handle struct by value across the
                                        /// native boundary. That handle type must therefore match,
                                        /// field for field, what the native function returns.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureNumberFlag__Internal Func_Get();

                                        public Func_Get Get {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Four-slot table for the companion. Instance returns a
                                    /// companion handle, and AllCases and ToFlagNames both require
                                    /// such a handle as thiz, so Instance is normally called before
                                    /// either of them.
                                    /// </summary>
                                    internal struct CompanionVTable {
                                        /// <summary>
                                        /// Slot order here is type, instance, allCases,
                                        /// toFlagNames. This differs from the order in which the
                                        /// delegates are declared below, and only this field order
                                        /// decides which native address each property reads.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr instancePtr;
                                        private IntPtr allCasesPtr;
                                        private IntPtr toFlagNamesPtr;

                                        /// <summary>
                                        /// Given a companion handle, returns a
                                        /// KotlinCollectionsList__Internal by value. Reading its
                                        /// contents needs functions outside this table.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_AllCases(
                                            FeatureflagsDordeTorProjectFeatureNumberFlagCompanion__Internal thiz);

                                        /// <summary>
                                        /// Takes no arguments, so it is the entry point for
                                        /// obtaining the companion handle that the other two
                                        /// companion delegates expect.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureNumberFlagCompanion__Internal
                                            Func_Instance();

                                        /// <summary>
                                        /// Shares Func_AllCases' exact signature. The two are
                                        /// distinguished solely by being read from allCasesPtr
                                        /// versus toFlagNamesPtr.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_ToFlagNames(
                                            FeatureflagsDordeTorProjectFeatureNumberFlagCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        public Func_Type Type {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }

                                        /// <summary>
                                        /// Each access creates a delegate over instancePtr. Callers
                                        /// that invoke it often can keep the returned delegate
                                        /// rather than re-reading the property.
                                        /// </summary>
                                        public Func_Instance Instance {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        }

                                        /// <summary>
                                        /// Pairs with Instance: call Instance().. first, then pass
                                        /// that handle to the delegate this property returns.
                                        /// </summary>
                                        public Func_AllCases AllCases {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_AllCases>(allCasesPtr);
                                        }

                                        /// <summary>
                                        /// Reads the last companion slot. In the number-flag table
                                        /// this is the final pointer of the whole struct, at offset
                                        /// 64 on 64-bit.
                                        /// </summary>
                                        public Func_ToFlagNames ToFlagNames {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_ToFlagNames>(
                                                toFlagNamesPtr);
                                        }
                                    }
                                }

                                /// <summary>
                                /// Mirror of the number-flag table with string-flag handle types.
                                /// It has the same slot count and the same order, so the 72-byte
                                /// (64-bit) size worked out above applies here as well.
                                /// </summary>
                                internal struct DordeTorProjectFeatureStringFlagVTable {
                                    private IntPtr typePtr;
                                    private IntPtr get_FlagNamePtr;
                                    private IntPtr get_ProjectNamePtr;
                                    /// <summary>
                                    /// Fourth direct slot, matching platformNumberFlagNamePtr in
                                    /// position. Its delegate takes a string-flag handle instead of
                                    /// a number-flag handle.
                                    /// </summary>
                                    private IntPtr platformStringFlagNamePtr;
                                    /// <summary>
                                    /// Inline one-slot table placed right after the four direct
                                    /// pointers. Its order relative to companion must be kept for
                                    /// the same reason as in the number-flag table.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureStringFlagVTable.TestStringFlagNamespace test_String_Flag;
                                    /// <summary>
                                    /// Inline companion table closing the struct, with its four
                                    /// pointers in type, instance, allCases, toFlagNames order.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureStringFlagVTable.CompanionVTable companion;

                                    /// <summary>
                                    /// Same no-argument, pointer-returning shape as the number-flag
                                    /// Func_Type. It is a distinct nested type, though, so
                                    /// delegates of the two are not interchangeable.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_FlagName(
                                        FeatureflagsDordeTorProjectFeatureStringFlag__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_ProjectName(
                                        FeatureflagsDordeTorProjectFeatureStringFlag__Internal thiz);

                                    /// <summary>
                                    /// Takes a string-flag handle by value. Passing a handle
                                    /// obtained from the number-flag table does not compile,
                                    /// because the handle types differ.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_PlatformStringFlagName(
                                        FeatureflagsDordeTorProjectFeatureStringFlag__Internal thiz);

                                    public Func_Type Type {
                                        get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    }

                                    public Func_Get_FlagName Get_FlagName {
                                        get => Marshal.GetDelegateForFunctionPointer<Func_Get_FlagName>(get_FlagNamePtr);
                                    }

                                    public Func_Get_ProjectName Get_ProjectName {
                                        get => Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectName>(
                                            get_ProjectNamePtr);
                                    }

                                    /// <summary>
                                    /// Wraps platformStringFlagNamePtr on each access. A zero slot
                                    /// makes the getter throw ArgumentNullException.
                                    /// </summary>
                                    public Func_PlatformStringFlagName PlatformStringFlagName {
                                        get => Marshal.GetDelegateForFunctionPointer<Func_PlatformStringFlagName>(
                                            platformStringFlagNamePtr);
                                    }

                                    /// <summary>
                                    /// One-slot table whose Get returns a string-flag handle,
                                    /// usable as thiz for Get_FlagName, Get_ProjectName and
                                    /// PlatformStringFlagName above.
                                    /// </summary>
                                    internal struct TestStringFlagNamespace {
                                        private IntPtr getPtr;

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureStringFlag__Internal Func_Get();

                                        public Func_Get Get {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Same four-slot companion layout as the number-flag
                                    /// companion. Here the thiz parameters and the Instance result
                                    /// use the string-flag companion handle type.
                                    /// </summary>
                                    internal struct CompanionVTable {
                                        private IntPtr typePtr;
                                        private IntPtr instancePtr;
                                        private IntPtr allCasesPtr;
                                        private IntPtr toFlagNamesPtr;

                                        /// <summary>
                                        /// Returns a list handle by value for the given companion
                                        /// handle. Obtain that companion handle first from
                                        /// Instance.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_AllCases(
                                            FeatureflagsDordeTorProjectFeatureStringFlagCompanion__Internal thiz);

                                        /// <summary>
                                        /// No-argument entry point that returns the string-flag
                                        /// companion handle needed by AllCases and ToFlagNames.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureStringFlagCompanion__Internal
                                            Func_Instance();

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_ToFlagNames(
                                            FeatureflagsDordeTorProjectFeatureStringFlagCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        public Func_Type Type {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }

                                        /// <summary>
                                        /// Each read wraps instancePtr again, so invoking
                                        /// Instance().. repeatedly also repeats the wrapping.
                                        /// </summary>
                                        public Func_Instance Instance {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        }

                                        /// <summary>
                                        /// Reads the third companion slot, which follows
                                        /// instancePtr in field order.
                                        /// </summary>
                                        public Func_AllCases AllCases {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_AllCases>(allCasesPtr);
                                        }

                                        public Func_ToFlagNames ToFlagNames {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_ToFlagNames>(
                                                toFlagNamesPtr);
                                        }
                                    }
                                }

                                internal partial struct DordeTorUserFeatureFlagVTable {
                                    /// <summary>
                                    /// The user-flag table opens with four direct pointer slots,
                                    /// like the other two tables. After them come one inline nested
                                    /// table per flag, in declaration order, and then the companion
                                    /// table.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr get_FlagNamePtr;
                                    private IntPtr get_ProjectNamePtr;
                                    /// <summary>
                                    /// Fourth direct slot. The first nested flag table is laid out
                                    /// immediately after it.
                                    /// </summary>
                                    private IntPtr platformBooleanFlagNamePtr;
                                    /// <summary>
                                    /// First of thirty inline per-flag tables. Each occupies the
                                    /// bytes its own fields need, and the offset of every later
                                    /// field, including companion, depends on the sizes and order
                                    /// of all the fields before it.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.AuDatacenterEnabledNamespace au_Datacenter_Enabled;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.Build3dModelViewerNamespace build_3d_Model_Viewer;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.BuildOfflineModelsNamespace build_Offline_Models;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.DisableAutomaticSslNetworkRetriesNamespace disable_Automatic_Ssl_Network_Retries;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.DisableFieldReportsNamespace disable_Field_Reports;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.DisableFieldReportExportNamespace disable_Field_Report_Export;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.DisableFieldReportExportsV2Namespace disable_Field_Report_Exports_V2;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.DisableFieldReportFilteringNamespace disable_Field_Report_Filtering;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.DisableFieldReportQuickCreateNamespace disable_Field_Report_Quick_Create;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.DisablePhotoCompressionNamespace disable_Photo_Compression;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.DisableProjectHubNamespace disable_Project_Hub;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.EnableNoisy4xxNamespace enable_Noisy_4xx;
                                    /// <summary>
                                    /// Inline tables such as this one sit between the other flag
                                    /// tables. Removing or inserting one shifts every following
                                    /// table and the companion.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.FieldReportGantryUrlNamespace field_Report_Gantry_Url;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.ForceRefreshFieldReportTypesNamespace force_Refresh_Field_Report_Types;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.GuestLicenseProjectLockoutKillSwitchNamespace guest_License_Project_Lockout_Kill_Switch;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.HideBuildTabTextNamespace hide_Build_Tab_Text;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.HideSheetListViewNamespace hide_Sheet_List_View;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.InsiderNamespace insider;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.InsightsProjectHubNamespace insights_Project_Hub;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.NewSheetLogTilesNamespace new_Sheet_Log_Tiles;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.PgfDrivesNativePushQueueNamespace pgf_Drives_Native_Push_Queue;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.ProjectHubNamespace project_Hub;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.SheetActivity2ForPgNamespace sheet_Activity_2_For_Pg;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.BimModelSyncDebugUiNamespace bim_Model_Sync_Debug_Ui;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.AndroidVulkanAnalyticsNamespace android_Vulkan_Analytics;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.SyncPlanNamespace sync_Plan;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.UserDebugModeNamespace user_Debug_Mode;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.SyncDordetorSheetTextFromCapiNamespace sync_Dordetor_Sheet_Text_From_Capi;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.EnableBuildNamespace enable_Build;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.InAppReviewNamespace in_App_Review;
                                    /// <summary>
                                    /// Placed after all thirty per-flag tables, so its slots begin
                                    /// where the last flag table ends. It must stay last to keep
                                    /// the companion pointers at the position the native table
                                    /// uses.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.CompanionVTable companion;





                                    /// <summary>
                                    /// Same pattern as the other tables: the typePtr slot is
                                    /// wrapped as a Cdecl delegate on every read, with no caching
                                    /// and no null check before the call.
                                    /// </summary>
                                    public Func_Type Type {
                                        get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    }

                                    public Func_Get_FlagName Get_FlagName {
                                        get => Marshal.GetDelegateForFunctionPointer<Func_Get_FlagName>(get_FlagNamePtr);
                                    }

                                    public Func_Get_ProjectName Get_ProjectName {
                                        get => Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectName>(
                                            get_ProjectNamePtr);
                                    }

                                    /// <summary>
                                    /// Reads the fourth direct slot of the user-flag table. Its
                                    /// delegate type sits beside the other user-flag delegate types
                                    /// under this struct's name.
                                    /// </summary>
                                    public Func_PlatformBooleanFlagName PlatformBooleanFlagName {
                                        get => Marshal.GetDelegateForFunctionPointer<Func_PlatformBooleanFlagName>(
                                            platformBooleanFlagNamePtr);
                                    }

                                    internal partial struct AuDatacenterEnabledNamespace {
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
