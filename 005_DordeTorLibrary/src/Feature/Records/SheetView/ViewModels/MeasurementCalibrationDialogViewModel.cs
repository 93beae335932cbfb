/*
 * Shows a dialog around a MeasurementEntryViewModel for calibrating a sheet's measurements, with
 * its primary button tied to the entry's validity.
 */
namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    using System.Reactive;
    using DordeTor.Library.DataModels;
    using DordeTor.Localization;
    using DordeTor.Utils;
    using DordeTor.Utils.Dialogs;
    using ReactiveUI;

    /// <summary>
    /// Allows a user to calibrate measurements for a given sheet.
    /// </summary>
    public class MeasurementCalibrationDialogViewModel : DialogViewModelBase
    {
        public MeasurementEntryViewModel Measurement { get; }

        public MeasurementCalibrationDialogViewModel(
            MeasurementEntryViewModel measurement)
            : base("")
        {
            this.Measurement = measurement;

            // WhenAnyValue follows the Measurement.IsValid path, so the primary button turns on
            // and off as the entry becomes valid or invalid.
            this.PrimaryCommand = ReactiveCommandEx.Create(
                this.WhenAnyValue(x => x.Measurement.IsValid));
        }
    }
}
