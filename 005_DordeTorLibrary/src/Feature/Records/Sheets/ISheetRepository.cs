/*
 * Finds sheets by uid or sheet history, expands list items to full sheets, lists versions in
 * descending order and counts sheets. It also builds navigable sets, either filtered by a sheet
 * finder filter or current only.
 */
using System.Collections.Generic;
using DordeTor.Library.Feature.Records.SheetFinder;

namespace DordeTor.Library.Feature.Records.Sheets
{
    public interface ISheetRepository
    {
        ISheet GetByUid(string uid);
        ISheet GetCurrentForSheetHistory(string sheetHistoryUid);
        ISheet GetFullSheet(ISheetListItem sheetListItem);
        IReadOnlyList<ISheetVersion> GetVersionsDescending(ISheet sheet);
        ISheetCollection GetFilteredSet(ISheet sheet, ISheetFinderFilterViewModel filter);
        ISheetCollection GetCurrentSet(ISheet sheet);
        int GetTotalSheetCount();
        IReadOnlyList<ISheet> GetAllSheets();
        IReadOnlyList<ISheet> GetCurrentSheets();
    }
}
