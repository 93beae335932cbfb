/*
 * Builds the localized labels a project report needs: fixed labels are read from resources by
 * property initializers, while the title, sheet-location line, author line and date line are
 * filled in by the constructor from the report type and the given sheet name, author and date.
 */
using DordeTor.Library.Reports;
using DordeTor.Localization;
using DordeTor.Utils;

namespace DordeTor.Library.DataModels.Reports
{
    using Resources = DordeTor.Localization.Resources;
    public class ProjectReportLocalizationStrings
    {
        /// <summary>
        /// This and the three other computed labels are getter-only, so they can be set only in the
        /// constructor and stay fixed afterwards.
        /// </summary>
        public string LocalReportDordeTorReportTitle { get; }
        public string LocalReportPreparedBy { get; } = Resources.LocalReportPreparedBy;
        public string LocalReportLocationOfItemsOnSheet { get; }
        public string LocalReportPreparedByAuthor { get; }
        public string LocalReportReportDate { get; } = Resources.LocalReportReportDate;
        public string LocalReportOnDateAtTime { get; }
        public string LocalReportItemsInThisReport { get; } = Resources.LocalReportItemsInThisReport;
        public string LocalReportContents { get; } = Resources.LocalReportContents;
        public string LocalReportList { get; } = Resources.LocalReportList;
        public string LocalReportStatus { get; } = Resources.LocalReportStatus;
        public string LocalReportCreated { get; } = Resources.LocalReportCreated;
        public string LocalReportType { get; } = Resources.LocalReportType;
        public string LocalReportStartDate { get; } = Resources.LocalReportStartDate;
        public string LocalReportDueDate { get; } = Resources.LocalReportDueDate;
        public string LocalReportLocation { get; } = Resources.LocalReportLocation;
        public string LocalReportAssignees { get; } = Resources.LocalReportAssignees;
        public string LocalReportCostImpact { get; } = Resources.LocalReportCostImpact;
        public string LocalReportScheduleImpact { get; } = Resources.LocalReportScheduleImpact;
        public string LocalReportLastUpdated { get; } = Resources.LocalReportLastUpdated;
        public string LocalReportDateClosed { get; } = Resources.LocalReportDateClosed;
        public string LocalReportSheet { get; } = Resources.LocalReportSheet;
        public string LocalReportDescription { get; } = Resources.LocalReportDescription;
        public string LocalReportComments { get; } = Resources.LocalReportComments;
        public string LocalReportPhotos { get; } = Resources.LocalReportPhotos;
        public string LocalReportDordeTorWebsite { get; } = Resources.LocalReportDordeTorWebsite;

        public ProjectReportLocalizationStrings(ReportType reportType, string sheetName, string authorName, string reportDate)
        {
            // Photos and Tasks reports differ only in the title resource and in which location
            // format receives the sheet name; both then share the author and date lines.
            switch (reportType)
            {
                case ReportType.Photos:
                    LocalReportDordeTorReportTitle = Resources.LocalReportPhotosTitle;
                    LocalReportLocationOfItemsOnSheet = string.Format(Resources.LocalReportLocationOfPhotosOnSheetFormat, sheetName);
                    break;
                case ReportType.Tasks:
                    LocalReportDordeTorReportTitle = Resources.LocalReportTitle;
                    LocalReportLocationOfItemsOnSheet = string.Format(Resources.LocalReportLocationOfTasksOnSheetFormat, sheetName);
                    break;
                default:
                    // Any other report type throws here, so the object cannot be created for it
                    // and the author and date lines are never formatted.
                    throw new SwitchCaseNotHandledException(reportType);
            }

            // The author name and report date are inserted into their format resources as given; a
            // null argument formats as an empty string.
            LocalReportPreparedByAuthor = string.Format(Resources.LocalReportPreparedByFormat, authorName);
            LocalReportOnDateAtTime = string.Format(Resources.LocalReportOnDateTimeFormat, reportDate);
        }
    }
}
