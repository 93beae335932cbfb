/*
 * Carries form analytics data plus a preset selection: the kind of selection, the column and the
 * chosen value.
 */
using DordeTor.Library.Events;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.Events
{
    public class PgFormPresetEventArgs : PgFormEventArgs
    {
        public PresetSelectionType Selection { get; }

        public string PresetColumn { get; }

        public string Value { get; }

        /// <summary>
        /// This constructor takes source before sourceUid, then passes both to the base in the
        /// base's own order (sourceUid, schemaAlias, source).
        /// </summary>
        public PgFormPresetEventArgs(
            string report,
            string reportType,
            NavigationSource source,
            string sourceUid,
            string schemaAlias,
            PresetSelectionType selection,
            string presetColumn,
            string value,
            int numberOfAssignees,
            AnalyticsContributionType contributionType) : base(report, reportType, sourceUid, schemaAlias, source, numberOfAssignees, contributionType)
        {
            this.Selection = selection;
            this.PresetColumn = presetColumn;
            this.Value = value;
        }
    }
}
