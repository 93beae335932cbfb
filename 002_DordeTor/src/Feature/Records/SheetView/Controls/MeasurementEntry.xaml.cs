/*
 * Code-behind for a measurement input control that keeps its tabs, unit combo box and text boxes
 * in step with a MeasurementEntryViewModel. All bindings are made when the view is activated, and
 * most are added to that activation's disposables. Tab and combo box selections are pushed to the
 * view model through event observables and pulled back through one-way bindings, so each pair acts
 * as a two-way link.
 */
namespace DordeTor.Feature.Records.SheetView.Controls
{
    using System;
    using System.Reactive.Linq;
    using System.Windows.Controls;

    using DordeTor.Library.Feature.Records.SheetView.ViewModels;
    using DordeTor.Utils.Extensions;
    using DordeTor.Windows;

    using ReactiveUI;

    /// <summary>
    /// Non-generic base for the XAML partial class, since a XAML root element cannot name a generic
    /// type.
    /// </summary>
    public class MeasurementEntryBase : ViewForUserControl<MeasurementEntryViewModel, MeasurementEntry>
    {
    }

    public partial class MeasurementEntry : MeasurementEntryBase
    {
        /// <summary>
        /// Positions of the meters and centimeters items in the metric combo box.
        /// </summary>
        private const int MetersIndex = 0;

        private const int CentimetersIndex = 1;

        public MeasurementEntry()
        {
            this.InitializeComponent();

            this.WhenActivated(
                disposables =>
                    {
                        // Each tab change writes the new SelectedIndex to the view model.
                        Observable.FromEventPattern<SelectionChangedEventHandler, SelectionChangedEventArgs>(
                                handler => this.headerTabs.SelectionChanged += handler,
                                handler => this.headerTabs.SelectionChanged -= handler)
                            .Select(_ => this.headerTabs.SelectedIndex)
                            .BindTo(this, x => x.ViewModel.HeaderSelectedIndex)
                            .AddTo(disposables);

                        // When the selected tab changes, places the caret after the last character
                        // of the matching text box: index 0 picks the feet box, and any other
                        // index picks the metric box.
                        this.ViewModel
                            .WhenAnyValue(vm => vm.HeaderSelectedIndex)
                            .Subscribe(
                                index =>
                                    {
                                        var textBox = index == 0 ? this.feetTextBox : this.metricTextBox;
                                        textBox.CaretIndex = int.MaxValue;
                                    })
                            .AddTo(disposables);

                        this.OneWayBind(
                                this.ViewModel,
                                vm => vm.HeaderSelectedIndex,
                                v => v.headerTabs.SelectedIndex)
                            .AddTo(disposables);

                        // Maps the combo box selection to a bool: index 0 means meters, and any
                        // other index counts as centimeters.
                        Observable.FromEventPattern<SelectionChangedEventHandler, SelectionChangedEventArgs>(
                                handler => this.metricComboBox.OnSelectedItemChanged += handler,
                                handler => this.metricComboBox.OnSelectedItemChanged -= handler)
                            .Select(_ => this.metricComboBox.SelectedIndex == MeasurementEntry.MetersIndex)
                            .BindTo(this, x => x.ViewModel.IsMetricOptionMeters)
                            .AddTo(disposables);

                        // Converts back the other way: true selects index 0 and false selects
                        // index 1.
                        this.OneWayBind(
                            this.ViewModel,
                            vm => vm.IsMetricOptionMeters,
                            v => v.metricComboBox.SelectedIndex,
                            meters => meters ? MeasurementEntry.MetersIndex : MeasurementEntry.CentimetersIndex);

                        // Now, for actual input
                        this.Bind(this.ViewModel, vm => vm.FeetMeasurement, v => v.feetTextBox.Text)
                            .AddTo(disposables);

                        this.Bind(this.ViewModel, vm => vm.InchesMeasurement, v => v.inchesTextBox.Text)
                            .AddTo(disposables);

                        this.Bind(this.ViewModel, vm => vm.MetricMeasurement, v => v.metricTextBox.Text)
                            .AddTo(disposables);
                    });
        }
    }
}
