/*
 * Turns feet-and-inches or metric text from one of two unit tabs into a Length and a ruler unit,
 * both stored on a Calibration, and reports whether that length is usable. The constructor sets up
 * every reactive pipeline first. Tab and text changes flow into Calibration.ParsedLength, and the
 * view model reads validity and the last valid length back from it. An optional starting length is
 * applied only after this wiring, so it passes through the same pipelines as typed input.
 */
using System;
using System.Globalization;
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Primitives;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using DordeTor.Library.UI;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    public class MeasurementEntryViewModel : BaseViewModel
    {
        /// <summary>
        /// Tab positions compared against HeaderSelectedIndex; any index other than ImperialIndex
        /// is treated as metric.
        /// </summary>
        public const int ImperialIndex = 0;
        public const int MetricIndex = 1;

        [ObservableAsProperty]
        public bool IsImperialUnitsTab { get; private set; }

        [Reactive]
        public int HeaderSelectedIndex { get; set; }

        [Reactive]
        public string FeetMeasurement { get; set; }

        [Reactive]
        public string InchesMeasurement { get; set; }

        [Reactive]
        public bool IsMetricOptionMeters { get; set; }

        [Reactive]
        public string MetricMeasurement { get; set; }

        [Reactive]
        public Calibration Calibration { get; set; }

        [ObservableAsProperty]
        public bool IsValid { get; private set; }

        /// <summary>
        /// Holds the last length that passed validation; an invalid entry leaves the previous value
        /// in place.
        /// </summary>
        [ObservableAsProperty]
        public Length ParsedLength { get; private set; }

        public MeasurementEntryViewModel(Length initialLength = null)
        {
            IsMetricOptionMeters = true;
            Calibration = new Calibration();

            this
                .WhenAnyValue(v => v.HeaderSelectedIndex)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Select(index => index == ImperialIndex)
                .ToPropertyEx(this, vm => vm.IsImperialUnitsTab, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Reparses when the tab, the metric option or any text field changes, and once on
            // subscription, writing the result to Calibration rather than to a property of this
            // class.
            this
                .WhenAnyValue(
                    x => x.IsImperialUnitsTab,
                    x => x.IsMetricOptionMeters,
                    x => x.FeetMeasurement,
                    x => x.InchesMeasurement,
                    x => x.MetricMeasurement)
                .Subscribe(
                    () =>
                    {
                        // Fallback when parsing overflows: the empty catch below keeps this zero
                        // length, which IsLengthValid then rejects.
                        var length = Length.FromInches(0);
                        try
                        {
                            if (IsImperialUnitsTab)
                            {
                                length = Length.FromFeetAndInches(
                                    FeetMeasurement.ParseDecimalNumber(CultureInfo.CurrentUICulture),
                                    null,
                                    InchesMeasurement.ParseDecimalNumber(CultureInfo.CurrentUICulture),
                                    null);
                            }
                            else if (IsMetricOptionMeters)
                            {
                                length = Length.FromMeters(
                                    MetricMeasurement.ParseDecimalNumber(CultureInfo.CurrentUICulture),
                                    0,
                                    0);
                            }
                            else
                            {
                                // The non-meter metric option, which maps to the Centimeter ruler
                                // unit below, passes the number as the second argument of
                                // FromMeters instead of the first.
                                length = Length.FromMeters(
                                    0,
                                    MetricMeasurement.ParseDecimalNumber(CultureInfo.CurrentUICulture),
                                    0);
                            }
                        }
                        catch (OverflowException)
                        {
                        }

                        Calibration.ParsedLength = length;
                    })
                .AddTo(disposables);

            // Keeps the Calibration's ruler unit in step with the tab and metric option, whether
            // or not the text parses.
            this
                .WhenAnyValue(
                    x => x.IsImperialUnitsTab,
                    x => x.IsMetricOptionMeters)
                .Subscribe(
                    () =>
                    {
                        if (IsImperialUnitsTab)
                        {
                            Calibration.RulerCalibrationLengthUnit = RulerCalibrationLengthUnit.Imperial;
                        }
                        else
                        {
                            Calibration.RulerCalibrationLengthUnit = IsMetricOptionMeters ? RulerCalibrationLengthUnit.Meter : RulerCalibrationLengthUnit.Centimeter;
                        }
                    })
                .AddTo(disposables);

            // Where drops invalid lengths, so ParsedLength keeps the last valid one, while IsValid
            // below reports on every new value.
            this
                .WhenAnyValue(x => x.Calibration.ParsedLength)
                .Where(IsLengthValid)
                .ToPropertyEx(this, x => x.ParsedLength, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            this
                .WhenAnyValue(x => x.Calibration.ParsedLength)
                .Select(IsLengthValid)
                .ToPropertyEx(this, x => x.IsValid, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Runs after all subscriptions, so these assignments drive the parsing and unit
            // pipelines the same way user input does.
            if (initialLength != null)
            {
                if (initialLength.BaseUnit.IsMetric())
                {
                    HeaderSelectedIndex = MetricIndex;
                    decimal centimeters = initialLength.TotalMeters;
                    // Lengths under 0.1 m are shown in the smaller unit: 0.05 m becomes 5 with the
                    // meters option off, while 1.5 m stays 1.5 with it on.
                    if (centimeters < 0.1M)
                    {
                        // Let's use the smaller units to get more precision
                        centimeters = centimeters * 100M / 1.00M;
                        IsMetricOptionMeters = false;
                    }
                    else
                    {
                        IsMetricOptionMeters = true;
                    }

                    MetricMeasurement = centimeters.ToString(CultureInfo.CurrentUICulture);
                }
                else
                {
                    // Imperial lengths fill both text fields from the Feet and Inches parts of the
                    // Length.
                    HeaderSelectedIndex = ImperialIndex;
                    FeetMeasurement = initialLength.Feet.ToString(CultureInfo.CurrentUICulture);
                    InchesMeasurement = initialLength.Inches.ToString(CultureInfo.CurrentUICulture);
                }
            }
        }

        private static bool IsLengthValid(Length length)
        {
            // Round-trips through the display string, so a nonzero length that shows as zero after
            // formatting still counts as invalid; null is invalid too.
            return length != null && !Length.Parse(length.DisplayString().ToString(), null).IsZero;
        }
    }
}
