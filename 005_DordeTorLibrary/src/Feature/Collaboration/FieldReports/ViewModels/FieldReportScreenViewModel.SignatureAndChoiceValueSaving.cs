/*
 * Saves signature, checkbox, radio-button and toggle field values of a field report into
 * `FormFile.Values` and soft-deletes table rows. Each save first resolves a row id and the field's
 * schema. It then looks up the live value for that row and name and, inside one `project.Edit`
 * transaction, reuses that value or creates and registers a new one. It then writes it through
 * `PgFormValue.SaveValues` and stamps the update time. Deletion flags values rather than removing
 * them, and lookups skip flagged values.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Data;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.PgForms.Layout;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using static DordeTor.Library.DataModels.PgForms.Layout.ControlType;
using Exception = System.Exception;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels
{
    public partial class FieldReportScreenViewModel : BaseViewModel, IOnDemandImageDeployerContainer
        {
            private void SaveSignaturePgFormFieldValue(dynamic dynamicValue, List<PgFormValue>? existingFormValues, Field fieldLayoutItem)
            {
                // A missing `RowUid` yields a fresh id, so no existing value can match and new
                // values are created for a new row.
                string rowUid = (dynamicValue.RowUid as string) ?? Guid.NewGuid().ToString();
                // `SingleOrDefault` gives null when no schema has this name and throws if two
                // share it.
                var schema = fieldReport.Form.Schemas.Where(x => x.Schema.SchemaName == fieldLayoutItem.Schema).Select(x => x.Schema).SingleOrDefault();

                // Deleted values are skipped here, so a row whose values were soft-deleted gets
                // new value objects instead of reviving the old ones.
                var existingSvgVal = existingFormValues?.Where(x => x.RowUid == rowUid && x.ValueName == "svg_val" && !x.Deleted).FirstOrDefault();
                var existingNameVal = existingFormValues?.Where(x => x.RowUid == rowUid && x.ValueName == "name" && !x.Deleted).FirstOrDefault();
                SignatureData.Storage data = ExpandoObjectUtils.GetValueForProperty(dynamicValue, "data");

                // Both signature parts (`svg_val` and `name`) and the update stamp are written in
                // the same transaction.
                project.Edit(tx =>
                {
                    // Creation happens inside the transaction so the new value and its addition to
                    // `FormFile.Values` belong to this edit.
                    if (existingSvgVal == null) existingSvgVal = CreateNewPgFormValue(tx);
                    PgFormValue.SaveValues(tx, existingSvgVal, FormFile, rowUid, "svg_val", schema, data.SvgVal);

                    if (existingNameVal == null) existingNameVal = CreateNewPgFormValue(tx);
                    PgFormValue.SaveValues(tx, existingNameVal, FormFile, rowUid, "name", schema, data.Name);

                    SetUpdatedAtToNow(tx);
                });
            }

            private void SaveRadioAndCheckButtonPgFormValues(dynamic dynamicValue, List<PgFormValue>? existingFormValues, Field fieldLayoutItem)
            {
                string rowUid = (dynamicValue.RowUid as string) ?? Guid.NewGuid().ToString();
                var schema = fieldReport.Form.Schemas.Where(x => x.Schema.SchemaName == fieldLayoutItem.Schema).Select(x => x.Schema).SingleOrDefault();

                object? valueToSave = null;
                // Any other control type leaves the method without saving anything.
                if (fieldLayoutItem.ControlType == ControlType.CheckBoxes || fieldLayoutItem.ControlType == ControlType.RadioButtons)
                {
                    var existingFormValue = existingFormValues?.Where(x => x.RowUid == rowUid && x.ValueName == fieldLayoutItem.ValueName && !x.Deleted).FirstOrDefault();
                    if (fieldLayoutItem.IsArray())
                    {
                        // The stored value is passed only when it is an
                        // `ImmutableHashSet<string>`; otherwise `as` hands `GetArrayVal` null.
                        valueToSave = GetArrayVal(dynamicValue, fieldLayoutItem, existingFormValue?.Value as ImmutableHashSet<string>);
                    }
                    else if (fieldLayoutItem.IsChoice())
                    {
                        valueToSave = GetChoiceValFromExpandoObject(dynamicValue, fieldLayoutItem);
                        // An unselected or unmatched choice returns before any edit, so the
                        // previously stored value is left unchanged rather than cleared.
                        if (string.IsNullOrEmpty(valueToSave as string))
                        {
                            return;
                        }
                    }
                    else if (fieldLayoutItem.IsToggle())
                    {
                        valueToSave = GetToggleValFromExpandoObject(dynamicValue, fieldLayoutItem);
                        // Likewise, an unselected toggle saves nothing and keeps whatever was
                        // stored.
                        if (valueToSave == null)
                        {
                            return;
                        }
                    }

                    project.Edit(tx =>
                    {
                        existingFormValue = existingFormValue ?? CreateNewPgFormValue(tx);
                        PgFormValue.SaveValues(tx, existingFormValue, FormFile, rowUid, fieldLayoutItem.ValueName, schema, valueToSave);
                        SetUpdatedAtToNow(tx);
                    });
                }
            }

            private static double? GetToggleValFromExpandoObject(dynamic dynamicValue, Field fieldLayoutItem)
            {
                Dictionary<string, object> dictForm = ExpandoObjectUtils.AllProperties(dynamicValue);
                // The key is the first property whose name starts with the field's value name. For
                // example, with value name "opt" and properties "opt_a"=true, the key is "opt_a",
                // and that key text picks the toggle value.
                var key = dictForm.FirstOrDefault(x => x.Key.StartsWith(fieldLayoutItem.ValueName)).Key;
                // A key with no entry counts as not selected; the value is cast to bool, so a
                // non-bool entry throws.
                var isSelected = (bool) dictForm.Get(key, () => false);
                if (!isSelected)
                {
                    return null;
                }

                return fieldLayoutItem.GetToggleValForSelectedText(key);
            }

            private static string? GetChoiceValFromExpandoObject(dynamic dynamicValue, Field fieldLayoutItem)
            {
                var dictForm = ExpandoObjectUtils.AllProperties(dynamicValue) as Dictionary<string, object>;
                var key = dictForm.FirstOrDefault(x => x.Key.StartsWith(fieldLayoutItem.ValueName)).Key;
                var isSelected = (bool)dictForm.Get(key, () => false);
                if (!isSelected)
                {
                    return null;
                }

                // The preset is looked up by the full matched key; null when no preset matches.
                return fieldLayoutItem.GetPresetFromDynamicValueName(key as string)?.Value;
            }

            public void DeleteTablePgFormValue(dynamic itemToDelete)
            {
                // Matches by row id across every schema and name, including values already flagged
                // deleted; the query runs lazily when enumerated inside the edit.
                IEnumerable<PgFormValue> valuesToDelete = FormFile.Values.Where(x => x.RowUid == itemToDelete.RowUid);
                project.Edit(tx =>
                {
                    foreach (var pgFormValue in valuesToDelete)
                    {
                        // Each key field is written with its current value through `SetKey` before
                        // the `Deleted` flag is set; the value itself stays in `FormFile.Values`.
                        tx.SetKey<PgFormValue, string>(pgFormValue, x => x.RowUid, pgFormValue.RowUid);
                        tx.SetKey<PgFormValue, string>(pgFormValue, x => x.ValueName, pgFormValue.ValueName);
                        tx.SetKey<PgFormValue, int?>(pgFormValue, x => x.RowRank, pgFormValue.RowRank);
                        tx.SetKey<PgFormValue, PgFormSchema>(pgFormValue, x => x.Schema, pgFormValue.Schema);
                        tx.Set<PgFormValue, bool>(pgFormValue, x => x.Deleted, true);
                    }

                    SetUpdatedAtToNow(tx);
                });
            }

            private PgFormValue CreateNewPgFormValue(ChangeTrackingTransaction tx)
            {
                var newFormValue = tx.Create<PgFormValue>(project);
                // Each new value gets a fresh GUID as its `Uid`.
                tx.Set(newFormValue, x => x.Uid, Guid.NewGuid().ToString());
                // The set is created on first use; because it is immutable, `Add` returns a new
                // set that must be assigned back.
                FormFile.Values ??= ImmutableHashSet.Create<PgFormValue>();
                FormFile.Values = FormFile.Values.Add(newFormValue);
                return newFormValue;
            }

            private static object saveValueLock = new object();
        }
}
