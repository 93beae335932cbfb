/*
 * Answers sheet and version queries from a Project, casting interface arguments to the concrete
 * Sheet type, so any other implementation throws InvalidCastException. Sheet collections are built
 * as PgSheetCollection over either a filter's sheets or the project's current set.
 */
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.SheetFinder;

namespace DordeTor.Library.Feature.Records.Sheets
{
    public class PgSheetRepository : ISheetRepository
    {
        private readonly Project project;

        public PgSheetRepository(Project project)
        {
            this.project = project;
        }

        /// <inheritdoc />
        public ISheet? GetByUid(string uid)
        {
            return this.project.GetSheetByUid(uid);
        }

        /// <inheritdoc />
        public ISheet? GetCurrentForSheetHistory(string sheetHistoryUid)
        {
            var historySet = this.project.GetHistorySetByUid(sheetHistoryUid);
            // Null when no history set has this uid.
            return historySet?.Current;
        }

        /// <inheritdoc />
        public ISheet? GetFullSheet(ISheetListItem sheetListItem)
        {
            return (Sheet)sheetListItem;
        }

        /// <inheritdoc />
        public IReadOnlyList<ISheetVersion> GetVersionsDescending(ISheet sheet)
        {
            // Reverses OrderedVersions, so the list comes out in the opposite order, each version
            // wrapped in PgSheetVersion.
            return ((Sheet)sheet).HistorySet.OrderedVersions.AsEnumerable().Reverse().Select(x => (ISheetVersion)new PgSheetVersion(x)).ToList();
        }

        /// <inheritdoc />
        public ISheetCollection GetFilteredSet(ISheet sheet, ISheetFinderFilterViewModel filter) => new PgSheetCollection(filter.Sheets, sheet);

        /// <inheritdoc />
        public ISheetCollection GetCurrentSet(ISheet sheet)
        {
            return new PgSheetCollection(project.CurrentSet.ToArray(), sheet);
        }

        /// <inheritdoc />
        public int GetTotalSheetCount()
        {
            return this.project.Sheets.Count;
        }

        public IReadOnlyList<ISheet> GetAllSheets()
        {
            // Returns the project's list itself, whereas GetCurrentSheets copies the current set
            // into a new list.
            return project.Sheets;
        }

        public IReadOnlyList<ISheet> GetCurrentSheets()
        {
            return project.CurrentSet.ToList();
        }
    }
}
