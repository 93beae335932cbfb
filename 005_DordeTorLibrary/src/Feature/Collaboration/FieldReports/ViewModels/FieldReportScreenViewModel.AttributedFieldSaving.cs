/*
 * Handles an edit to an attributed form field. It logs the edit and shallow-copies the value, then
 * waits for the shared singleSemaphore. On a background task it saves the copy as a note or a form
 * value, writes the copied properties back onto the matching cached entry, and releases the
 * semaphore. Finally it asks the view to re-evaluate its actions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using DordeTor.Library.DataModels.PgForms.Layout;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels
{
    public partial class FieldReportScreenViewModel : BaseViewModel, IOnDemandImageDeployerContainer
    {
        #region EventHandlers

        private async void OnAttributedFieldValueChanged<TValue>(object sender, PropertyChangedEventArgs e, KeyValuePair<Field, TValue> item, dynamic valueObject)
        {
            Logger.LogInfo("PGFLog: Waiting for semaphore to save ui inputted value" + ExpandoObjectUtils.ToString(valueObject, ","));
            var valueToSave = ExpandoObjectUtils.ShallowCopy(valueObject); // we use a new object to ensure that the object identity changes so the plugin event runs again 
            // Because every save waits on the same semaphore, concurrent edits are applied one at
            // a time in the order they acquire it.
            await singleSemaphore.WaitAsync();
            Logger.LogInfo("PGFLog: Semaphore ready, saving ui inputted value");
            await Task.Run(() =>
            {
                try
                {
                    // Only a change to the "notes" property goes to SaveNote; every other property
                    // name goes through SavePgFormValueChange.
                    if (e.PropertyName == "notes")
                    {
                        SaveNote(dynamicValue: valueToSave, layoutItem: item.Key);
                    }
                    else
                    {
                        SavePgFormValueChange(dynamicValue: valueToSave, layoutItem: item.Key);
                    }
                    // Finds the cached entry, within the field's schema, that is the object being
                    // saved. If none matches, the result is null.
                    dynamic existingFormValue = DynamicFormValuesBySchema.Get(item.Key.Schema)
                        .FirstOrDefault(b => ReferenceEquals(b, (object)valueObject));
                    // The cached entry stays in ObjectsToPauseChanges only while the saved
                    // properties are copied onto it, and is removed right after.
                    ObjectsToPauseChanges.Add(existingFormValue);
                    foreach (KeyValuePair<string, object> property in ExpandoObjectUtils.AllProperties(valueToSave))
                    {
                        ExpandoObjectUtils.SetProperty(existingFormValue, property.Key, property.Value);
                    }
                    ObjectsToPauseChanges.Remove(existingFormValue);
                    Logger.LogInfo("PGFLog: Releasing semaphore for UI inputted value:" + ExpandoObjectUtils.ToString(existingFormValue, ","));
                }
                finally
                {
                    // Releasing in finally means a save that throws still lets later edits
                    // proceed.
                    singleSemaphore.Release();
                }
            });
            // This runs only after the background save has finished and the semaphore has been
            // released.
            view.EvaluateActions();
        }
        #endregion
    }
}
