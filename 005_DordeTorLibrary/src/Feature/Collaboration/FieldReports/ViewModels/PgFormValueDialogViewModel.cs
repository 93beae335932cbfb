/*
 * Drives a dialog that adds or edits one row of a form table, where each row is a dynamic object.
 * The constructor either builds a blank row from the column metadata or edits a copy of an
 * existing row. It also wires the primary button to SaveRow, gated by CanSave. On save, the edited
 * row replaces the list entry with the same RowUid, or is added to the list. When a row is added,
 * any trailing total row is kept last.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Linq;
using System.Reactive.Linq;
using DordeTor.Library.DataModels.PgForms.Layout;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    public class PgFormValueDialogViewModel : DialogViewModelBase
    {
        private readonly ObservableCollectionEx<dynamic> currentValues;
        private readonly bool isNew;
        private readonly dynamic preChangeValue;

        [Reactive, SuppressMessage("ReSharper", "UnusedMember.Global")]
        public bool CanSave { get; set; } // used in SaveCommands canExecute

        [SuppressMessage("ReSharper", "CollectionNeverQueried.Global", Justification = "Data Binding")]
        public dynamic FormValueBeingEdited { get; }

        public PgFormValueDialogViewModel(ObservableCollectionEx<dynamic> currentValues, List<Column> columnsMetadata, string addItemText, dynamic existingValue = null)
            : base("")
        {
            Argument.NotNull(currentValues, nameof(currentValues));

            // A null existingValue means add mode, which also picks the primary button text below.
            isNew = existingValue == null;
            this.currentValues = currentValues;

            if (existingValue == null)
            {
                // Takes the first object the helper returns, or null if it returns none.
                FormValueBeingEdited = ExpandoObjectUtils.CreateOrUpdateFormValueExpandoObject(columnsMetadata).FirstOrDefault();
            }
            else
            {
                // Edits go to the value from ShallowCopy rather than to existingValue itself, so
                // cancelling leaves the list entry as it was.
                FormValueBeingEdited = ExpandoObjectUtils.ShallowCopy(existingValue);
                preChangeValue = existingValue;
            }

            Title = addItemText;
            ButtonMode = DialogButtonMode.OneButton | DialogButtonMode.TwoButtons;
            PrimaryButtonText = isNew
                ? addItemText
                : Resources.Save;
            SecondaryButtonText = Resources.Cancel;
            // Nothing in this class sets CanSave, so the primary command stays disabled until
            // something outside sets it.
            PrimaryCommand = ReactiveCommandEx.Create(this.WhenAnyValue(x => x.CanSave), SaveRow);
        }

        private void SaveRow()
        {
            if (!isNew)
            {
                // Rows match on their RowUid strings, so two rows that both lack one (null ==
                // null) also match.
                int index = currentValues.IndexOf(x =>
                {
                    string rowUid = ExpandoObjectUtils.GetValueForProperty(x, "RowUid") as string;
                    return rowUid == ExpandoObjectUtils.GetValueForProperty(FormValueBeingEdited, "RowUid") as string;
                });
                // The original row is no longer in the list, so the edit is added as a new row
                // instead.
                if (index == -1)
                {
                    AddNewRow();
                }
                else
                {
                    currentValues[index] = FormValueBeingEdited;
                }
            }
            else
            {
                AddNewRow();
            }
        }

        private void AddNewRow()
        {
            // Convert.ToBoolean turns a missing flag or an empty list into false. Example: [A, B,
            // Total] gets the new row at index 2, giving [A, B, New, Total].
            if (Convert.ToBoolean(ExpandoObjectUtils.GetValueForProperty(currentValues.LastOrDefault() as ExpandoObject, FieldReportScreenViewModel.RowIsTotalPropertyName)))
            {
                currentValues.Insert(currentValues.Count - 1, FormValueBeingEdited);
            }
            else
            {
                currentValues.Add(FormValueBeingEdited);
            }
        }
    }
}
