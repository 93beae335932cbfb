/*
 * Search filter for snapshots that matches on the display title and, when a sheet is attached, on
 * the sheet's name and version text.
 */
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Utils
{
  public static class SnapshotExtensions
  {
    public static bool SnapshotFilterFunction(this Snapshot snapshot, string[] searchTerms)
    {
      return FilterUtils.Filter(searchTerms, new[]
      {
        snapshot.DisplayTitle,
        snapshot.Sheet?.GetSheetNameAndVersion()
      });
    }
  }
}
