/*
 * Converts C# enums to and from the native library's handle structs, where each enum entry is a
 * pinned pointer read from a getter on the library's companion table. ToNative looks up the
 * entry's getter and wraps the pointer it returns. ToManaged fetches every entry's pointer and
 * compares raw addresses to find the match. The Nullable variants map a zero pointer to and from
 * null, and the AndDispose variants convert first and then pass the incoming pointer to
 * DisposeStablePointer in a finally block, so the handle is handed back even when conversion
 * throws.
 */
using System;

namespace DordeTor.Foundation.Models
{
    internal static partial class EnumConverters
    {
        #region DordeTorUserFeatureFlag

        /// <summary>
        /// Maps a native feature-flag handle back to the managed enum by pointer identity: the
        /// handle matches an entry only if its pinned address equals the address that entry's
        /// getter returns. The caller keeps ownership of the handle; use ToManagedAndDispose to
        /// have it handed back to the library afterwards.
        /// </summary>
        public static DordeTorUserFeatureFlag ToManaged(this CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal type)
        {
            // A zero pointer is the native form of null. This non-nullable conversion cannot
            // return an enum for it, so it rejects it before any getter is called.
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal was null");
            }
            // The companion table is read once here and reused for all the getters below, instead
            // of walking the library path for each entry.
            var companionVTable = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag;
            // All 31 entry handles are fetched and wrapped up front, before any comparison is
            // made, so every call pays for every getter. Each wrapper is disposed in reverse order
            // when the block is left, whether by a return or a throw.
            using (var managedInstanceAuDatacenterEnabled = companionVTable.au_Datacenter_Enabled.Get.Invoke().Wrap())
            using (var managedInstanceBuild3dModelViewer = companionVTable.build_3d_Model_Viewer.Get.Invoke().Wrap())
            using (var managedInstanceBuildOfflineModels = companionVTable.build_Offline_Models.Get.Invoke().Wrap())
            using (var managedInstanceDisableAutomaticSslNetworkRetries = companionVTable.disable_Automatic_Ssl_Network_Retries.Get.Invoke().Wrap())
            using (var managedInstanceDisableFieldReports = companionVTable.disable_Field_Reports.Get.Invoke().Wrap())
            using (var managedInstanceDisableFieldReportExport = companionVTable.disable_Field_Report_Export.Get.Invoke().Wrap())
            using (var managedInstanceDisableFieldReportExportsV2 = companionVTable.disable_Field_Report_Exports_V2.Get.Invoke().Wrap())
            using (var managedInstanceDisableFieldReportFiltering = companionVTable.disable_Field_Report_Filtering.Get.Invoke().Wrap())
            using (var managedInstanceDisableFieldReportQuickCreate = companionVTable.disable_Field_Report_Quick_Create.Get.Invoke().Wrap())
            using (var managedInstanceDisablePhotoCompression = companionVTable.disable_Photo_Compression.Get.Invoke().Wrap())
            using (var managedInstanceDisableProjectHub = companionVTable.disable_Project_Hub.Get.Invoke().Wrap())
            using (var managedInstanceEnableNoisy400 = companionVTable.enable_Noisy_4xx.Get.Invoke().Wrap())
            using (var managedInstanceFieldReportGantryUrl = companionVTable.field_Report_Gantry_Url.Get.Invoke().Wrap())
            using (var managedInstanceForceRefreshFieldReportTypes = companionVTable.force_Refresh_Field_Report_Types.Get.Invoke().Wrap())
            using (var managedInstanceGuestLicenseProjectLockoutKillSwitch = companionVTable.guest_License_Project_Lockout_Kill_Switch.Get.Invoke().Wrap())
            using (var managedInstanceHideBuildTabText = companionVTable.hide_Build_Tab_Text.Get.Invoke().Wrap())
            using (var managedInstanceHideSheetListView = companionVTable.hide_Sheet_List_View.Get.Invoke().Wrap())
            using (var managedInstanceInsider = companionVTable.insider.Get.Invoke().Wrap())
            using (var managedInstanceInsightsProjectHub = companionVTable.insights_Project_Hub.Get.Invoke().Wrap())
            using (var managedInstanceNewSheetLogTiles = companionVTable.new_Sheet_Log_Tiles.Get.Invoke().Wrap())
            using (var managedInstancePgfDrivesNativePushQueue = companionVTable.pgf_Drives_Native_Push_Queue.Get.Invoke().Wrap())
            using (var managedInstanceProjectHub = companionVTable.project_Hub.Get.Invoke().Wrap())
            using (var managedInstanceSheetActivity2ForPg = companionVTable.sheet_Activity_2_For_Pg.Get.Invoke().Wrap())
            using (var managedInstanceBimModelSyncDebugUi = companionVTable.bim_Model_Sync_Debug_Ui.Get.Invoke().Wrap())
            using (var managedInstanceAndroidVulkanAnalytics = companionVTable.android_Vulkan_Analytics.Get.Invoke().Wrap())
            using (var managedInstanceSyncPlan = companionVTable.sync_Plan.Get.Invoke().Wrap())
            using (var managedInstanceUserDebugMode = companionVTable.user_Debug_Mode.Get.Invoke().Wrap())
            using (var managedInstanceSyncDordetorSheetTextFromCapi = companionVTable.sync_Dordetor_Sheet_Text_From_Capi.Get.Invoke().Wrap())
            using (var managedInstanceEnableBuild = companionVTable.enable_Build.Get.Invoke().Wrap())
            using (var managedInstanceInAppReview = companionVTable.in_App_Review.Get.Invoke().Wrap())
            {
                // The comparisons run in declaration order and the first equal address wins. For
                // example, a handle whose pointer equals the one from the build_Offline_Models
                // getter returns BuildOfflineModels on the third test.
                if (type.pinned == managedInstanceAuDatacenterEnabled.Pinned)
                {
                    return DordeTorUserFeatureFlag.AuDatacenterEnabled;
                } 
                else if (type.pinned == managedInstanceBuild3dModelViewer.Pinned)
                {
                    return DordeTorUserFeatureFlag.Build3dModelViewer;
                } 
                else if (type.pinned == managedInstanceBuildOfflineModels.Pinned)
                {
                    return DordeTorUserFeatureFlag.BuildOfflineModels;
                } 
                else if (type.pinned == managedInstanceDisableAutomaticSslNetworkRetries.Pinned)
                {
                    return DordeTorUserFeatureFlag.DisableAutomaticSslNetworkRetries;
                } 
                else if (type.pinned == managedInstanceDisableFieldReports.Pinned)
                {
                    return DordeTorUserFeatureFlag.DisableFieldReports;
                } 
                else if (type.pinned == managedInstanceDisableFieldReportExport.Pinned)
                {
                    return DordeTorUserFeatureFlag.DisableFieldReportExport;
                } 
                else if (type.pinned == managedInstanceDisableFieldReportExportsV2.Pinned)
                {
                    return DordeTorUserFeatureFlag.DisableFieldReportExportsV2;
                } 
                else if (type.pinned == managedInstanceDisableFieldReportFiltering.Pinned)
                {
                    return DordeTorUserFeatureFlag.DisableFieldReportFiltering;
                } 
                else if (type.pinned == managedInstanceDisableFieldReportQuickCreate.Pinned)
                {
                    return DordeTorUserFeatureFlag.DisableFieldReportQuickCreate;
                } 
                else if (type.pinned == managedInstanceDisablePhotoCompression.Pinned)
                {
                    return DordeTorUserFeatureFlag.DisablePhotoCompression;
                } 
                else if (type.pinned == managedInstanceDisableProjectHub.Pinned)
                {
                    return DordeTorUserFeatureFlag.DisableProjectHub;
                } 
                else if (type.pinned == managedInstanceEnableNoisy400.Pinned)
                {
                    return DordeTorUserFeatureFlag.EnableNoisy4xx;
                } 
                else if (type.pinned == managedInstanceFieldReportGantryUrl.Pinned)
                {
                    return DordeTorUserFeatureFlag.FieldReportGantryUrl;
                } 
                else if (type.pinned == managedInstanceForceRefreshFieldReportTypes.Pinned)
                {
                    return DordeTorUserFeatureFlag.ForceRefreshFieldReportTypes;
                } 
                else if (type.pinned == managedInstanceGuestLicenseProjectLockoutKillSwitch.Pinned)
                {
                    return DordeTorUserFeatureFlag.GuestLicenseProjectLockoutKillSwitch;
                } 
                else if (type.pinned == managedInstanceHideBuildTabText.Pinned)
                {
                    return DordeTorUserFeatureFlag.HideBuildTabText;
                } 
                else if (type.pinned == managedInstanceHideSheetListView.Pinned)
                {
                    return DordeTorUserFeatureFlag.HideSheetListView;
                } 
                else if (type.pinned == managedInstanceInsider.Pinned)
                {
                    return DordeTorUserFeatureFlag.Insider;
                } 
                else if (type.pinned == managedInstanceInsightsProjectHub.Pinned)
                {
                    return DordeTorUserFeatureFlag.InsightsProjectHub;
                } 
                else if (type.pinned == managedInstanceNewSheetLogTiles.Pinned)
                {
                    return DordeTorUserFeatureFlag.NewSheetLogTiles;
                } 
                else if (type.pinned == managedInstancePgfDrivesNativePushQueue.Pinned)
                {
                    return DordeTorUserFeatureFlag.PgfDrivesNativePushQueue;
                } 
                else if (type.pinned == managedInstanceProjectHub.Pinned)
                {
                    return DordeTorUserFeatureFlag.ProjectHub;
                } 
                else if (type.pinned == managedInstanceSheetActivity2ForPg.Pinned)
                {
                    return DordeTorUserFeatureFlag.SheetActivity2ForPg;
                } 
                else if (type.pinned == managedInstanceBimModelSyncDebugUi.Pinned)
                {
                    return DordeTorUserFeatureFlag.BimModelSyncDebugUi;
                } 
                else if (type.pinned == managedInstanceAndroidVulkanAnalytics.Pinned)
                {
                    return DordeTorUserFeatureFlag.AndroidVulkanAnalytics;
                } 
                else if (type.pinned == managedInstanceSyncPlan.Pinned)
                {
                    return DordeTorUserFeatureFlag.SyncPlan;
                } 
                else if (type.pinned == managedInstanceUserDebugMode.Pinned)
                {
                    return DordeTorUserFeatureFlag.UserDebugMode;
                } 
                else if (type.pinned == managedInstanceSyncDordetorSheetTextFromCapi.Pinned)
                {
                    return DordeTorUserFeatureFlag.SyncDordetorSheetTextFromCapi;
                } 
                else if (type.pinned == managedInstanceEnableBuild.Pinned)
                {
                    return DordeTorUserFeatureFlag.EnableBuild;
                } 
                else if (type.pinned == managedInstanceInAppReview.Pinned)
                {
                    return DordeTorUserFeatureFlag.InAppReview;
                } 
                else {
                    // Reached when the non-zero pointer matches none of the 31 fetched entries,
                    // for example a native entry that has no managed counterpart here.
                    throw new NotImplementedException("Not implemented");
                } 
            }
        }

        /// <summary>
        /// Use this overload when the caller owns the incoming handle and has no further use for it
        /// after conversion.
        /// </summary>
        public static DordeTorUserFeatureFlag ToManagedAndDispose(this CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal type)
        {
            // ToManaged can throw ArgumentNullException or NotImplementedException. The finally
            // block still runs in both cases, so the handle is handed back either way.
            try 
            {
                return type.ToManaged();
            } 
            finally
            {
                // Unlike the nullable variants, this call is not guarded by a zero check, so the
                // incoming pointer is passed through exactly as received.
                CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            } 
        }

        #endregion

        #region DordeTorUserFeatureNumberFlag

        /// <summary>
        /// Null becomes a wrapper around a zero pointer, which the ToManagedNullable methods below
        /// map back to null. The KotlinRef result is disposable, as the using blocks in this file
        /// show, so the caller should dispose it.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.FeatureflagsDordeTorUserFeatureNumberFlag__Internal> ToNative(this DordeTorUserFeatureNumberFlag? type)
        {
            if (type == null)
            {
                // The zero-pointer struct is wrapped like a real entry, so callers get one return
                // type whether or not a value was given.
                return new CodeGen.FeatureflagsDordeTorUserFeatureNumberFlag__Internal {pinned = IntPtr.Zero}.Wrap();
            }
            return type.Value.ToNative();
        }

        /// <summary>
        /// Each case calls the getter for the matching native entry and wraps the pointer it
        /// returns. Only TestNumberFlag is handled.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.FeatureflagsDordeTorUserFeatureNumberFlag__Internal> ToNative(this DordeTorUserFeatureNumberFlag type)
        {
            switch (type)
            {
                case DordeTorUserFeatureNumberFlag.TestNumberFlag: 
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureNumberFlag.test_Number_Flag.Get.Invoke().Wrap();
                default: 
                    // Reached for any numeric value that is cast to the enum but is not
                    // TestNumberFlag.
                    throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// A zero pointer gives null without touching the library. Any other pointer goes through
        /// ToManaged, which still throws if the pointer matches no entry.
        /// </summary>
        public static DordeTorUserFeatureNumberFlag? ToManagedNullable(this CodeGen.FeatureflagsDordeTorUserFeatureNumberFlag__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }
            
            return type.ToManaged();
        }

        /// <summary>
        /// The same as ToManagedNullable, but the handle is handed back afterwards, including when
        /// ToManaged throws for an unrecognised pointer.
        /// </summary>
        public static DordeTorUserFeatureNumberFlag? ToManagedNullableAndDispose(this CodeGen.FeatureflagsDordeTorUserFeatureNumberFlag__Internal type)
        {
            try 
            {
                return type.ToManagedNullable();
            } 
            finally
            {
                // A zero pointer stands for null and was never a real handle, so it is not passed
                // to DisposeStablePointer.
                if (type.pinned != IntPtr.Zero)
                {
                    CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
                }
            } 
        }

        /// <summary>
        /// Handles a single entry: a non-zero handle returns TestNumberFlag only when its address
        /// equals the one from the test_Number_Flag getter.
        /// </summary>
        public static DordeTorUserFeatureNumberFlag ToManaged(this CodeGen.FeatureflagsDordeTorUserFeatureNumberFlag__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.FeatureflagsDordeTorUserFeatureNumberFlag__Internal was null");
            }
            // The getter is called through the companion table on every conversion, so nothing is
            // cached between calls.
            var companionVTable = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureNumberFlag;
            // The fetched handle is wrapped in a using so it is disposed after the comparison,
            // whichever branch is taken.
            using (var managedInstanceTestNumberFlag = companionVTable.test_Number_Flag.Get.Invoke().Wrap())
            {
                if (type.pinned == managedInstanceTestNumberFlag.Pinned)
                {
                    return DordeTorUserFeatureNumberFlag.TestNumberFlag;
                } 
                else {
                    // A non-zero pointer that differs from the only known entry's address ends up
                    // here.
                    throw new NotImplementedException("Not implemented");
                } 
            }
        }

        /// <summary>
        /// Behaves like the feature-flag version: conversion runs first, then the finally block
        /// always passes the incoming pointer to DisposeStablePointer.
        /// </summary>
        public static DordeTorUserFeatureNumberFlag ToManagedAndDispose(this CodeGen.FeatureflagsDordeTorUserFeatureNumberFlag__Internal type)
        {
            try 
            {
                return type.ToManaged();
            } 
            finally
            {
                CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            } 
        }

        #endregion

        #region DordeTorUserFeatureStringFlag

        /// <summary>
        /// Null is encoded as a wrapper around a zero pointer, and anything else goes to the
        /// non-nullable overload below.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.FeatureflagsDordeTorUserFeatureStringFlag__Internal> ToNative(this DordeTorUserFeatureStringFlag? type)
        {
            if (type == null)
            {
                return new CodeGen.FeatureflagsDordeTorUserFeatureStringFlag__Internal {pinned = IntPtr.Zero}.Wrap();
            }
            return type.Value.ToNative();
        }

        /// <summary>
        /// Only TestStringFlag has a case. The returned wrapper holds the pointer from the
        /// test_String_Flag getter.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.FeatureflagsDordeTorUserFeatureStringFlag__Internal> ToNative(this DordeTorUserFeatureStringFlag type)
        {
            switch (type)
            {
                case DordeTorUserFeatureStringFlag.TestStringFlag: 
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureStringFlag.test_String_Flag.Get.Invoke().Wrap();
                default: 
                    throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Returns null for a zero pointer before any library call. Otherwise the result or
        /// exception of ToManaged passes straight through.
        /// </summary>
        public static DordeTorUserFeatureStringFlag? ToManagedNullable(this CodeGen.FeatureflagsDordeTorUserFeatureStringFlag__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }
            
            return type.ToManaged();
        }

        /// <summary>
        /// The zero check in finally matters because the null case has no handle to hand back.
        /// </summary>
        public static DordeTorUserFeatureStringFlag? ToManagedNullableAndDispose(this CodeGen.FeatureflagsDordeTorUserFeatureStringFlag__Internal type)
        {
            try 
            {
                return type.ToManagedNullable();
            } 
            finally
            {
                if (type.pinned != IntPtr.Zero)
                {
                    CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
                }
            } 
        }

        /// <summary>
        /// A non-zero handle maps to TestStringFlag only when its address equals the freshly
        /// fetched test_String_Flag pointer. Any other address throws.
        /// </summary>
        public static DordeTorUserFeatureStringFlag ToManaged(this CodeGen.FeatureflagsDordeTorUserFeatureStringFlag__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.FeatureflagsDordeTorUserFeatureStringFlag__Internal was null");
            }
            var companionVTable = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureStringFlag;
            // Disposed when the block exits, after the comparison has read its Pinned value.
            using (var managedInstanceTestStringFlag = companionVTable.test_String_Flag.Get.Invoke().Wrap())
            {
                if (type.pinned == managedInstanceTestStringFlag.Pinned)
                {
                    return DordeTorUserFeatureStringFlag.TestStringFlag;
                } 
                else {
                    throw new NotImplementedException("Not implemented");
                } 
            }
        }

        /// <summary>
        /// Conversion and the hand-back are paired in try/finally, so the handle is released on
        /// both the success and the exception path.
        /// </summary>
        public static DordeTorUserFeatureStringFlag ToManagedAndDispose(this CodeGen.FeatureflagsDordeTorUserFeatureStringFlag__Internal type)
        {
            try 
            {
                return type.ToManaged();
            } 
            finally
            {
                CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            } 
        }

        #endregion

        #region AccountStatus

        /// <summary>
        /// A null status becomes a zero-pointer wrapper, matching the convention used by the other
        /// enum regions here.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.ModelsAccountAccountStatus__Internal> ToNative(this AccountStatus? type)
        {
            if (type == null)
            {
                return new CodeGen.ModelsAccountAccountStatus__Internal {pinned = IntPtr.Zero}.Wrap();
            }
            return type.Value.ToNative();
        }

        /// <summary>
        /// Each of the five statuses selects its own getter on the account status companion. The
        /// wrapped pointer is returned without comparing it to anything.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.ModelsAccountAccountStatus__Internal> ToNative(this AccountStatus type)
        {
            switch (type)
            {
                case AccountStatus.Active: 
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.account.accountStatus.active.Get.Invoke().Wrap();
                case AccountStatus.Inactive: 
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.account.accountStatus.inactive.Get.Invoke().Wrap();
                case AccountStatus.Disabled: 
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.account.accountStatus.disabled.Get.Invoke().Wrap();
                case AccountStatus.Deleted: 
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.account.accountStatus.deleted.Get.Invoke().Wrap();
                case AccountStatus.Unknown: 
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.account.accountStatus.unknown.Get.Invoke().Wrap();
                // Reached for an integer cast to AccountStatus that is none of the five declared
                // members.
                default: 
                    throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// The zero pointer yields null. A non-zero pointer that matches none of the five statuses
        /// still throws from ToManaged.
        /// </summary>
        public static AccountStatus? ToManagedNullable(this CodeGen.ModelsAccountAccountStatus__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }
            
            return type.ToManaged();
        }

        /// <summary>
        /// The disposal in finally is skipped for a zero pointer, so a null status never reaches
        /// DisposeStablePointer.
        /// </summary>
        public static AccountStatus? ToManagedNullableAndDispose(this CodeGen.ModelsAccountAccountStatus__Internal type)
        {
            try 
            {
                return type.ToManagedNullable();
            } 
            finally
            {
                if (type.pinned != IntPtr.Zero)
                {
                    CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
                }
            } 
        }

        /// <summary>
        /// Finds the status by comparing the handle's address with the address returned by each of
        /// the five status getters.
        /// </summary>
        public static AccountStatus ToManaged(this CodeGen.ModelsAccountAccountStatus__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsAccountAccountStatus__Internal was null");
            }
            // All five getters below are read from this one companion table reference.
            var companionVTable = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.account.accountStatus;
            // All five handles are fetched before the first comparison and disposed together when
            // the block exits.
            using (var managedInstanceActive = companionVTable.active.Get.Invoke().Wrap())
            using (var managedInstanceInactive = companionVTable.inactive.Get.Invoke().Wrap())
            using (var managedInstanceDisabled = companionVTable.disabled.Get.Invoke().Wrap())
            using (var managedInstanceDeleted = companionVTable.deleted.Get.Invoke().Wrap())
            using (var managedInstanceUnknown = companionVTable.unknown.Get.Invoke().Wrap())
            {
                // Tests run from Active to Unknown. For example, a pointer equal to the one from
                // the inactive getter returns Inactive on the second test, and the remaining tests
                // are skipped.
                if (type.pinned == managedInstanceActive.Pinned)
                {
                    return AccountStatus.Active;
                } 
                else if (type.pinned == managedInstanceInactive.Pinned)
                {
                    return AccountStatus.Inactive;
                } 
                else if (type.pinned == managedInstanceDisabled.Pinned)
                {
                    return AccountStatus.Disabled;
                } 
                else if (type.pinned == managedInstanceDeleted.Pinned)
                {
                    return AccountStatus.Deleted;
                } 
                else if (type.pinned == managedInstanceUnknown.Pinned)
                {
                    return AccountStatus.Unknown;
                } 
                else {
                    // Reached when the pointer is non-zero but matches none of the five status
                    // addresses.
                    throw new NotImplementedException("Not implemented");
                } 
            }
        }

        /// <summary>
        /// Intended for callers that own the status handle. The pointer is passed to
        /// DisposeStablePointer after conversion, even if ToManaged throws.
        /// </summary>
        public static AccountStatus ToManagedAndDispose(this CodeGen.ModelsAccountAccountStatus__Internal type)
        {
            try 
            {
                return type.ToManaged();
            } 
            finally
            {
                CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            } 
        }

        #endregion

        #region SurfaceType

        /// <summary>
        /// Maps a nullable SurfaceType the same way as the other nullable ToNative overloads: null
        /// becomes a zero-pointer wrapper, and a value is delegated to the non-nullable overload.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.ModelsAnnotationSurfaceType__Internal> ToNative(this SurfaceType? type)
        {
            if (type == null)
            {
                // The zero pointer is the null encoding that the ToManagedNullable methods in this
                // class check for.
                return new CodeGen.ModelsAnnotationSurfaceType__Internal {pinned = IntPtr.Zero}.Wrap();
            }
            return type.Value.ToNative();
        }

        #endregion
    }
}
