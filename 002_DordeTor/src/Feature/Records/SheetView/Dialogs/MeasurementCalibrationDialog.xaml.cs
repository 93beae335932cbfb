/*
 * Shows a dialog in which the user enters a known measurement to calibrate the sheet. A nested
 * measurement entry control collects the value. Its view model is created empty and pushed into
 * the control through a binding for as long as the dialog is active.
 */
using ReactiveUI;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Primitives;
using DordeTor.Ui.Dialogs;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using Button = DordeTor.Ui.Button;

using TextBox = System.Windows.Controls.TextBox;
using DordeTor.Ui.Utils;

namespace DordeTor.Feature.Records.SheetView.Dialogs
{
    public partial class MeasurementCalibrationDialog : MeasurementCalibrationDialogBase
    {
        public MeasurementCalibrationDialog()
        {
            InitializeComponent();

            // The feet box of the nested entry control gets focus before any view model is
            // assigned, so typing can start at once.
            measurementEntry.feetTextBox.FullFocus();

            // The entry view model starts from null, so there is no measurement until the user
            // types one.
            ViewModel = new MeasurementCalibrationDialogViewModel(new MeasurementEntryViewModel(null))
            {
                Title = Localization.Resources.CalibrationDialogTitle,
                Caption = Localization.Resources.CalibrationDialogCaption,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Localization.Resources.Save
            };

            // The binding is made on activation and disposed on deactivation, so the nested
            // control only follows Measurement while the dialog is shown.
            this.WhenActivated(disposables =>
            {
                this.OneWayBind(ViewModel, vm => vm.Measurement, v => v.measurementEntry.ViewModel)
                    .AddTo(disposables);
            });
        }
    }

    public class MeasurementCalibrationDialogBase : ViewForDialog<MeasurementCalibrationDialogViewModel, MeasurementCalibrationDialog>
    {
    }
}
