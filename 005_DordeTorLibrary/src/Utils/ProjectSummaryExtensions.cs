/*
 * Derives display text and feature checks from a ProjectSummary. The location and notification
 * helpers use only summary fields. The feature-flag methods first initialize the runtime if
 * needed, then open a project context for the summary's Uid, read the flag from its
 * ProjectFeatureFlagsStore, and dispose the context before returning.
 */
using System;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Localization;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Utils {
    public static class ProjectSummaryExtensions {
        public static string GetLocalizedRoleString(this ProjectSummary summary) {
            return I18NResources.GetLocalizedRoleString(summary.LoggedInUserRoleLabel, summary.LoggedInUserRoleLabelId);
        }

        public static string GetFormattedLocationString(this ProjectSummary summary) {
            var country = summary.Country;

            if (!string.IsNullOrEmpty(country)) {
                try {
                    var region = new System.Globalization.RegionInfo(country);
                    // A country equal to the current region is dropped from the address; any other
                    // becomes its localized display name.
                    if (System.Globalization.RegionInfo.CurrentRegion.Equals(region)) {
                        country = string.Empty;
                    } else {
                        country = region.DisplayName;
                    }
                } catch (ArgumentException) {
                    // nothing to do, leave the country variable as is if the code produces an error
                }
            }

            var parts = new[] {
                summary.Street1, summary.Street2, summary.City, summary.Region, summary.PostalCode, country
            };

            // Parts are joined with ", " through JoinIgnoreNullOrEmpty, in the order street lines,
            // city, region, postal code, country.
            return parts.JoinIgnoreNullOrEmpty(", ");
        }

        public static string GetNotificationsCountText(this ProjectSummary summary) {
            if (summary.UnseenUserEventsCount == 0)
                return "";

            // Caps the badge text: 7 gives "7", 150 gives "99+", and zero gives an empty string.
            if (summary.UnseenUserEventsCount > 99)
                return "99+";

            return summary.UnseenUserEventsCount.ToString();
        }

        /// <summary>
        /// True for a non-null summary when the WorkflowRfis flag is on, or when the workflow RFI
        /// entitlement is enabled and the RFI product version number is exactly 2. A missing
        /// entitlement counts as disabled.
        /// </summary>
        public static bool HasRfisV2(this ProjectSummary summary) =>
            summary != null && (
                summary.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.WorkflowRfis) ||
                ((summary.WorkflowRfiEntitlement?.Enabled ?? false) && 2 == summary.RfisProductVersion.VersionNumber)
            );

        public static bool IsFeatureFlagEnabled(this ProjectSummary summary, DordeTorProjectFeatureFlag featureFlag) {
            // A null summary reports every flag as off without touching the runtime.
            if (summary == null)
                return false;

            RootNamespace.InitRuntimeIfNeeded();
            // A project context is opened for each call and disposed when the using block ends.
            using (var projectContext = GalbeVanContext.Instance.ProjectContext(summary.Uid)) {
                return projectContext.ProjectFeatureFlagsStore.BoolForFlag(featureFlag);
            }
        }

        public static string StringForFeatureFlag(this ProjectSummary summary, DordeTorProjectFeatureStringFlag flag) {
            RootNamespace.InitRuntimeIfNeeded();
            using (var projectContext = GalbeVanContext.Instance.ProjectContext(summary.Uid)) {
                return projectContext.ProjectFeatureFlagsStore.StringForFlag(flag);
            }
        }

        public static double NumberForFeatureFlag(this ProjectSummary summary, DordeTorProjectFeatureNumberFlag flag) {
            RootNamespace.InitRuntimeIfNeeded();
            using (var projectContext = GalbeVanContext.Instance.ProjectContext(summary.Uid)) {
                return projectContext.ProjectFeatureFlagsStore.NumberForFlag(flag);
            }
        }
    }
}
