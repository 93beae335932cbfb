/*
 * Resolves user display names within a project and forwards feature-flag queries to the project's
 * summary. Name lookups take the first matching entry in Project.Users and format it with
 * NameFormatter, falling back when the formatter yields null.
 */
using System.Collections.Immutable;
using System.Linq;
using DordeTor.Foundation.Models;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Utils {
    public static class ProjectExtensions {
        public static string GetDisplayNameByEmail(this Project project, string email) {
            if (email == null)
                return DordeTor.Localization.Resources.UnknownUser;

            // The OCR annotation author's email maps to the fixed product name instead of a
            // project user.
            if (email == Configuration.OcrAnnotationAuthorEmail)
                return "DordeTor";

            var projectUser = project.Users.FirstOrDefault(x => x.User.Email == email);
            // If FormatName yields null, the raw email is shown instead.
            return NameFormatter.FormatName(projectUser?.User, true) ?? email;
        }

        public static string GetDisplayNameByUid(this Project project, string uid) {
            if (uid == null)
                return DordeTor.Localization.Resources.UnknownUser;

            var projectUser = project.Users.FirstOrDefault(x => x.User.Uid == uid);
            // Unlike the email lookup, an unmatched uid falls back to the localized unknown-user
            // text rather than the uid itself.
            return NameFormatter.FormatName(projectUser?.User, true) ?? DordeTor.Localization.Resources.UnknownUser;
        }

        public static ImmutableList<string> GetDisplayNamesByUids(this Project project, ImmutableList<string> uidList) {
            var result = ImmutableList<string>.Empty;

            foreach (var uid in uidList) {
                // Null or blank uids are skipped, so the result can be shorter than the input. For
                // example, ["a", " ", "b"] yields two names, in input order.
                if (!string.IsNullOrWhiteSpace(uid)) {
                    result = result.Add(project.GetDisplayNameByUid(uid));
                }
            }

            return result;
        }

        public static bool IsFeatureFlagEnabled(this Project project, DordeTorProjectFeatureFlag featureFlag)
            => project.Summary.IsFeatureFlagEnabled(featureFlag);

        public static string StringForFeatureFlag(this Project project, DordeTorProjectFeatureStringFlag stringFlag) 
            => project.Summary.StringForFeatureFlag(stringFlag);

        public static double NumberForFeatureFlag(this Project project, DordeTorProjectFeatureNumberFlag numberFlag) 
            => project.Summary.NumberForFeatureFlag(numberFlag);
    }
}
