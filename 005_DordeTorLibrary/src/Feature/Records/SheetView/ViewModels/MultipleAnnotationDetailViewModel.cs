/*
 * Summarizes a selection of several annotations for a detail drawer. It produces a count per
 * annotation kind, a pluralized label for each count, a breakdown by color, and measurement rows
 * with totals. Every derived property is an observable pipeline off the base class's Annotations,
 * so replacing that collection recomputes all of them, and each Text property in turn follows its
 * Count property. One subscription builds the Lengths and Areas arrays, and the commands hand off
 * to delegates supplied by the caller.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetFinder;
using DordeTor.Library.Primitives;
using DordeTor.Library.Reports;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Color;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
  using Resources = DordeTor.Localization.Resources;
  public class MultipleAnnotationDetailViewModel : AnnotationDetailDrawerViewModelBase
  {
    [ObservableAsProperty]
    public int CloudAnnotationsCount { get; }

    [ObservableAsProperty]
    public string CloudAnnotationsText { get; }

    [ObservableAsProperty]
    public int ArrowAnnotationsCount { get; }

    [ObservableAsProperty]
    public string ArrowAnnotationsText { get; }

    [ObservableAsProperty]
    public int PenAnnotationsCount { get; }

    [ObservableAsProperty]
    public string PenAnnotationsText { get; }

    [ObservableAsProperty]
    public int HighlighterAnnotationsCount { get; }

    [ObservableAsProperty]
    public string HighlighterAnnotationsText { get; }

    [ObservableAsProperty]
    public int TextAnnotationsCount { get; }

    [ObservableAsProperty]
    public string TextAnnotationsText { get; }

    [ObservableAsProperty]
    public int ShapeAnnotationsCount { get; }

    [ObservableAsProperty]
    public string ShapeAnnotationsText { get; }

    [ObservableAsProperty]
    public int HyperlinkAnnotationsCount { get; }

    [ObservableAsProperty]
    public string HyperlinkAnnotationsText { get; }

    [ObservableAsProperty]
    public int StampAnnotationsCount { get; }

    [ObservableAsProperty]
    public string StampAnnotationsText { get; }

    [ObservableAsProperty]
    public int PhotoAnnotationsCount { get; }

    [ObservableAsProperty]
    public string PhotoAnnotationsText { get; }

    [ObservableAsProperty]
    public int CalibrationAnnotationsCount { get; }

    [ObservableAsProperty]
    public string CalibrationAnnotationsText { get; }

    /// <summary>
    /// True when the selection mixes measurement annotations with non-measurement annotations.
    /// </summary>
    [ObservableAsProperty]
    public bool MeasurementSeparatorVisibility { get; }

    [ObservableAsProperty]
    public int MeasurementAnnotationsCount { get; }

    [ObservableAsProperty]
    public string MeasurementAnnotationsText { get; }

    /// <summary>
    /// True only when there are area rows and also length rows, so the two groups can be divided.
    /// </summary>
    [ObservableAsProperty]
    public bool AreaSeparatorVisibility { get; }

    /// <summary>
    /// True when more than one stamp allows editing through its punch; a single editable stamp is
    /// not enough.
    /// </summary>
    [ObservableAsProperty]
    public bool CanMultiEditTasks { get; }

    /// <summary>
    /// One entry per distinct annotation color, carrying how many selected annotations have that
    /// color.
    /// </summary>
    [ObservableAsProperty]
    public IEnumerable<FilterModel> AnnotationColors { get; }

    /// <summary>
    /// Filled by the measurement subscription in the constructor; when the group holds more than
    /// one row, total rows are appended under the total title.
    /// </summary>
    [Reactive]
    public MeasurementRow[] Lengths { get; set; }

    [Reactive]
    public MeasurementRow[] Areas { get; set; }

    public ReactiveCommand<Unit, Unit> OpenMultiEdit { get; }
    public ReactiveCommand<Unit, Unit> OpenTaskReportWizard { get; }
    public ReactiveCommand<Unit, Unit> OpenPhotoReportWizard { get; }

    public MultipleAnnotationDetailViewModel(
      Action openTaskMultiEditDrawer,
      Func<ReportType, Task> openReportWizard,
      ImmutableArray<Annotation> annotations) : base(annotations)
    {
      // The drawer shows none of the share, optional or overflow buttons and opens on its own.
      ShowShareButton = false;
      ShowOptionalButton = false;
      ShowOverflowButton = false;
      AutoOpenDetailDrawer = true;

      // Each command only invokes the matching delegate passed in by the caller.
      OpenMultiEdit = ReactiveCommandEx.Create(() => openTaskMultiEditDrawer.Invoke());
      // The Func is wrapped in an Action, so the Task it returns is dropped and the command
      // completes once the call returns, not when the wizard finishes.
      OpenTaskReportWizard = ReactiveCommandEx.Create(new Action(() => openReportWizard.Invoke(ReportType.Tasks)));
      OpenPhotoReportWizard = ReactiveCommandEx.Create(new Action(() => openReportWizard.Invoke(ReportType.Photos)));

      // Grouping by Color gives one FilterModel per color, named through ColorConstants, with
      // filter and processor left null. For example, three red and one blue annotation give two
      // entries with counts 3 and 1. Every pipeline is added to the base class's disposables, so
      // its subscription lives as long as that collection.
      this.WhenAnyValue(x => x.Annotations)
        .Select(x => x.GroupBy(y => y.Color).Select(y => new FilterModel(
                 name: ColorConstants.GetNameFromColor(y.Key),
                 value: y.Key,
                 filterType: SheetFilterTypes.Annotation,
                 filter: null,
                 processor: null,
                 count: y.Count())))
        .ToPropertyEx(this, x => x.AnnotationColors)
        .AddTo(disposables);

      // A Link also passes OfType<Shape>, so links are excluded here. Measurements are not
      // excluded, unlike in the generic shape count below.
      this.WhenAnyValue(x => x.Annotations)
        .Select(x => x.OfType<Shape>().Count(y => !(y is Link) && y.ShapeType == ShapeType.Cloud))
        .ToPropertyEx(this, x => x.CloudAnnotationsCount)
        .AddTo(disposables);

      // WhenAnyValue emits the current count first, so the label is set from the start, including
      // for zero.
      this.WhenAnyValue(x => x.CloudAnnotationsCount)
        .Select(x => PluralLists.CloudPluralForms.ToCountAndObject(x))
        .ToPropertyEx(this, x => x.CloudAnnotationsText)
        .AddTo(disposables);

      this.WhenAnyValue(x => x.Annotations)
        .Select(x => x.OfType<Line>().Count(y => y.LineType == LineType.Arrow))
        .ToPropertyEx(this, x => x.ArrowAnnotationsCount)
        .AddTo(disposables);

      this.WhenAnyValue(x => x.ArrowAnnotationsCount)
        .Select(x => PluralLists.ArrowPluralForms.ToCountAndObject(x))
        .ToPropertyEx(this, x => x.ArrowAnnotationsText)
        .AddTo(disposables);

      this.WhenAnyValue(x => x.Annotations)
        .Select(x => x.OfType<Pen>().Count(y => y.PenType == PenType.Pen))
        .ToPropertyEx(this, x => x.PenAnnotationsCount)
        .AddTo(disposables);

      this.WhenAnyValue(x => x.PenAnnotationsCount)
        .Select(x => PluralLists.PenLinePluralForms.ToCountAndObject(x))
        .ToPropertyEx(this, x => x.PenAnnotationsText)
        .AddTo(disposables);

      this.WhenAnyValue(x => x.Annotations)
        .Select(x => x.OfType<Pen>().Count(y => y.PenType == PenType.Highlight))
        .ToPropertyEx(this, x => x.HighlighterAnnotationsCount)
        .AddTo(disposables);

      this.WhenAnyValue(x => x.HighlighterAnnotationsCount)
        .Select(x => PluralLists.HightlighterLinePluralForms.ToCountAndObject(x))
        .ToPropertyEx(this, x => x.HighlighterAnnotationsText)
        .AddTo(disposables);

      // Every Text annotation counts, with no subtype filter.
      this.WhenAnyValue(x => x.Annotations)
        .Select(x => x.OfType<Text>().Count())
        .ToPropertyEx(this, x => x.TextAnnotationsCount)
        .AddTo(disposables);

      this.WhenAnyValue(x => x.TextAnnotationsCount)
        .Select(x => PluralLists.TextMarkupPluralForms.ToCountAndObject(x))
        .ToPropertyEx(this, x => x.TextAnnotationsText)
        .AddTo(disposables);

      // Generic shapes are any Shape that is not a Link, not a measurement and not a cloud, so
      // this count never overlaps the cloud count.
      this.WhenAnyValue(x => x.Annotations)
        .Select(x => x.OfType<Shape>().Count(y => !(y is Link) && !y.IsMeasurement && !(y.ShapeType == ShapeType.Cloud)))
        .ToPropertyEx(this, x => x.ShapeAnnotationsCount)
        .AddTo(disposables);

      this.WhenAnyValue(x => x.ShapeAnnotationsCount)
        .Select(x => PluralLists.ShapePluralForms.ToCountAndObject(x))
        .ToPropertyEx(this, x => x.ShapeAnnotationsText)
        .AddTo(disposables);

      this.WhenAnyValue(x => x.Annotations)
        .Select(x => x.OfType<Link>().Count())
        .ToPropertyEx(this, x => x.HyperlinkAnnotationsCount)
        .AddTo(disposables);

      this.WhenAnyValue(x => x.HyperlinkAnnotationsCount)
        .Select(x => PluralLists.HyperlinkPluralForms.ToCountAndObject(x))
        .ToPropertyEx(this, x => x.HyperlinkAnnotationsText)
        .AddTo(disposables);

      this.WhenAnyValue(x => x.Annotations)
        .Select(x => x.OfType<Stamp>().Count())
        .ToPropertyEx(this, x => x.StampAnnotationsCount)
        .AddTo(disposables);

      // Stamps are labeled with the task plural forms.
      this.WhenAnyValue(x => x.StampAnnotationsCount)
        .Select(x => PluralLists.TaskPluralForms.ToCountAndObject(x))
        .ToPropertyEx(this, x => x.StampAnnotationsText)
        .AddTo(disposables);

      this.WhenAnyValue(x => x.Annotations)
        .Select(x => x.OfType<Photos>().Count())
        .ToPropertyEx(this, x => x.PhotoAnnotationsCount)
        .AddTo(disposables);

      this.WhenAnyValue(x => x.PhotoAnnotationsCount)
        .Select(x => PluralLists.CameraMarkupPluralForms.ToCountAndObject(x))
        .ToPropertyEx(this, x => x.PhotoAnnotationsText)
        .AddTo(disposables);

      this.WhenAnyValue(x => x.Annotations)
        .Select(x => x.OfType<RulerCalibration>().Count())
        .ToPropertyEx(this, x => x.CalibrationAnnotationsCount)
        .AddTo(disposables);

      this.WhenAnyValue(x => x.CalibrationAnnotationsCount)
        .Select(x => PluralLists.CalibrationPluralForms.ToCountAndObject(x))
        .ToPropertyEx(this, x => x.CalibrationAnnotationsText)
        .AddTo(disposables);

      // Each annotation maps to true unless it is a MeasurementAnnotation with IsMeasurement set,
      // so two distinct values mean both kinds are present. For example, two measurements and one
      // pen give {false, true}, count 2; three pens give {true}, count 1.
      this.WhenAnyValue(x => x.Annotations)
        .Select(x => x.Select(y => !((y as MeasurementAnnotation)?.IsMeasurement ?? false)).Distinct().Count() == 2)
        .ToPropertyEx(this, x => x.MeasurementSeparatorVisibility)
        .AddTo(disposables);

      // Requires non-empty Areas and non-empty Lengths; for example, one area row with no length
      // rows gives false.
      this.WhenAnyValue(x => x.Areas)
        .Select(x => x is object && x.Length > 0 && Lengths.Length > 0)
        .ToPropertyEx(this, x => x.AreaSeparatorVisibility)
        .AddTo(disposables);

      // RulerCalibration instances have their own count above, so they are left out of the
      // measurement count.
      this.WhenAnyValue(x => x.Annotations)
        .Select(x => x.OfType<MeasurementAnnotation>().Count(y => y.IsMeasurement && !(y is RulerCalibration)))
        .ToPropertyEx(this, x => x.MeasurementAnnotationsCount)
        .AddTo(disposables);

      this.WhenAnyValue(x => x.MeasurementAnnotationsCount)
        .Select(x => PluralLists.MeasurementPluralForms.ToCountAndObject(x))
        .ToPropertyEx(this, x => x.MeasurementAnnotationsText)
        .AddTo(disposables);

      // A stamp whose Punch is null counts as not editable.
      this.WhenAnyValue(x => x.Annotations)
        .Select(x => x.OfType<Stamp>().Count(stamp => stamp.Punch?.IsActionAllowed(PunchActions.Edit) ?? false) > 1)
        .ToPropertyEx(this, x => x.CanMultiEditTasks)
        .AddTo(disposables);

      this.WhenAnyValue(x => x.Annotations)
        .Subscribe(currentAnnotations =>
        {
          // Only annotations flagged as measurements that have a computed DerivedSize take part,
          // and calibrations are skipped.
          var measurements = currentAnnotations.OfType<MeasurementAnnotation>()
            .Where(x => x.IsMeasurement && !(x is RulerCalibration) && x.DerivedSize != null)
            .ToImmutableArray();

          // With no such measurements nothing is assigned, so Lengths and Areas keep whatever they
          // held before.
          if (measurements.Any())
          {
            var lengths = new List<MeasurementRow>();
            var areas = new List<MeasurementRow>();

            var totalLengthInches = 0m;
            var totalAreaSquareInches = 0m;
            // Stays null until a measurement decides the unit system, with false meaning imperial
            // totals and true meaning metric. The first length or area that sets it fixes the
            // system for the rest of the loop.
            var metricTotals = (bool?)null;

            foreach (var measurement in measurements)
            {
              // The unit of the display value, not BaseUnit, decides whether the row goes to
              // lengths or areas.
              var measurementValue = measurement.DerivedSize.DisplayString();
              if (measurementValue.Unit.IsLinear())
              {
                lengths.Add(new MeasurementRow
                {
                  Measurement = measurementValue.ToString(),
                  Unit = measurementValue.Unit,
                  Group = Resources.RulerDetailDrawerLengthTitle,
                });

                // An imperial length joins the total only while the system is undecided or already
                // imperial. For example, take 10 in, then 2 m, then 5 in: the first sets false,
                // the 2 m row is listed but skipped by both branches, and the total becomes 15
                // inches.
                if (measurementValue.Unit.IsImperial() && metricTotals != true)
                {
                  metricTotals = false;

                  // If reading or adding the value overflows, this measurement is left out of the
                  // total and the loop continues.
                  try
                  {
                    totalLengthInches += ((Length)measurement.DerivedSize).TotalInches;
                  }
                  catch (OverflowException)
                  {
                  }
                }
                else if (measurementValue.Unit.IsMetric() && (metricTotals ?? true))
                {
                  metricTotals = true;

                  try
                  {
                    // In metric mode totalLengthInches holds meters, which matches the
                    // Length.FromMeters call below.
                    totalLengthInches += ((Length)measurement.DerivedSize).TotalMeters;
                  }
                  catch (OverflowException)
                  {
                  }
                }
              }
              else
              {
                areas.Add(new MeasurementRow
                {
                  Measurement = measurementValue.ToString(),
                  Unit = measurementValue.Unit,
                  Group = Resources.RulerDetailDrawerAreaTitle,
                });

                try
                {
                  // An area decides the system only if no earlier measurement has. As with
                  // lengths, only an area of the decided system joins the total; the others are
                  // listed but not summed.
                  metricTotals = metricTotals ?? measurementValue.Unit.IsMetric();
                  // metricTotals has just been set if it was null, so this compares against the
                  // decided system.
                  if (measurementValue.Unit.IsMetric() == metricTotals)
                  {
                    totalAreaSquareInches += ((Area)measurement.DerivedSize).Value;
                  }
                }
                catch (OverflowException)
                {
                }
              }
            }

            Length lengthTotals;
            Area areaTotals;

            // The totals take the decided system's units: inches and square inches for imperial,
            // meters and square meters for metric.
            if (!metricTotals.Value)
            {
              lengthTotals = Length.FromInches(totalLengthInches);
              areaTotals = new Area(MeasurementUnit.SquareInch, totalAreaSquareInches);
            }
            else
            {
              lengthTotals = Length.FromMeters(totalLengthInches);
              areaTotals = new Area(MeasurementUnit.SquareMeter, totalAreaSquareInches);
            }

            // For each distinct base unit among the measurements, a linear unit can append a
            // length total row and an area unit an area total row. This happens only when that
            // total is positive and its group already has more than one row. For example, two
            // length measurements sharing one base unit give two rows plus one total row, while a
            // single length gets no total.
            foreach (var u in measurements.Select(x => x.DerivedSize.BaseUnit).Distinct())
            {
              if (totalLengthInches > 0 && lengths.Count > 1 && u.IsLinear())
              {
                lengths.Add(new MeasurementRow
                {
                  Measurement = lengthTotals.DisplayString().ToString(),
                  Unit = lengthTotals.BaseUnit,
                  Group = Resources.RulerDetailDrawerTotalTitle
                });
              }

              if (totalAreaSquareInches > 0 && areas.Count > 1 && u.IsArea())
              {
                areas.Add(new MeasurementRow
                {
                  Measurement = areaTotals.DisplayString().ToString(),
                  Unit = areaTotals.BaseUnit,
                  Group = Resources.RulerDetailDrawerTotalTitle
                });
              }
            }

            // Lengths is assigned before Areas because the area separator pipeline reads Lengths
            // when Areas changes, so it sees the new lengths.
            Lengths = lengths.ToArray();
            Areas = areas.ToArray();
          }
        })
        .AddTo(disposables);
    }
  }
}
