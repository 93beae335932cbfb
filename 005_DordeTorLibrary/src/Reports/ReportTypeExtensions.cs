/*
 * Maps each ReportType to its localized plural-form list and to the localized base text used as a
 * prefix in report titles. Only Tasks and Photos are mapped. Any other value throws
 * SwitchCaseNotHandledException, so adding a report type means adding a case to both methods.
 */
using DordeTor.Library.Reports;
using DordeTor.Localization;
using DordeTor.Utils;

namespace DordeTor.Library.Reports
{
    using Resources = DordeTor.Localization.Resources;
    public static class ReportTypeExtensions
    {
        public static string[] GetPluralList(this ReportType reportType)
        {
            switch (reportType)
            {
                case ReportType.Tasks:
                    return PluralLists.TaskPluralForms;
                // Photo reports count their items with the camera markup plural forms rather than
                // a photo-specific list.
                case ReportType.Photos:
                    return PluralLists.CameraMarkupPluralForms;
                default:
                    throw new SwitchCaseNotHandledException(reportType);
            }
        }

        public static string GetReportTitleBase(this ReportType reportType)
        {
            switch (reportType)
            {
                case ReportType.Tasks:
                    return Resources.ReportTypeIssue;
                case ReportType.Photos:
                    return Resources.ReportTypePhoto;
                default:
                    throw new SwitchCaseNotHandledException(reportType);

            }
        }
    }
}
