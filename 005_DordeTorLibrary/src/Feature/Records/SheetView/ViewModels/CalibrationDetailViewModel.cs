/*
 * Builds the detail drawer for a ruler calibration. It seeds a measurement entry from the
 * annotation's size and attaches a layers panel. It also holds a command that writes the parsed
 * length back as the new size inside one project edit and fires the entity-edited event with that
 * same transaction. Typing is debounced, so saving waits until input pauses.
 */
using System.Reactive.Linq;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.ViewModels;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    public class CalibrationDetailViewModel : AnnotationDetailDrawerViewModelBase
    {
        public MeasurementEntryViewModel Measurement { get; }
        public LayersViewModel Layers { get; }
        public ReactiveCommand<System.Reactive.Unit,System.Reactive.Unit> SaveCalibration { get; }

        public CalibrationDetailViewModel(
            RulerCalibration annotation,
            DordeTorEvents events,
            ApplicationArea area,
            CreateLayer createLayer) : base(annotation, area)
        {
            AutoOpenDetailDrawer = true;
            Measurement = new MeasurementEntryViewModel(annotation.Size);
            // Created before the subscription below, because that subscription invokes this
            // command.
            SaveCalibration = ReactiveCommandEx.Create(() =>
            {
                annotation.Project.Edit(tx =>
                {
                    tx.Set(annotation, x => x.Size, Measurement.ParsedLength);
                    events.EntityEdited.Fire(annotation, Area, tx);
                });
            });

            // WhenAnyValue also emits the current length on subscribe, so one save follows the
            // debounce even before any typing.
            this.WhenAnyValue(x => x.Measurement.ParsedLength)
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .SafeInvokeCommand(SaveCalibration)
                .AddTo(disposables);
            Title = $"{DordeTor.Localization.Resources.Calibration} {DordeTor.Localization.Resources.Markup}";
            Layers = new LayersViewModel(annotation, events, createLayer, area);
        }
    }
}
