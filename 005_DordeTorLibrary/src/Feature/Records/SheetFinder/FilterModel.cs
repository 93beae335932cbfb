/*
 * Holds the selectable sheet filters for a sheet finder. Each model has a display name, a
 * predicate that decides which sheets pass, and a selector that picks which sheet of a history set
 * to show. Callers use SelectSheet, then IsSheetAccepted. A model with NeedsAggregate set must
 * first get ComputeAggregateStats over the whole collection, because its predicate reads state
 * that call sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Utils.Extensions;
using DordeTor.Localization;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Records.SheetFinder
{
  using Resources = DordeTor.Localization.Resources;
  public class FilterModel : ReactiveObject
  {
    /// <summary>
    /// Predicate behind IsSheetAccepted; a null argument is replaced with an accept-all lambda.
    /// </summary>
    protected Func<Sheet, bool> filter;
    /// <summary>
    /// Chooses the sheet that stands for a history set; defaults to the set's Current sheet.
    /// </summary>
    protected Func<HistorySet, Sheet> sheetSelector;

    [Reactive]
    public string Name
    {
      get;
      set;
    }

    [Reactive]
    public string Subtitle
    {
      get;
      set;
    }

    public object Value
    {
      get;
    }

    [Reactive]
    public FilterModelType Type { get; set; }

    [Reactive]
    public SheetFilterTypes FilterType { get; set; }

    /// <summary>
    /// How many sheets are available or meet the current criteria
    /// Null means we should just list this value
    /// Ex: 23 Sheets (null)
    /// 15/22 Sheets (non-null used in filters)
    /// </summary>
    public int? Count { get; }

    [Reactive]
    public bool IsSelected { get; set; }

    public string IconTemplate { get; protected set; }
    public bool NeedsAggregate { get; protected set; }

    public FilterModel(string name, object value,
      SheetFilterTypes filterType,
      Func<Sheet, bool> filter = null,
      Func<HistorySet, Sheet> processor = null,
      int? count = null,
      string iconTemplate = null,
      bool isSelected = false)
    {
      Type = FilterModelType.Filter;
      FilterType = filterType;
      Name = name;
      Value = value;
      Count = count;
      IconTemplate = iconTemplate;
      IsSelected = isSelected;
      NeedsAggregate = false;

      // Only version-set values get a subtitle, built from their issuance date; other values leave
      // Subtitle null.
      if (value is IVersionSet sheet)
      {
        var issuedDate = sheet.IssuanceDate.ToSimpleDateFormat(false, false);
        Subtitle = string.Format(Resources.SheetIssuedFormat, issuedDate);
      }

      this.filter = filter ?? (x => true);
      this.sheetSelector = processor ?? (x => x.Current);
    }

    public FilterModel(string name,
      FilterModelType type,
      bool isSelected = false)
    {
      Type = type;
      Name = name;
      IsSelected = isSelected;
      NeedsAggregate = false;
      // The field is still null at this point, so this always installs the accept-all predicate.
      this.filter = filter ?? (x => true);
      this.sheetSelector = (x => x.Current);
    }

    public bool IsSheetAccepted(Sheet sheet)
    {
      return filter(sheet);
    }

    public Sheet SelectSheet(HistorySet historySet)
    {
      return sheetSelector(historySet);
    }

    /// <summary>
    /// Does nothing here; subclasses that set NeedsAggregate override it to derive what their
    /// predicate reads.
    /// </summary>
    public virtual void ComputeAggregateStats(IEnumerable<HistorySet> sheetStacks)
    {
    }

    #region ToString Override

    public override string ToString()
    {
      return $"{Type}/{FilterType}: {Name} {(IsSelected ? "[selected]" : "")}";
    }

    #endregion ToString Override
  }

  public class MostOpenedSheetsFilterModel : FilterModel
  {
    /// <summary>
    /// Zero until ComputeAggregateStats runs, so before then the predicate passes any sheet whose
    /// view count is at least zero.
    /// </summary>
    private int viewCountCutoff;

    public MostOpenedSheetsFilterModel(string name, bool isSelected = false) : base(name, FilterModelType.Filter, isSelected)
    {
      IsSelected = isSelected;
      NeedsAggregate = true;
      IconTemplate = "MostViewed";

      filter = (sheet => sheet.HistorySet.ViewCount >= viewCountCutoff);
    }

    public override void ComputeAggregateStats(IEnumerable<HistorySet> sheetStacks)
    {
      // Cutoff is the 20th largest positive per-stack total, or the smallest one when there are
      // fewer: totals 9, 7, 3 give 3. Ties also pass, so more than 20 can match. With no positive
      // totals the result is 0, and raising it to 1 keeps unviewed sheets out.
      viewCountCutoff = sheetStacks
        .Select(x => x.Versions.Sum(y => y.ViewCount))
        .Where(x => x > 0)
        .OrderByDescending(x => x)
        .Take(20)
        .LastOrDefault();

      // In the case we didn't find the min
      if (viewCountCutoff == 0)
        viewCountCutoff++;
    }
  }
}
