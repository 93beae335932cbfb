/*
 * Builds the localized sheet-count text for a user. With no limit in the entitlement, it shows
 * only the count; otherwise it shows the count and the limit.
 */
using DordeTor.Library.DataModels;
using DordeTor.Localization;

namespace DordeTor.Library.Utils
{
    using Resources = DordeTor.Localization.Resources;
    public class StringFormatter
    {
        public static string FormatSheetCount(IUserModel user)
        {
            return !user.SheetLimitEntitlement.SheetLimit.HasValue
                ? string.Format(Resources.SheetCountUnlimited, user.SheetCount)
                : string.Format(Resources.SheetCount, user.SheetCount, user.SheetLimitEntitlement.SheetLimit);
        }
    }
}
