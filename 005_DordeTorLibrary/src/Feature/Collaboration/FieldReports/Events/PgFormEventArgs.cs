/*
 * Carries field-report analytics data plus the navigation source, the source uid and the schema
 * alias of a form.
 */
namespace DordeTor.Library.Feature.Collaboration.FieldReports.Events
{
    public class PgFormEventArgs : FieldReportEventArgs
    {
        public NavigationSource Source { get; }
        public string SourceUid { get; }
        public string SchemaAlias { get; }

        /// <summary>
        /// The parameter order here (sourceUid, schemaAlias, source) differs from the property
        /// order, so callers must match it by position.
        /// </summary>
        public PgFormEventArgs(
            string report,
            string reportType,
            string sourceUid,
            string schemaAlias,
            NavigationSource source,
            int numberOfAssignees,
            AnalyticsContributionType contributionType) : base(report, reportType, numberOfAssignees, contributionType)
        {
            this.Source = source;
            this.SourceUid = sourceUid;
            this.SchemaAlias = schemaAlias;
        }
    }
}
