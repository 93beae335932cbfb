/*
 * Sheet helpers for search filtering, display titles and version ordering, where sheets are
 * ordered by version-set issuance date and then by version-set name.
 */
using System;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Localization;

namespace DordeTor.Library.Utils
{
  public static class SheetExtensions
  {
    public static bool FilterOnNameDescription(this ISheetBase sheetViewModel, string[] searchTerms)
    {
      // A null sheet never matches, whatever the terms are.
      if (sheetViewModel == null) return false;
      return FilterUtils.Filter(
        searchTerms,
        new[]
        {
          sheetViewModel.Name,
          sheetViewModel.Title,
        });
    }

    public static string GetSheetTitle(this ISheet sheet, bool isBaseSheet)
    {
      // A blank or whitespace name falls back to the unnamed-sheet text.
      var sheetName = string.IsNullOrWhiteSpace(sheet.Name) ? DordeTor.Localization.Resources.UnnamedSheet : sheet.Name;
      return isBaseSheet ? string.Format(DordeTor.Localization.Resources.DialogSheetCompareSelectedSheet, sheetName) : sheetName;
    }

    public static string GetSheetNameAndVersion(this ISheet sheet)
    {
      return string.Format(DordeTor.Localization.Resources.SheetNameCompactFormat, sheet.Name, sheet.GetVersionSet().Name);
    }

    public static bool InSameHistory(this ISheetBase sheet, ISheetBase other)
    {
      // A null other is compared as a null history uid.
      return sheet.SheetHistoryUid == other?.SheetHistoryUid;
    }

    public static int CompareVersions(this ISheet sheet, ISheet other)
    {
      return sheet.VersionSetSortKey().CompareTo(other?.VersionSetSortKey());
    }

    public static IComparable VersionSetSortKey(this ISheet sheet)
    {
      // Tuples compare element by element, so the name decides only between sheets issued on the
      // same date.
      return (sheet.VersionSetIssuanceDate, sheet.VersionSetName);
    }
  }
}
