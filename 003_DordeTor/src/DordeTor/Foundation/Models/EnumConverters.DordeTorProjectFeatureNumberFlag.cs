/*
 * Converts between the managed DordeTor feature-flag enums and handles to Kotlin-side objects
 * reached through CodeGen.Lib. ToNative maps each enum member to its Kotlin singleton, fetched
 * with Get() and wrapped in a KotlinRef. ToManaged maps back by comparing the handle's pinned
 * pointer with the pointer of a freshly fetched singleton. The Nullable variants treat a zero
 * pinned pointer as null. The AndDispose variants release the incoming stable pointer in a finally
 * block, so the caller must not use that handle afterwards.
 */
using System;
using System.Runtime.CompilerServices;
using CodeGen;

namespace DordeTor.Foundation.Models {
    internal static partial class EnumConverters {
        #region DordeTorProjectFeatureFlag casts
        /// <summary>
        /// Converts the handle, then releases its stable pointer. Because the release sits in
        /// finally, it runs even when ToManaged throws, so the handle is spent whether or not
        /// conversion succeeds.
        /// </summary>
        public static DordeTor.Foundation.Models.DordeTorProjectFeatureFlag ToManagedAndDispose(this CodeGen.FeatureflagsDordeTorProjectFeatureFlag__Internal type) {
            try {
                return ToManaged(type);
            } finally {
                // Runs with no check for a zero pointer, unlike the ToManagedNullableAndDispose
                // methods, which skip disposal in that case.
                CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }
        #endregion

        #region DordeTorProjectFeatureNumberFlag casts
        /// <summary>
        /// A null input still yields a KotlinRef, wrapping a default-constructed internal value
        /// instead of a singleton, so callers never receive a null reference. The ToManagedNullable
        /// methods read a zero pinned pointer as null.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.FeatureflagsDordeTorProjectFeatureNumberFlag__Internal> ToNative(this DordeTor.Foundation.Models.DordeTorProjectFeatureNumberFlag? type) {
            if (type == null) { return new CodeGen.FeatureflagsDordeTorProjectFeatureNumberFlag__Internal().Wrap(); }
            // The cast unwraps the nullable and sends the value to the non-nullable overload,
            // where the real mapping happens.
            return ToNative((DordeTor.Foundation.Models.DordeTorProjectFeatureNumberFlag)type);
        }
        /// <summary>
        /// Returns a new wrapper around the Kotlin singleton for the given member. KotlinRef is
        /// disposable, as the using block in ToManaged shows, so callers should dispose what they
        /// get back.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.FeatureflagsDordeTorProjectFeatureNumberFlag__Internal> ToNative(this DordeTor.Foundation.Models.DordeTorProjectFeatureNumberFlag type) {
            switch (type) {
                case DordeTor.Foundation.Models.DordeTorProjectFeatureNumberFlag.TestNumberFlag: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureNumberFlag.test_Number_Flag.Get().Wrap();
                // Any value without a case throws, including an integer cast to the enum. A new
                // enum member therefore needs a case here and a matching comparison in ToManaged.
                default: throw new System.NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Never disposes the handle; it only maps a zero pointer to null and otherwise defers to
        /// ToManaged, which still throws for an unrecognised non-zero pointer.
        /// </summary>
        public static DordeTorProjectFeatureNumberFlag? ToManagedNullable(this CodeGen.FeatureflagsDordeTorProjectFeatureNumberFlag__Internal type) {
            if (type.pinned == System.IntPtr.Zero) return null;
            return ToManaged(type);
        }
        /// <summary>
        /// Disposal is guarded, so a zero-pointer handle returns null without touching
        /// DisposeStablePointer. Exceptions from ToManaged still propagate after the pointer is
        /// released.
        /// </summary>
        public static DordeTorProjectFeatureNumberFlag? ToManagedNullableAndDispose(this CodeGen.FeatureflagsDordeTorProjectFeatureNumberFlag__Internal type) {
            try {
                return ToManagedNullable(type);
            } finally {
                if (type.pinned != IntPtr.Zero) {
                    CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
                }
            }
        }
        /// <summary>
        /// Recognises a native value by identity rather than by content: the input's pinned pointer
        /// must equal the pinned pointer of the handle just fetched for test_Number_Flag.
        /// Conversion therefore depends on the Kotlin side handing out the same stable pointer for
        /// a singleton on each Get().
        /// </summary>
        public static DordeTor.Foundation.Models.DordeTorProjectFeatureNumberFlag ToManaged(this CodeGen.FeatureflagsDordeTorProjectFeatureNumberFlag__Internal type) {
            // Required values must be non-zero. Callers with optional values should use
            // ToManagedNullable, which returns null here instead of throwing.
            if (type.pinned == System.IntPtr.Zero) {
                throw new System.ArgumentNullException("type", "Enum value for CodeGen.FeatureflagsDordeTorProjectFeatureNumberFlag__Internal was null");
            }
            var flags = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureNumberFlag;
            // The using block disposes the comparison handle on every exit path, both the return
            // and the throw below.
            using (var testNumberFlag = flags.test_Number_Flag.Get().Wrap()) {
                if (type.pinned == testNumberFlag.Pinned) {
                    return DordeTor.Foundation.Models.DordeTorProjectFeatureNumberFlag.TestNumberFlag;
                }
                // A non-zero pointer that matches no known singleton lands here, for example a
                // value added on the Kotlin side with no managed counterpart.
                throw new System.NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// When the input pointer is zero, ToManaged throws ArgumentNullException. The finally
        /// block still passes that zero pointer to DisposeStablePointer before the exception
        /// reaches the caller.
        /// </summary>
        public static DordeTor.Foundation.Models.DordeTorProjectFeatureNumberFlag ToManagedAndDispose(this CodeGen.FeatureflagsDordeTorProjectFeatureNumberFlag__Internal type) {
            try {
                return ToManaged(type);
            } finally {
                CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }
        #endregion

        #region DordeTorProjectFeatureStringFlag casts
        /// <summary>
        /// Same null handling as the number-flag overload: a null input gives a wrapper around a
        /// default-constructed internal value, never a null reference.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.FeatureflagsDordeTorProjectFeatureStringFlag__Internal> ToNative(this DordeTor.Foundation.Models.DordeTorProjectFeatureStringFlag? type) {
            if (type == null) { return new CodeGen.FeatureflagsDordeTorProjectFeatureStringFlag__Internal().Wrap(); }
            return ToNative((DordeTor.Foundation.Models.DordeTorProjectFeatureStringFlag)type);
        }
        /// <summary>
        /// Only TestStringFlag is mapped, so every other value, including an out-of-range cast,
        /// throws NotImplementedException.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.FeatureflagsDordeTorProjectFeatureStringFlag__Internal> ToNative(this DordeTor.Foundation.Models.DordeTorProjectFeatureStringFlag type) {
            switch (type) {
                case DordeTor.Foundation.Models.DordeTorProjectFeatureStringFlag.TestStringFlag: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureStringFlag.test_String_Flag.Get().Wrap();
                default: throw new System.NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// A zero pointer gives null. Any other pointer goes through the identity comparison in
        /// ToManaged, and the input is not disposed.
        /// </summary>
        public static DordeTorProjectFeatureStringFlag? ToManagedNullable(this CodeGen.FeatureflagsDordeTorProjectFeatureStringFlag__Internal type) {
            if (type.pinned == System.IntPtr.Zero) return null;
            return ToManaged(type);
        }
        /// <summary>
        /// Releases the input only when its pointer is non-zero, and does so even if
        /// ToManagedNullable throws for an unknown pointer.
        /// </summary>
        public static DordeTorProjectFeatureStringFlag? ToManagedNullableAndDispose(this CodeGen.FeatureflagsDordeTorProjectFeatureStringFlag__Internal type) {
            try {
                return ToManagedNullable(type);
            } finally {
                if (type.pinned != IntPtr.Zero) {
                    CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
                }
            }
        }
        /// <summary>
        /// Matches by pointer identity against test_String_Flag, fetched fresh on each call. A zero
        /// pointer is rejected before any Kotlin lookup happens.
        /// </summary>
        public static DordeTor.Foundation.Models.DordeTorProjectFeatureStringFlag ToManaged(this CodeGen.FeatureflagsDordeTorProjectFeatureStringFlag__Internal type) {
            if (type.pinned == System.IntPtr.Zero) {
                throw new System.ArgumentNullException("type", "Enum value for CodeGen.FeatureflagsDordeTorProjectFeatureStringFlag__Internal was null");
            }
            var flags = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureStringFlag;
            // Disposed by using whether the comparison returns the member or falls through to the
            // throw.
            using (var testStringFlag = flags.test_String_Flag.Get().Wrap()) {
                if (type.pinned == testStringFlag.Pinned) {
                    return DordeTor.Foundation.Models.DordeTorProjectFeatureStringFlag.TestStringFlag;
                }
                throw new System.NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Always passes the input pointer to DisposeStablePointer, including the zero-pointer case
        /// where ToManaged has already thrown.
        /// </summary>
        public static DordeTor.Foundation.Models.DordeTorProjectFeatureStringFlag ToManagedAndDispose(this CodeGen.FeatureflagsDordeTorProjectFeatureStringFlag__Internal type) {
            try {
                return ToManaged(type);
            } finally {
                CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }
        #endregion

        #region DordeTorUserFeatureFlag casts
        /// <summary>
        /// A null input becomes a wrapper around a default-constructed internal value, matching how
        /// ToManagedNullable reads a zero pointer back as null.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal> ToNative(this DordeTor.Foundation.Models.DordeTorUserFeatureFlag? type) {
            if (type == null) { return new CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal().Wrap(); }
            return ToNative((DordeTor.Foundation.Models.DordeTorUserFeatureFlag)type);
        }
        /// <summary>
        /// Thirty members each map to the Kotlin singleton with the corresponding name. Each call
        /// fetches through Get() and returns a fresh wrapper for the caller to dispose.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal> ToNative(this DordeTor.Foundation.Models.DordeTorUserFeatureFlag type) {
            switch (type) {
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.AuDatacenterEnabled: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.au_Datacenter_Enabled.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.Build3dModelViewer: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.build_3d_Model_Viewer.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.BuildOfflineModels: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.build_Offline_Models.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.DisableAutomaticSslNetworkRetries: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.disable_Automatic_Ssl_Network_Retries.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.DisableFieldReports: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.disable_Field_Reports.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.DisableFieldReportExport: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.disable_Field_Report_Export.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.DisableFieldReportExportsV2: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.disable_Field_Report_Exports_V2.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.DisableFieldReportFiltering: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.disable_Field_Report_Filtering.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.DisableFieldReportQuickCreate: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.disable_Field_Report_Quick_Create.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.DisablePhotoCompression: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.disable_Photo_Compression.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.DisableProjectHub: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.disable_Project_Hub.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.EnableNoisy4xx: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.enable_Noisy_4xx.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.FieldReportGantryUrl: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.field_Report_Gantry_Url.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.ForceRefreshFieldReportTypes: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.force_Refresh_Field_Report_Types.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.GuestLicenseProjectLockoutKillSwitch: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.guest_License_Project_Lockout_Kill_Switch.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.HideBuildTabText: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.hide_Build_Tab_Text.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.HideSheetListView: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.hide_Sheet_List_View.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.Insider: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.insider.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.InsightsProjectHub: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.insights_Project_Hub.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.NewSheetLogTiles: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.new_Sheet_Log_Tiles.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.PgfDrivesNativePushQueue: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.pgf_Drives_Native_Push_Queue.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.ProjectHub: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.project_Hub.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.SheetActivity2ForPg: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.sheet_Activity_2_For_Pg.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.BimModelSyncDebugUi: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.bim_Model_Sync_Debug_Ui.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.AndroidVulkanAnalytics: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.android_Vulkan_Analytics.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.SyncPlan: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.sync_Plan.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.UserDebugMode: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.user_Debug_Mode.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.SyncDordetorSheetTextFromCapi: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.sync_Dordetor_Sheet_Text_From_Capi.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.EnableBuild: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.enable_Build.Get().Wrap();
                case DordeTor.Foundation.Models.DordeTorUserFeatureFlag.InAppReview: return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorUserFeatureFlag.in_App_Review.Get().Wrap();
                // Any value not listed above throws, so adding a member to DordeTorUserFeatureFlag
                // also requires a case here.
                default: throw new System.NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Returns null for a zero pointer without disposing. For any other pointer it relies on
        /// the ToManaged overload for this internal type, defined in another part of this partial
        /// class.
        /// </summary>
        public static DordeTorUserFeatureFlag? ToManagedNullable(this CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal type) {
            if (type.pinned == System.IntPtr.Zero) return null;
            return ToManaged(type);
        }
        /// <summary>
        /// Disposal is skipped for a zero pointer, and it runs in finally, so it also happens when
        /// conversion throws for a non-zero pointer that matches no known flag.
        /// </summary>
        public static DordeTorUserFeatureFlag? ToManagedNullableAndDispose(this CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal type) {
            try {
                return ToManagedNullable(type);
            } finally {
                if (type.pinned != IntPtr.Zero) {
                    CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
                }
            }
        }
        #endregion
    }
}
