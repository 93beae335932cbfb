/*
 * A layout table that resolves its add-row and empty-state texts through GetLocalizedString. Each
 * text tries its localization key first. Failing that, it takes the first non-empty of its own
 * label, a worklog resource when Schema equals "pg_worklog_entries", and a final default.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.DataModels.PgForms.Layout
{
    [DataContract]
    public class Table : Collection, ISchemaContainer
    {
        private static string LegacyEmptyStateTextSchemaName = "pg_worklog_entries";

        [DataMember(Name = "icon")]
        public ListIcon? Icon { get; set; }

        [DataMember(Name = "add_row_label")]
        public string? AddRowLabel { get; set; }

        [DataMember(Name = "add_row_label_i18n")]
        public string? AddRowLabelLocalizationKey { get; set; }

        /// <summary>
        /// For example, with no key and no label the worklog schema gets worklog_add_row_label, and
        /// any other schema gets DefaultAddRowLabel.
        /// </summary>
        public string? AddRowText => GetLocalizedString(
            AddRowLabelLocalizationKey,
            AddRowLabel,
            IsLegacyWorklog() ? Localization.Resources.worklog_add_row_label : null,
            Localization.Resources.DefaultAddRowLabel);

        [DataMember(Name = "empty_state_label")]
        public string? EmptyStateLabel { get; set; }

        [DataMember(Name = "empty_state_label_i18n")]
        public string? EmptyStateLabelLocalizationKey { get; set; }

        /// <summary>
        /// The trailing "" never passes the non-empty filter, so with no key, no label and no
        /// worklog match the result is null.
        /// </summary>
        public string? EmptyStateText => GetLocalizedString(
            EmptyStateLabelLocalizationKey,
            EmptyStateLabel,
            IsLegacyWorklog() ? Localization.Resources.worklog_empty_state_label : null,
            "");

        [DataMember(Name = "empty_state_read_only_label")]
        public string? EmptyStateReadOnlyLabel { get; set; }

        [DataMember(Name = "empty_state_read_only_label_i18n")]
        public string? EmptyStateReadOnlyLabelLocalizationKey { get; set; }

        public string? EmptyStateReadOnlyText => GetLocalizedString(
            EmptyStateReadOnlyLabelLocalizationKey,
            EmptyStateReadOnlyLabel,
            IsLegacyWorklog() ? Localization.Resources.worklog_empty_state_read_only_label : null,
            "");

        private bool IsLegacyWorklog() => Schema == LegacyEmptyStateTextSchemaName;
    }
}
