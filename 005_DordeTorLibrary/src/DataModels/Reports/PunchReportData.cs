using System.Linq;
using DordeTor.Library.Reports;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using ReactiveUI;

namespace DordeTor.Library.DataModels.Reports
{
    using Resources = DordeTor.Localization.Resources;
    /// <summary>
    ///     Holds data about one punch. This is passed in from the results, and should contain one value,
    ///     not a collection or other object. This class should hold onto values that we CAN guarantee,
    ///     and if we can't guarantee it, it should have a bool that indicates it has the value or not.
    ///     (e.g. bool HasCostImpact)
    /// </summary>
    public class PunchReportData : ReactiveBaseObject, IReportData
    {
        /// <summary>
        /// Report row for one task. Each Has* flag lets the template skip a section that is empty
        /// or was switched off.
        /// </summary>
        public int Number { get; set; }
        public string Title { get; set; }
        public string IssueList { get; set; }
        public string TypeLabel { get; set; }
        public string SheetName { get; set; }
        public string Status { get; set; }
        public string Location { get; set; }
        public string CreatedDate { get; set; }
        public string CreatedByEmail { get; set; }
        public ReportDataItem<Currency> CostImpactDollars { get; set; }
        public string StartDate { get; set; }
        public string DueDate { get; set; }
        public string ClosedDate { get; set; }
        public string Layers { get; set; }
        public string ScheduleImpactDays { get; set; }
        public string Description { get; set; }
        public string PrettyFormattedAssignees { get; set; }
        public bool HasCostImpact { get; set; }
        public bool HasScheduleImpact { get; set; }
        public string ActiveStampText { get; set; }
        public string ActiveStampColor { get; set; }
        public string IsArchivedString { get; set; }
        public string UpdatedDate { get; set; }
        public IAnnotationPortrait StampThumbnail { get; set; }
        public CommentReportDataList Comments { get; set; }
        public PhotoReportData[] Photos { get; set; }
        /// <summary>
        /// Number shown through the localized number format.
        /// </summary>
        public string FormattedNumber => string.Format(Resources.NumberFormat, Number);
        public bool HasDescription => !string.IsNullOrWhiteSpace(Description);
        public bool HasSheet => !string.IsNullOrWhiteSpace(SheetName);
        public bool HasLocation => !string.IsNullOrWhiteSpace(Location);
        public bool HasStartDate => !string.IsNullOrWhiteSpace(StartDate);
        public bool HasDueDate => !string.IsNullOrWhiteSpace(DueDate);
        public bool HasClosedDate => !string.IsNullOrWhiteSpace(ClosedDate);
        /// <summary>
        /// Photos and comments show only when they were asked for when the row was built and the
        /// list is not empty.
        /// </summary>
        public bool HasPhotos => shouldIncludePhotos && Photos?.Any() == true;
        public bool HasComments => shouldIncludeComments && Comments?.Any() == true;
        public bool IsLast { get; set; }

        public PunchReportData(bool shouldIncludeComments, bool shouldIncludePhotos)
        {
            this.shouldIncludeComments = shouldIncludeComments;
            this.shouldIncludePhotos = shouldIncludePhotos;
        }

        private readonly bool shouldIncludeComments;
        private readonly bool shouldIncludePhotos;
    }
}
