/*
 * Chooses the three format strings used for the report wizard title, based on where the wizard was
 * opened from and on the report type. Opening from a sheet selects the "on sheet" wording. Any
 * other source selects the general wording, and both report types then share FilteredAllFormat.
 * Each format is later filled with a single count argument.
 */
using DordeTor.Localization;
using DordeTor.Utils;

namespace DordeTor.Library.Reports
{
    using Resources = DordeTor.Localization.Resources;
    public class ReportWizardTitleFormat
    {
        public string AllItemsFormat { get; }
        public string AllFilteredItemsFormat { get; }
        public string SelectedItemsFormat { get; }

        public ReportWizardTitleFormat(NavigationSource source, ReportType reportType)
        {
            switch (reportType)
            {
                case ReportType.Tasks:
                    AllItemsFormat = (source == NavigationSource.Sheet) ? Resources.AllIssuesOnSheetFormat : Resources.IssuesAllFormat;
                    AllFilteredItemsFormat = (source == NavigationSource.Sheet) ? Resources.AllFilteredIssuesOnSheetFormat : Resources.FilteredAllFormat;
                    break;
                case ReportType.Photos:
                    AllItemsFormat = (source == NavigationSource.Sheet) ? Resources.AllCamerasOnSheetFormat : Resources.CamerasAllFormat;
                    AllFilteredItemsFormat = (source == NavigationSource.Sheet) ? Resources.AllFilteredCamerasOnSheetFormat : Resources.FilteredAllFormat;
                    break;
                // Report types other than Tasks and Photos throw here, before SelectedItemsFormat
                // is set.
                default:
                    throw new SwitchCaseNotHandledException(reportType);
            }
            // The selected-items wording depends only on the source, so it is set once after the
            // switch for every report type.
            SelectedItemsFormat = (source == NavigationSource.Sheet) ? Resources.NumberSelectedOnSheetFormat : Resources.NumberSelected;
        }
    }
}
