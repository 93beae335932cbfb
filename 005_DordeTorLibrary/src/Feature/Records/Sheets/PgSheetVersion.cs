/*
 * Presents a Sheet as an ISheetVersion, exposing it and reading VersionSet straight from it on
 * each access.
 */
using DordeTor.Library.DataModels;
using DordeTor.Utils;

namespace DordeTor.Library.Feature.Records.Sheets
{
    public class PgSheetVersion : NotifyPropertyChanged, ISheetVersion
    {
        private readonly Sheet sheet;
        public ISheet Sheet => this.sheet;
        public IVersionSet VersionSet => this.sheet.VersionSet;
        public PgSheetVersion(Sheet sheet) => this.sheet = sheet;
    }
}
