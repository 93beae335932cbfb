/*
 * Builds the report wizard's title text and reports whether the count being reported reaches the
 * selection limit. A static table, filled once, holds the preset format strings for each supported
 * pair of source and report type. GetReportWizardTitle picks one of three counts (all, filtered or
 * selected), formats it and prefixes it with the report type's title base.
 */
using DordeTor.Library.Reports;
using DordeTor.Utils;
using System.Collections.Generic;

namespace DordeTor.Library.Reports.Utils
{
    public static class ReportWizardUtils
    {
        static ReportWizardUtils()
        {
            TitleFormats = new Dictionary<(NavigationSource, ReportType), ReportWizardTitleFormat>();
            TitleFormats.Add((NavigationSource.Sheet, ReportType.Tasks), new ReportWizardTitleFormat(NavigationSource.Sheet, ReportType.Tasks));
            TitleFormats.Add((NavigationSource.TaskLog, ReportType.Tasks), new ReportWizardTitleFormat(NavigationSource.TaskLog, ReportType.Tasks));
            // Only these three pairs exist. Any other pair makes GetReportWizardTitle throw
            // KeyNotFoundException on lookup.
            TitleFormats.Add((NavigationSource.Sheet, ReportType.Photos), new ReportWizardTitleFormat(NavigationSource.Sheet, ReportType.Photos));
        }
        public static Dictionary<(NavigationSource, ReportType), ReportWizardTitleFormat> TitleFormats { get; }

        public static (string, bool) GetReportWizardTitle(NavigationSource source, ReportType reportType, int selectedCount, int totalCount, int totalFilteredCount, int selectionLimit)
        {
            string result;
            int uploadCount;

            // && binds tighter than ||. So "all" is chosen if at least everything is selected, or
            // if nothing is filtered out and nothing is selected. Example: total 10, filtered 10,
            // selected 0 reports all 10.
            if (selectedCount >= totalCount || totalFilteredCount == totalCount && selectedCount == 0)
            {
                uploadCount = totalCount;
                result = string.Format(TitleFormats[(source, reportType)].AllItemsFormat, totalCount);
            }
            else if (selectedCount == totalFilteredCount || totalFilteredCount != totalCount && selectedCount == 0)
            {
                uploadCount = totalFilteredCount;
                result = string.Format(TitleFormats[(source, reportType)].AllFilteredItemsFormat, totalFilteredCount);
            }
            else
            {
                // Any other case reports the selection. Example: total 10, filtered 4, selected 3
                // reports 3.
                uploadCount = selectedCount;
                result = string.Format(TitleFormats[(source, reportType)].SelectedItemsFormat, selectedCount);
            }
            // The flag is true when the chosen count is at or above selectionLimit. For example,
            // reporting 10 items with a limit of 10 returns true.
            return (reportType.GetReportTitleBase() + " - " + result, uploadCount >= selectionLimit);
        }
    }
}
