/*
 * Translates license enums in both directions between the managed C# types and their native Kotlin
 * counterparts reached through Lib.instance, for category, key, product type and status, plus a
 * nullable entry point for the license type. Going out, ToNative picks the matching Kotlin enum
 * entry with a switch and hands it back wrapped in a KotlinRef that the caller owns. Coming back,
 * ToManaged fetches every Kotlin entry of that enum and compares each entry's Pinned pointer
 * against the incoming pinned handle. The Nullable variants turn a zero handle into null, and the
 * AndDispose variants also release the incoming stable pointer afterwards.
 */
using System;
using System.Runtime;
using CodeGen;

namespace DordeTor.Foundation.Models
{
    internal static partial class EnumConverters
    {
        /// <summary>
        /// Maps a managed category onto its Kotlin entry by calling that entry's getter and
        /// wrapping the result. The returned KotlinRef belongs to the caller, who must dispose it
        /// when done.
        /// </summary>
        public static KotlinRef<ModelsLicenseLicenseCategory__Internal> ToNative(this LicenseCategory type) {
            // One case per managed member. A member added to LicenseCategory without a matching
            // case here lands in the default branch and throws.
            switch (type) {
                case LicenseCategory.Build:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseCategory.build.Get.Invoke().Wrap();
                case LicenseCategory.Collaborate:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseCategory.collaborate.Get.Invoke().Wrap();
                case LicenseCategory.Unknown:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseCategory.unknown.Get.Invoke().Wrap();
	    // Reached only by values outside the listed members, for example an integer cast to
	    // LicenseCategory. The error is reported as NotImplementedException rather than an
	    // argument error.
	    default:
	        throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Treats a zero pinned handle as the Kotlin null and returns null. Any other handle goes
        /// to ToManaged, which throws if the handle matches no known entry.
        /// </summary>
        public static LicenseCategory? ToManagedNullable(this ModelsLicenseLicenseCategory__Internal type) {
            // This check keeps ToManaged's ArgumentNullException from firing for the legitimate
            // null case.
            if (type.pinned == IntPtr.Zero) {
                return null;
            }
            return type.ToManaged();
        }
        /// <summary>
        /// Converts the handle and then releases it, so the caller must not use the handle
        /// afterwards. The release sits in finally, so it also happens when ToManaged throws for an
        /// unmatched pointer.
        /// </summary>
        public static LicenseCategory? ToManagedNullableAndDispose(this ModelsLicenseLicenseCategory__Internal type) {
            try {
                return type.ToManagedNullable();
            } finally {
                // A zero handle has nothing to release, so the dispose call is skipped. For
                // example, a zero handle returns null and makes no dispose call.
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// Identifies the entry by pointer equality against a fresh fetch of every Kotlin entry of
        /// this enum. Each comparison needs the entry's own wrapped reference, so all of them are
        /// fetched before any test.
        /// </summary>
        public static LicenseCategory ToManaged(this ModelsLicenseLicenseCategory__Internal type) {
            // A zero handle here is an error, not null. Callers that can receive Kotlin null must
            // go through ToManagedNullable instead.
            if ( type.pinned == IntPtr.Zero) {
                throw new ArgumentNullException("type", "Enum value for CodeGen.ModelsLicenseLicenseCategory__Internal was null");
            }
            // The license category accessor is read once and reused for the three getter calls
            // below.
            var vt = Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseCategory;
            // The nested using blocks dispose every fetched wrapper on every exit path, whether a
            // return or the final throw. Without them, each conversion would leave three wrappers
            // undisposed.
            using (var __enum_value_build = vt.build.Get.Invoke().Wrap()) {
                using (var __enum_value_collaborate = vt.collaborate.Get.Invoke().Wrap()) {
                    using (var __enum_value_unknown = vt.unknown.Get.Invoke().Wrap()) {
                        // Tests run in declaration order and the first match wins. If the pointer
                        // equals the build entry's Pinned value, Build is returned after a single
                        // comparison, and all three wrappers are still disposed as the using
                        // blocks unwind.
                        if (((IntPtr)type.pinned) == __enum_value_build.Pinned) {
                            return LicenseCategory.Build;
                        }
                        if (((IntPtr)type.pinned) == __enum_value_collaborate.Pinned) {
                            return LicenseCategory.Collaborate;
                        }
                        if (((IntPtr)type.pinned) == __enum_value_unknown.Pinned) {
                            return LicenseCategory.Unknown;
                        }
	            // Reached when a non-zero handle equals none of the fetched entries' pointers, for
	            // example an entry present in Kotlin that this converter does not list.
	            throw new NotImplementedException("Not implemented");
                    }
                }
            }
        }
        /// <summary>
        /// Converts and then always releases the handle in finally, even when ToManaged throws.
        /// Callers must therefore pass a handle they own and stop using it once this call returns.
        /// </summary>
        public static LicenseCategory ToManagedAndDispose(this ModelsLicenseLicenseCategory__Internal type) {
            try {
                return type.ToManaged();
            } finally {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// Encodes a null key as a wrapper whose pinned is IntPtr.Zero, the same sentinel the
        /// ToManagedNullable methods read back as null. Non-null values go through the non-nullable
        /// overload.
        /// </summary>
        public static KotlinRef<ModelsLicenseLicenseKey__Internal> ToNative(this LicenseKey? type) {
            // For example, null yields a zero-handle wrapper, while LicenseKey.Quantify yields the
            // wrapped quantify entry.
            return type == null ? new ModelsLicenseLicenseKey__Internal() { pinned = IntPtr.Zero }.Wrap() : type.Value.ToNative();
        }
        /// <summary>
        /// Same switch-and-wrap scheme as the category converter, covering ten key members. The
        /// KotlinRef returned is owned by the caller.
        /// </summary>
        public static KotlinRef<ModelsLicenseLicenseKey__Internal> ToNative(this LicenseKey type) {
            switch (type) {
                case LicenseKey.BuildSheetsUnlimited:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseKey.build_Sheets_Unlimited.Get.Invoke().Wrap();
                case LicenseKey.BuildSheets5000:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseKey.build_Sheets_5000.Get.Invoke().Wrap();
                case LicenseKey.BuildSheets550:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseKey.build_Sheets_550.Get.Invoke().Wrap();
                case LicenseKey.BuildDocumentManagement:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseKey.build_Document_Management.Get.Invoke().Wrap();
                case LicenseKey.BuildCostManagement:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseKey.build_Cost_Management.Get.Invoke().Wrap();
                case LicenseKey.CollaborateInsights:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseKey.collaborate_Insights.Get.Invoke().Wrap();
                case LicenseKey.CollaborateModelCoordination:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseKey.collaborate_Model_Coordination.Get.Invoke().Wrap();
                case LicenseKey.CollaborateDesignCoordination:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseKey.collaborate_Design_Coordination.Get.Invoke().Wrap();
                case LicenseKey.Quantify:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseKey.quantify.Get.Invoke().Wrap();
                case LicenseKey.Unknown:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseKey.unknown.Get.Invoke().Wrap();
	    // Any LicenseKey value that is not one of the ten cases, such as a cast integer, throws
	    // here.
	    default:
	        throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Zero handle means null; any other handle is resolved by ToManaged below.
        /// </summary>
        public static LicenseKey? ToManagedNullable(this ModelsLicenseLicenseKey__Internal type) {
            if (type.pinned == IntPtr.Zero) {
                return null;
            }
            return type.ToManaged();
        }
        /// <summary>
        /// Resolves the key or null, then releases a non-zero handle in finally, even if resolution
        /// throws.
        /// </summary>
        public static LicenseKey? ToManagedNullableAndDispose(this ModelsLicenseLicenseKey__Internal type) {
            try {
                return type.ToManagedNullable();
            } finally {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// Resolves a key handle by fetching all ten Kotlin entries and comparing pointers. Every
        /// call makes ten getter calls and creates ten wrappers, whichever entry matches.
        /// </summary>
        public static LicenseKey ToManaged(this ModelsLicenseLicenseKey__Internal type) {
            if ( type.pinned == IntPtr.Zero) {
                throw new ArgumentNullException("type", "Enum value for CodeGen.ModelsLicenseLicenseKey__Internal was null");
            }
            // The key accessor is read once, and all ten getters below are called through it.
            var vt = Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseKey;
            // Ten levels of using keep each fetched entry's wrapper disposed on every exit,
            // including an early return on the first comparison.
            using (var __enum_value_build_Sheets_Unlimited = vt.build_Sheets_Unlimited.Get.Invoke().Wrap()) {
                using (var __enum_value_build_Sheets_5000 = vt.build_Sheets_5000.Get.Invoke().Wrap()) {
                    using (var __enum_value_build_Sheets_550 = vt.build_Sheets_550.Get.Invoke().Wrap()) {
                        using (var __enum_value_build_Document_Management = vt.build_Document_Management.Get.Invoke().Wrap()) {
                            using (var __enum_value_build_Cost_Management = vt.build_Cost_Management.Get.Invoke().Wrap()) {
                                using (var __enum_value_collaborate_Insights = vt.collaborate_Insights.Get.Invoke().Wrap()) {
                                    using (var __enum_value_collaborate_Model_Coordination = vt.collaborate_Model_Coordination.Get.Invoke().Wrap()) {
                                        using (var __enum_value_collaborate_Design_Coordination = vt.collaborate_Design_Coordination.Get.Invoke().Wrap()) {
                                            using (var __enum_value_quantify = vt.quantify.Get.Invoke().Wrap()) {
                                                using (var __enum_value_unknown = vt.unknown.Get.Invoke().Wrap()) {
                                                    // Comparisons follow declaration order. A handle
                                                    // matching the unknown entry passes all nine earlier
                                                    // tests before returning Unknown, and all ten
                                                    // wrappers are then disposed.
                                                    if (((IntPtr)type.pinned) == __enum_value_build_Sheets_Unlimited.Pinned) {
                                                        return LicenseKey.BuildSheetsUnlimited;
                                                    }
                                                    if (((IntPtr)type.pinned) == __enum_value_build_Sheets_5000.Pinned) {
                                                        return LicenseKey.BuildSheets5000;
                                                    }
                                                    if (((IntPtr)type.pinned) == __enum_value_build_Sheets_550.Pinned) {
                                                        return LicenseKey.BuildSheets550;
                                                    }
                                                    if (((IntPtr)type.pinned) == __enum_value_build_Document_Management.Pinned) {
                                                        return LicenseKey.BuildDocumentManagement;
                                                    }
                                                    if (((IntPtr)type.pinned) == __enum_value_build_Cost_Management.Pinned) {
                                                        return LicenseKey.BuildCostManagement;
                                                    }
                                                    if (((IntPtr)type.pinned) == __enum_value_collaborate_Insights.Pinned) {
                                                        return LicenseKey.CollaborateInsights;
                                                    }
                                                    if (((IntPtr)type.pinned) == __enum_value_collaborate_Model_Coordination.Pinned) {
                                                        return LicenseKey.CollaborateModelCoordination;
                                                    }
                                                    if (((IntPtr)type.pinned) == __enum_value_collaborate_Design_Coordination.Pinned) {
                                                        return LicenseKey.CollaborateDesignCoordination;
                                                    }
                                                    if (((IntPtr)type.pinned) == __enum_value_quantify.Pinned) {
                                                        return LicenseKey.Quantify;
                                                    }
                                                    if (((IntPtr)type.pinned) == __enum_value_unknown.Pinned) {
                                                        return LicenseKey.Unknown;
                                                    }
	            // A non-zero handle that equals no fetched entry ends here with
	            // NotImplementedException rather than mapping to Unknown.
	            throw new NotImplementedException("Not implemented");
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
        /// <summary>
        /// Releases the handle in finally whether or not conversion succeeds, so the caller gives
        /// up ownership on entry.
        /// </summary>
        public static LicenseKey ToManagedAndDispose(this ModelsLicenseLicenseKey__Internal type) {
            try {
                return type.ToManaged();
            } finally {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// A null product type becomes a zero-handle wrapper; any other value is delegated to the
        /// non-nullable overload.
        /// </summary>
        public static KotlinRef<ModelsLicenseLicenseProductType__Internal> ToNative(this LicenseProductType? type) {
            return type == null ? new ModelsLicenseLicenseProductType__Internal() { pinned = IntPtr.Zero }.Wrap() : type.Value.ToNative();
        }
        /// <summary>
        /// Switches over the nine product type members and returns the wrapped Kotlin entry, which
        /// the caller owns.
        /// </summary>
        public static KotlinRef<ModelsLicenseLicenseProductType__Internal> ToNative(this LicenseProductType type) {
            switch (type) {
                case LicenseProductType.Build:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseProductType.build.Get.Invoke().Wrap();
                case LicenseProductType.Cost:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseProductType.cost.Get.Invoke().Wrap();
                case LicenseProductType.DesignCollaboration:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseProductType.design_Collaboration.Get.Invoke().Wrap();
                case LicenseProductType.Docs:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseProductType.docs.Get.Invoke().Wrap();
                case LicenseProductType.Financials:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseProductType.financials.Get.Invoke().Wrap();
                case LicenseProductType.Insight:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseProductType.insight.Get.Invoke().Wrap();
                case LicenseProductType.ModelCoordination:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseProductType.model_Coordination.Get.Invoke().Wrap();
                case LicenseProductType.Quantify:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseProductType.quantify.Get.Invoke().Wrap();
                case LicenseProductType.Unknown:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseProductType.unknown.Get.Invoke().Wrap();
	    // Only values outside the nine named members fall through to this throw.
	    default:
	        throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// A zero handle returns null instead of reaching ToManaged's ArgumentNullException.
        /// </summary>
        public static LicenseProductType? ToManagedNullable(this ModelsLicenseLicenseProductType__Internal type) {
            if (type.pinned == IntPtr.Zero) {
                return null;
            }
            return type.ToManaged();
        }
        /// <summary>
        /// Converts a possibly-null handle and then releases it if non-zero, in finally.
        /// </summary>
        public static LicenseProductType? ToManagedNullableAndDispose(this ModelsLicenseLicenseProductType__Internal type) {
            try {
                return type.ToManagedNullable();
            } finally {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// Nine entries are fetched and their pointers compared against the handle in declaration
        /// order. The first match returns.
        /// </summary>
        public static LicenseProductType ToManaged(this ModelsLicenseLicenseProductType__Internal type) {
            if ( type.pinned == IntPtr.Zero) {
                throw new ArgumentNullException("type", "Enum value for CodeGen.ModelsLicenseLicenseProductType__Internal was null");
            }
            // The accessor is held in vt so each entry getter below is reached from one lookup.
            var vt = Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseProductType;
            using (var __enum_value_build = vt.build.Get.Invoke().Wrap()) {
                using (var __enum_value_cost = vt.cost.Get.Invoke().Wrap()) {
                    using (var __enum_value_design_Collaboration = vt.design_Collaboration.Get.Invoke().Wrap()) {
                        using (var __enum_value_docs = vt.docs.Get.Invoke().Wrap()) {
                            using (var __enum_value_financials = vt.financials.Get.Invoke().Wrap()) {
                                using (var __enum_value_insight = vt.insight.Get.Invoke().Wrap()) {
                                    using (var __enum_value_model_Coordination = vt.model_Coordination.Get.Invoke().Wrap()) {
                                        using (var __enum_value_quantify = vt.quantify.Get.Invoke().Wrap()) {
                                            using (var __enum_value_unknown = vt.unknown.Get.Invoke().Wrap()) {
                                                // Example: a handle equal to the cost entry's
                                                // pointer fails the build test and returns Cost on
                                                // the second test. All nine wrappers are disposed as
                                                // the using blocks unwind.
                                                if (((IntPtr)type.pinned) == __enum_value_build.Pinned) {
                                                    return LicenseProductType.Build;
                                                }
                                                if (((IntPtr)type.pinned) == __enum_value_cost.Pinned) {
                                                    return LicenseProductType.Cost;
                                                }
                                                if (((IntPtr)type.pinned) == __enum_value_design_Collaboration.Pinned) {
                                                    return LicenseProductType.DesignCollaboration;
                                                }
                                                if (((IntPtr)type.pinned) == __enum_value_docs.Pinned) {
                                                    return LicenseProductType.Docs;
                                                }
                                                if (((IntPtr)type.pinned) == __enum_value_financials.Pinned) {
                                                    return LicenseProductType.Financials;
                                                }
                                                if (((IntPtr)type.pinned) == __enum_value_insight.Pinned) {
                                                    return LicenseProductType.Insight;
                                                }
                                                if (((IntPtr)type.pinned) == __enum_value_model_Coordination.Pinned) {
                                                    return LicenseProductType.ModelCoordination;
                                                }
                                                if (((IntPtr)type.pinned) == __enum_value_quantify.Pinned) {
                                                    return LicenseProductType.Quantify;
                                                }
                                                if (((IntPtr)type.pinned) == __enum_value_unknown.Pinned) {
                                                    return LicenseProductType.Unknown;
                                                }
	            // Thrown for a non-zero handle that matches none of the nine fetched entries.
	            throw new NotImplementedException("Not implemented");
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
        /// <summary>
        /// Releases the handle in finally even when ToManaged throws, so the handle is dead once
        /// this returns.
        /// </summary>
        public static LicenseProductType ToManagedAndDispose(this ModelsLicenseLicenseProductType__Internal type) {
            try {
                return type.ToManaged();
            } finally {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// Zero-handle wrapper for null, matching what ToManagedNullable treats as null on the way
        /// back.
        /// </summary>
        public static KotlinRef<ModelsLicenseLicenseStatus__Internal> ToNative(this LicenseStatus? type) {
            return type == null ? new ModelsLicenseLicenseStatus__Internal() { pinned = IntPtr.Zero }.Wrap() : type.Value.ToNative();
        }
        /// <summary>
        /// Eight status cases, each calling its Kotlin entry getter and wrapping the result for the
        /// caller to dispose.
        /// </summary>
        public static KotlinRef<ModelsLicenseLicenseStatus__Internal> ToNative(this LicenseStatus type) {
            switch (type) {
                case LicenseStatus.Active:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseStatus.active.Get.Invoke().Wrap();
                case LicenseStatus.Expiring:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseStatus.expiring.Get.Invoke().Wrap();
                case LicenseStatus.Expired:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseStatus.expired.Get.Invoke().Wrap();
                case LicenseStatus.GracePeriod:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseStatus.grace_Period.Get.Invoke().Wrap();
                case LicenseStatus.ExportControl:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseStatus.export_Control.Get.Invoke().Wrap();
                case LicenseStatus.Missing:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseStatus.missing.Get.Invoke().Wrap();
                case LicenseStatus.ExceededLimit:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseStatus.exceeded_Limit.Get.Invoke().Wrap();
                case LicenseStatus.Unknown:
	    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseStatus.unknown.Get.Invoke().Wrap();
	    default:
	        throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// A zero handle maps to null; any other handle must match a known status or ToManaged
        /// throws.
        /// </summary>
        public static LicenseStatus? ToManagedNullable(this ModelsLicenseLicenseStatus__Internal type) {
            if (type.pinned == IntPtr.Zero) {
                return null;
            }
            return type.ToManaged();
        }
        /// <summary>
        /// Releases a non-zero handle after conversion, in finally, so an unmatched pointer that
        /// throws is still released.
        /// </summary>
        public static LicenseStatus? ToManagedNullableAndDispose(this ModelsLicenseLicenseStatus__Internal type) {
            try {
                return type.ToManagedNullable();
            } finally {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// Fetches all eight status entries and returns the first whose Pinned pointer equals the
        /// handle.
        /// </summary>
        public static LicenseStatus ToManaged(this ModelsLicenseLicenseStatus__Internal type) {
            if ( type.pinned == IntPtr.Zero) {
                throw new ArgumentNullException("type", "Enum value for CodeGen.ModelsLicenseLicenseStatus__Internal was null");
            }
            var vt = Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseStatus;
            using (var __enum_value_active = vt.active.Get.Invoke().Wrap()) {
                using (var __enum_value_expiring = vt.expiring.Get.Invoke().Wrap()) {
                    using (var __enum_value_expired = vt.expired.Get.Invoke().Wrap()) {
                        using (var __enum_value_grace_Period = vt.grace_Period.Get.Invoke().Wrap()) {
                            using (var __enum_value_export_Control = vt.export_Control.Get.Invoke().Wrap()) {
                                using (var __enum_value_missing = vt.missing.Get.Invoke().Wrap()) {
                                    using (var __enum_value_exceeded_Limit = vt.exceeded_Limit.Get.Invoke().Wrap()) {
                                        using (var __enum_value_unknown = vt.unknown.Get.Invoke().Wrap()) {
                                            // Example: a handle equal to the expired entry's
                                            // pointer fails the active and expiring tests and
                                            // returns Expired on the third comparison.
                                            if (((IntPtr)type.pinned) == __enum_value_active.Pinned) {
                                                return LicenseStatus.Active;
                                            }
                                            if (((IntPtr)type.pinned) == __enum_value_expiring.Pinned) {
                                                return LicenseStatus.Expiring;
                                            }
                                            if (((IntPtr)type.pinned) == __enum_value_expired.Pinned) {
                                                return LicenseStatus.Expired;
                                            }
                                            if (((IntPtr)type.pinned) == __enum_value_grace_Period.Pinned) {
                                                return LicenseStatus.GracePeriod;
                                            }
                                            if (((IntPtr)type.pinned) == __enum_value_export_Control.Pinned) {
                                                return LicenseStatus.ExportControl;
                                            }
                                            if (((IntPtr)type.pinned) == __enum_value_missing.Pinned) {
                                                return LicenseStatus.Missing;
                                            }
                                            if (((IntPtr)type.pinned) == __enum_value_exceeded_Limit.Pinned) {
                                                return LicenseStatus.ExceededLimit;
                                            }
                                            if (((IntPtr)type.pinned) == __enum_value_unknown.Pinned) {
                                                return LicenseStatus.Unknown;
                                            }
	            // Reached only when the non-zero handle equals none of the eight fetched entry
	            // pointers.
	            throw new NotImplementedException("Not implemented");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Converts and releases the handle in finally. Passing a zero handle throws from ToManaged
        /// before the result is produced.
        /// </summary>
        public static LicenseStatus ToManagedAndDispose(this ModelsLicenseLicenseStatus__Internal type) {
            try {
                return type.ToManaged();
            } finally {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// Uses the same null convention as the other nullable ToNative overloads: a zero-handle
        /// wrapper stands for null.
        /// </summary>
        public static KotlinRef<ModelsLicenseLicenseType__Internal> ToNative(this LicenseType? type) {
            // A non-null value is unwrapped with Value and passed to the LicenseType overload of
            // ToNative.
            return type == null ? new ModelsLicenseLicenseType__Internal() { pinned = IntPtr.Zero }.Wrap() : type.Value.ToNative();
        }
    }
}
