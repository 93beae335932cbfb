/*
 * Report data for one photo, whose caption strings are built on each read by putting the formatted
 * CreatedDate or CreatedByName into localized format strings.
 */
using System;
using JetBrains.Annotations;
using DordeTor.Library.Reports;
using DordeTor.Localization;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.DataModels.Reports
{
    using Resources = DordeTor.Localization.Resources;
    public class PhotoReportData : IBaseReportData
    {
        [CanBeNull]
        public IReportPhoto IssuePhoto { get; set; }
        [CanBeNull]
        public string Title { get; set; }
        public DateTime CreatedDate { get; set; }
        public string CreatedByName { get; set; }
        public string TakenOnDateTime => string.Format(Resources.TakenOnDateTimeFormat, CreatedDate.ToSimpleDateAndTimeFormat(true, true));
        public string AddedByCreator => string.Format(Resources.AddedByCreatorFormat, CreatedByName);
        /// <summary>
        /// A null, empty or whitespace-only title counts as no title.
        /// </summary>
        public bool HasTitle => !string.IsNullOrWhiteSpace(Title);
        public bool IsLast { get; set; }
    }
}
