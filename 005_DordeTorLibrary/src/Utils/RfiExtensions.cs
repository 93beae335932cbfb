/*
 * Search filters for both kinds of RFI, and localized labels for reference types.
 */
using DordeTor.Foundation.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Localization;

namespace DordeTor.Library.Utils {
    public static class RfiExtensions {
        /// <summary>
        /// Only the title and the number as decimal text are passed to FilterUtils.Filter with the
        /// search terms.
        /// </summary>
        public static bool RfiFilterFunction(this Rfi rfi, string[] searchTerms)
            => FilterUtils.Filter(searchTerms, rfi.Title, rfi.Number.ToString());

        public static bool WorkflowRfiFilterFunction(this WorkflowRfi rfi, string[] searchTerms)
            => FilterUtils.Filter(searchTerms, rfi.Title, rfi.RfiNumber.ToString());
        /// <summary>
        /// Only attachments, photos and snapshots get their own label; Form, Sheet, Task and any
        /// other type show the Unknown text.
        /// </summary>
        public static string ReferenceTypeName(this ReferenceType itemType) => itemType switch {
                ReferenceType.Attachment => DordeTor.Localization.Resources.Document,
                ReferenceType.Photo => DordeTor.Localization.Resources.Photo,
                ReferenceType.Snapshot => DordeTor.Localization.Resources.Snapshot,
                _ => DordeTor.Localization.Resources.Unknown
        };
    }
}
