/*
 * Writes user edits on the field report screen back into the form file's values and derives some
 * display data from the report. Field edits are serialized by a shared lock and routed by control
 * type to a type-specific saver. Notes are matched by schema name and row before being stored. Two
 * helpers pick the draft banner text and gather a field's values across rows.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.PgForms.Layout;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels
{
    public partial class FieldReportScreenViewModel : BaseViewModel, IOnDemandImageDeployerContainer
    {
        public void SavePgFormValueChange(dynamic dynamicValue, Field layoutItem)
        {
            // Holding saveValueLock means only one save through this method runs at a time.
            lock (saveValueLock)
            {
                switch (layoutItem.ControlType)
                {
                    case ControlType.CheckBoxes:
                    case ControlType.RadioButtons:
                        // EmptyIfNull().ToList() hands each saver its own list, and a null Values
                        // becomes an empty list.
                        SaveRadioAndCheckButtonPgFormValues(dynamicValue, FormFile.Values.EmptyIfNull().ToList(), layoutItem);
                        break;

                    case ControlType.TextBox:
                    case ControlType.ComboBox:
                    case ControlType.DatePicker:
                        SaveTextBoxPgFormFieldValue(dynamicValue, FormFile.Values.EmptyIfNull().ToList(), layoutItem);
                        break;

                    case ControlType.Svg:
                        SaveSignaturePgFormFieldValue(dynamicValue, FormFile.Values.EmptyIfNull().ToList(), layoutItem);
                        break;

                    // Any other control type is only logged, so the edit is not saved.
                    default:
                        Logger.LogWarning($"PgFormValue has been set by the user, but don't currently handle saving from control type: {layoutItem.ControlType}");
                        break;
                }
            }
        }

        public void SaveNote(dynamic dynamicValue, Field layoutItem)
        {
            // Notes don't allow multiple selections and store only a single value,
            // no need to worry about saving more than one value here
            if (!ExpandoObjectUtils.CheckHasProperty(dynamicValue, "notes"))
            {
                // A value without a notes property is ignored, and nothing is saved.
                return;
            }

            // This is null when no schema has the field's schema name, and SingleOrDefault throws
            // if more than one does.
            var pgFormSchema = fieldReport.Form.Schemas
                .Where(x => x.Schema.SchemaName == layoutItem.Schema)
                .Select(x => x.Schema)
                .SingleOrDefault();
            // This stays null when Values is null or when no value has this row's RowUid under the
            // name "notes".
            var pgFormValueIn = FormFile.Values?.Where(x =>
                x.RowUid == dynamicValue.RowUid && x.ValueName == "notes").FirstOrDefault();

            SaveNote(dynamicValue.notes, dynamicValue.RowUid, pgFormSchema, pgFormValueIn);
        }

        private string GetBannerVisibilityText()
        {
            // Null means no banner: either the report is not a draft, or its type allows assignee
            // co-editing of drafts.
            if (fieldReport.Status != FieldReportStatus.Draft || fieldReport.FieldReportType.AllowAssigneeDraftCoEditing)
            {
                return null;
            }

            // For example, a draft-assignee type whose assignee is another user shows the
            // assigned-elsewhere text before editability is checked.
            if (fieldReport.FieldReportType.AllowDraftAssignee && !fieldReport.Assignee.Equals(LoggedInUser))
            {
                return Localization.Resources.DraftBannerAssignedToSomeoneElse;
            }

            if (IsInEditableState)
            {
                if (fieldReport.FieldReportType.AllowReviewerDraftVisibility)
                {
                    return Localization.Resources.DraftBannerVisibleToReviewers;
                }

                // There's no extra info to display for non-single contrib
                if (fieldReport.FieldReportType.IsSingleContributor)
                {
                    return Localization.Resources.DraftBannerVisibleOnlyToYou;
                }

                // Types that don't allow reviewer draft visibility and that aren't single contrib are not show drafts ever
                // to anybody other than the author
                return null;
            }

            // A draft that reaches this point but is not editable gets the read-only text.
            return Localization.Resources.DraftBannerReadOnly;
        }

        private KeyValuePair<Field, ObservableCollectionEx<object>> GetAllValuesForFieldItem(Field fieldItem)
        {
            // A row that has any value in the field's schema adds all of its values, including
            // values from other schemas in that row.
            var allValuesForFieldItem = formValuesByRow
                .Where(valuesRow => valuesRow.Values.Any(y => y.Schema.SchemaName == fieldItem.Schema))
                .SelectMany(row => row.Values);

            return new KeyValuePair<Field, ObservableCollectionEx<object>>(
                fieldItem,
                new ObservableCollectionEx<object>(ExpandoObjectUtils.CreateFormValueExpandoObject(fieldItem, allValuesForFieldItem)));
        }
    }
}
