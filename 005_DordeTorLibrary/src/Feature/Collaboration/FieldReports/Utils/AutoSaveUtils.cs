/*
 * Autosaves a view-model string property into a project data object. Edits wait until typing goes
 * idle, or are flushed at once when focus is lost. They are written inside a project edit
 * transaction only when the value differs from the stored one and fits the length limit. The
 * subscription lasts until the supplied CompositeDisposable is disposed.
 */
using System;
using System.Linq.Expressions;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.Utils
{
    public static class AutoSaveUtils
    {
        /// <summary>
        /// Overload for a fixed data object; it wraps the object in a lambda and delegates to the
        /// getter-based overload.
        /// </summary>
        public static void SaveString<TViewModel, TDataModel>(
            Project                                      project,
            TViewModel                                   viewModel,
            TDataModel                                   dataModel,
            Expression<Func<TViewModel, string>>         viewModelProperty,
            IObservable<System.Reactive.Unit>            lostFocus,
            Expression<Func<TDataModel, string>>         dataModelProperty,
            int                                          maxLength,
            CompositeDisposable                          disposable,
            Action<ChangeTrackingTransaction> afterSaveScheduledCallback = null)
            where TViewModel : BaseViewModel
            where TDataModel : ProjectObject =>
            SaveString(project, viewModel, () => dataModel, viewModelProperty, lostFocus, dataModelProperty, maxLength, disposable, afterSaveScheduledCallback);

        /// <summary>
        /// Takes a getter so the target object is read afresh at every save, which lets it change
        /// or become null while the subscription lives; a null target skips the save.
        /// </summary>
        public static void SaveString<TViewModel, TDataModel>(
            Project                                  project,
            TViewModel                               viewModel,
            Func<TDataModel>                         getDataModel,
            Expression<Func<TViewModel, String>>     viewModelProperty,
            IObservable<System.Reactive.Unit>        lostFocus,
            Expression<Func<TDataModel, String>>     dataModelProperty,
            int                                      maxLength,
            CompositeDisposable                      disposable,
            Action<ChangeTrackingTransaction>        afterSaveScheduledCallback = null)
            where TViewModel : BaseViewModel
            where TDataModel : ProjectObject
        {
            var getViewModelProperty = viewModelProperty.Compile();
            var getDataModelPropertyRaw = dataModelProperty.Compile();
            // Treats a null stored value as empty, so an empty view-model value against a null
            // field writes nothing.
            string getDataModelProperty(TDataModel dataModel) => getDataModelPropertyRaw(dataModel) ?? "";

            // Nulls are filtered before throttling. Throttle emits on a timer, so values move to
            // the main scheduler before the merge. Focus-loss signals stay on the thread that
            // raises them, and they read the current value with null mapped to empty.
            viewModel.WhenChanged(viewModelProperty)
                     .Where(x => x != null)
                     .Throttle(Constants.SaveWhenIdleTimeout)
                     .ObserveOn(RxApp.MainThreadScheduler)
                     .ToUnit()
                     .Merge(lostFocus)
                     .Select(_ => getViewModelProperty(viewModel) ?? "")
                     .Where(vmPropertyValue => getDataModel() != null && vmPropertyValue != getDataModelProperty(getDataModel()))
                     .Where(vmPropertyValue => vmPropertyValue.Length <= maxLength)
                     .Subscribe(vmPropertyValue => project.Edit(tx =>
                     {
                         // The callback receives the same transaction after the set is recorded,
                         // so it can add further changes to it.
                         tx.Set(getDataModel(), dataModelProperty, vmPropertyValue);

                         afterSaveScheduledCallback?.Invoke(tx);
                     }))
                     .AddTo(disposable);
        }
    }
}
