/*
 * Watches every value object in the given form fields for property changes and forwards the
 * relevant ones to OnAttributedFieldValueChanged. Changes to Error are handled separately: they
 * raise or clear the calculation-error event and go no further. Notifications from objects whose
 * RowUid matches an entry in ObjectsToPauseChanges are dropped before they reach the handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using Field = DordeTor.Library.DataModels.PgForms.Layout.Field;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels
{
	public partial class FieldReportScreenViewModel
	{
		private void subscribeToFieldValueChanges(IEnumerable<KeyValuePair<Field, ObservableCollectionEx<object>>> fieldValues)
		{
			foreach (var item in fieldValues)
			{
				foreach (var valueObject in item.Value)
				{
					async void observeObjEvents(PropertyChangedEventArgs e)
					{
						if (e.PropertyName == nameof(ICalculatedRowViewModel.Error))
						{
							if (!string.IsNullOrEmpty(((ModelHasErrorsBase) valueObject).Error))
							{
								this.events.CaptureCalculationError.Fire(true);
							}
							else
							{
								// After an error clears, this waits 500 ms and then fires false
								// only if every selectable row in the same field passes
								// hasNoErrors.
								await Task.Delay(500);
								if (item.Value.OfType<SelectableRowViewModel>().All(x => this.hasNoErrors(x.Error)))
								{
									this.events.CaptureCalculationError.Fire(false);
								}
							}

							// Error changes stop here and never reach
							// OnAttributedFieldValueChanged.
							return;
						}

						// Selectable rows pass on only IsSelected changes, while other objects
						// pass on any property.
						if (valueObject is SelectableRowViewModel && e.PropertyName != nameof(SelectableRowViewModel.IsSelected)) return;

						if (valueObject is SelectableRowViewModel calc && calc.CurrentValue is CalculatedEditableFieldValueViewModel)
						{
							await Task.Delay(100);
						}
						if (valueObject is ICalculatedRowViewModel calcRow && calcRow.CalculatedValues.Any())
						{
							// The delays run concurrently, so the wait is about 100 ms however
							// many values match, and none when no value matches.
							await Task.WhenAll(calcRow.CalculatedValues
								.Where(x => x.CurrentValue is CalculatedEditableFieldValueViewModel)
								.Select(x => Task.Delay(100)));
						}

						OnAttributedFieldValueChanged(valueObject, e, item, valueObject);
					}

					// RowUid is read dynamically, so each value object and each paused object must
					// expose it at runtime.
					ExpandoObjectUtils.PropertyChanged(valueObject)
						.Where(x => !ObjectsToPauseChanges.Any(pausedObject => ((dynamic) valueObject).RowUid == ((dynamic) pausedObject).RowUid))
						.Subscribe(args => observeObjEvents(args.EventArgs));
				}
			}
		}
	}
}
