/*
 * Saves edits from the field report screen into the project's form values, covering table rows,
 * notes and single text-box fields, plus a helper that toggles one checkbox preset in a set of
 * checked values. Each saver resolves the row uid, finds the form schema by name and looks up the
 * stored non-deleted PgFormValue for that row and value name. Writes run inside project.Edit
 * transactions: a value is created through CreateNewPgFormValue when none exists, and
 * SetUpdatedAtToNow follows a change. Incoming values are typed against their layout item and
 * stripped of formatting before being compared or stored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;
using System.Linq;
using System.Reactive;
using System.Windows;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.PgForms.Layout;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels
{
    public partial class
        FieldReportScreenViewModel : BaseViewModel, IOnDemandImageDeployerContainer
    {
        /// <summary>
        /// Saves each property of rowToSave whose key matches a valued item's ValueName, all in one
        /// transaction; null, DBNull or empty-string values delete the stored cell instead of
        /// writing it.
        /// </summary>
        public void SavePgFormTableValue(bool isNewRow, dynamic rowToSave, List<PgFormValue> existingFormValues,
            IEnumerable<ValuedItem> valuedItems, string schemaName)
        {
            // The rank is worked out before editing, from values of this schema only, using the
            // incoming RowUid (possibly null for a new row).
            int rowRank = PgFormValue.GetRowRank(rowToSave.RowUid,
                existingFormValues.Where(x => x.Schema.SchemaName == schemaName),
                isNewRow);
            // A row without a string RowUid gets one fresh guid, so every cell saved for that new
            // row shares it.
            var rowUid = rowToSave.RowUid as string ?? Guid.NewGuid().ToString();
            var schema = this.fieldReport.Form.Schemas.Where(x => x.Schema.SchemaName == schemaName)
                .Select(x => x.Schema).SingleOrDefault();
            this.project.Edit(tx =>
            {
                var changed = false;
                foreach (KeyValuePair<string, object> property in rowToSave)
                {
                    // Rebuilds the stored row from its existing non-deleted values and compares it
                    // with the incoming row; when they are equal there is nothing to write for
                    // this property.
                    var expandoObject = ExpandoObjectUtils.CreateOrUpdateFormValueExpandoObject(valuedItems,
                        existingFormValues?.Where(x => x.RowUid == rowUid && !x.Deleted)).FirstOrDefault();
                    if (ExpandoObjectUtils.IsEqual(expandoObject, rowToSave))
                    {
                        continue;
                    }

                    // Properties without a matching valued item, or with an empty ValueName, are
                    // skipped.
                    ValuedItem layoutItem =
                        valuedItems.FirstOrDefault(x => x.ValueName == property.Key);
                    var valueName = layoutItem?.ValueName;
                    if (string.IsNullOrEmpty(valueName))
                    {
                        continue;
                    }

                    var valueToSave = property.Value;
                    valueToSave = PgFormValue.GetTypedValueUsingLayoutItemDefinition(layoutItem, valueToSave);
                    valueToSave =
                        ValuedItem.ToUnformattedValue(valueToSave, layoutItem.ItemValueFormatting);
                    // SingleOrDefault throws if two live values exist for the same row and value
                    // name.
                    var existingFormValue =
                        existingFormValues?.Where(x => x.RowUid == rowUid
                                                       && x.ValueName == valueName && !x.Deleted)
                            .SingleOrDefault();

                    // Clearing a cell removes it from FormFile.Values by Uid and deletes it in the
                    // transaction; if nothing was stored, the empty value is simply dropped.
                    if (valueToSave == DBNull.Value || valueToSave == null || valueToSave is string &&
                        string.IsNullOrEmpty((string) valueToSave))
                    {
                        if (existingFormValue != null)
                        {
                            this.FormFile.Values = this.FormFile.Values.Remove(
                                this.FormFile.Values
                                    .First(x => x.Uid == existingFormValue.Uid));
                            tx.Delete(existingFormValue);
                            changed = true;
                        }

                        continue;
                    }

                    if (existingFormValue == null)
                    {
                        existingFormValue = this.CreateNewPgFormValue(tx);
                    }

                    PgFormValue.SaveTableValues(tx, existingFormValue, this.FormFile, rowUid, valueName, schema,
                        valueToSave, rowRank);
                    changed = true;
                }

                // The update stamp is set only when at least one cell was written or deleted.
                if (changed)
                {
                    this.SetUpdatedAtToNow(tx);
                }
            });
        }


        /// <summary>
        /// Picks the first property whose key starts with the field's ValueName, maps that key to a
        /// preset, and returns the set with the preset's Value added when the property is true or
        /// removed when false. Being immutable, the passed set is left as it was; a null set counts
        /// as empty.
        /// </summary>
        private static ImmutableHashSet<string>
            GetArrayVal(ExpandoObject arrayValueToSave, Field fieldLayoutItem, ImmutableHashSet<string> existingArrayValues = null)
        {
            if (existingArrayValues == null)
            {
                existingArrayValues = ImmutableHashSet<string>.Empty;
            }

            var arrayValues = ExpandoObjectUtils.AllProperties(arrayValueToSave);
            var arrayPropertyName = arrayValues.FirstOrDefault(x => x.Key.StartsWith(fieldLayoutItem.ValueName)).Key;
            if (arrayPropertyName == null)
            {
                // Reached when no property key starts with the field's ValueName.
                throw new ArgumentException(
                    "Unable to get get value from array_val property on expandoObject. This expandoObject has no array_val property.");
            }

            var valuePreset = fieldLayoutItem.GetPresetFromDynamicValueName(arrayPropertyName);

            // The cast throws if the found property holds a non-bool value.
            var presetToAddOrRemoveIsChecked =
                (bool) arrayValues.Get(arrayPropertyName, () => (object) false);

            if (presetToAddOrRemoveIsChecked)
            {
                return existingArrayValues.Add(valuePreset.Value);
            }

            return existingArrayValues.Remove(valuePreset.Value);
        }


        /// <summary>
        /// Stores a row's note under the fixed value name "notes"; an unchanged note, including
        /// null against no stored value, causes no write.
        /// </summary>
        private void SaveNote(string note, string rowUid, PgFormSchema schema, PgFormValue existingNoteValue)
        {
            if (existingNoteValue?.Value as string == note)
            {
                return;
            }

            this.project.Edit(tx =>
            {
                if (existingNoteValue == null)
                {
                    existingNoteValue = this.CreateNewPgFormValue(tx);
                }

                PgFormValue.SaveValues(tx, existingNoteValue, this.FormFile, rowUid, "notes", schema, note);
                this.SetUpdatedAtToNow(tx);
            });
        }

        /// <summary>
        /// Saves one text-box field for the row in dynamicValue, writing only when the typed,
        /// unformatted value differs from what is stored.
        /// </summary>
        private void SaveTextBoxPgFormFieldValue(dynamic dynamicValue, List<PgFormValue> existingFormValues,
            Field fieldLayoutItem)
        {
            var rowUid = dynamicValue.RowUid as string ?? Guid.NewGuid().ToString();
            var schema = this.fieldReport.Form.Schemas.Where(x => x.Schema.SchemaName == fieldLayoutItem.Schema)
                .Select(x => x.Schema)
                .SingleOrDefault();
            // FirstOrDefault takes the first match if duplicates exist, unlike the table path.
            var existingFormValue = existingFormValues?.Where(x =>
                    x.RowUid == rowUid && x.ValueName == fieldLayoutItem.ValueName && !x.Deleted)
                .FirstOrDefault();
            object valueToSave = ExpandoObjectUtils.GetValueForProperty(dynamicValue, fieldLayoutItem.ValueName);
            valueToSave = PgFormValue.GetTypedValueUsingLayoutItemDefinition(fieldLayoutItem, valueToSave);
            valueToSave =
                ValuedItem.ToUnformattedValue(valueToSave, fieldLayoutItem.ItemValueFormatting);

            // An empty string is a no-op when the stored value is also empty; otherwise it becomes
            // null so the field is cleared.
            if (valueToSave is string value && value == "")
            {
                if (value == existingFormValue?.Value as string)
                {
                    return;
                }

                valueToSave = null;
            }

            // Nothing stored and nothing to store, or a stored value equal to the new one, means
            // no transaction is opened.
            if ((existingFormValue == null && valueToSave == null) ||
                (existingFormValue?.Value != null &&
                 existingFormValue.Value.Equals(valueToSave)))
            {
                return;
            }

            this.project.Edit(tx =>
            {
                if (existingFormValue == null)
                {
                    existingFormValue = this.CreateNewPgFormValue(tx);
                }

                PgFormValue.SaveValues(tx, existingFormValue, this.FormFile, rowUid, fieldLayoutItem.ValueName, schema,
                    valueToSave);
                this.SetUpdatedAtToNow(tx);
            });
        }
    }
}
