/*
 * Represents one sheet tile in search results. The constructor records which search terms matched
 * the sheet's Title and Name, or builds a label for matches in the sheet's text, and attaches the
 * section header the tile belongs to. All setters are private and are only called from the
 * constructor, so after construction the values are fixed, apart from the change notifications
 * raised at that time. The section is also exposed through ITileSectionHeader so tiles can be
 * grouped under it.
 */
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Localization;
using DordeTor.Utils;


namespace DordeTor.Library.Feature.Records.SheetFinder
{
    public class SheetTileViewModel : NotifyPropertyChanged, ITileSectionHeader
    {
        /// <summary>
        /// Returns the search terms joined with spaces only for tiles that come from sheet-text
        /// matches, and null otherwise.
        /// </summary>
        public string SheetTextSearchTerm => numSheetTextMatches > 0 ? string.Join(" ", searchTerms) : null;
        public bool IsSheetTextSearchTile => numSheetTextMatches > 0;

        private readonly string[] searchTerms;
        private readonly int numSheetTextMatches;

        private string sheetTextMatchText;
        private ISheetListItem sheet;

        private bool searchNameFound;
        private bool searchDescriptionFound;
        
        private SheetSearchSection section;
        
        public SheetTileViewModel(ISheetListItem sheet, string[] searchTerms, int numSheetTextMatches, SheetSearchSection section)
        {
            this.numSheetTextMatches = numSheetTextMatches;
            this.searchTerms = searchTerms;
            Sheet = sheet;
            Section = section;
            // Term matching only runs for tiles that are not sheet-text matches. Each check is a
            // case-insensitive substring test.
            if (numSheetTextMatches < 1 && searchTerms != null)
            {
                foreach (var searchItem in searchTerms)
                {
                    // Stops scanning early once both flags are set. The guards below also skip a
                    // test whose flag is already true.
                    if(SearchNameFound && SearchDescriptionFound) break;
                    
                    // A term found in Title sets SearchDescriptionFound.
                    if (!searchDescriptionFound && sheet.Title.IndexOf(searchItem, System.StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        SearchDescriptionFound = true;
                    }
                    
                    // A term found in Name sets SearchNameFound.
                    if (!SearchNameFound && sheet.Name.IndexOf(searchItem, System.StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        SearchNameFound = true;
                    }
                }
            }

            // For example, 1 match uses the singular format, 5 matches use the plural format with
            // 5, and 0 or fewer give an empty string.
            if (numSheetTextMatches == 1)
            {
                SheetTextMatchText = string.Format(Localization.Resources.SheetTextMatchesCount, numSheetTextMatches);    
            }
            else if (numSheetTextMatches > 1)
            {
                SheetTextMatchText = string.Format(Localization.Resources.PluralSheetTextMatchesCount, numSheetTextMatches);   
            }
            else
            {
               SheetTextMatchText = "";
            }
        }

        public ISheetListItem Sheet
        {
            get => sheet;
            private set
            {
                sheet = value;
                OnPropertyChanged(nameof(Sheet));
            }
        }

        public bool SearchNameFound
        {
            get => searchNameFound;
            private set
            {
                searchNameFound = value;
                OnPropertyChanged(nameof(SearchNameFound));
            }
        }
        
        public bool SearchDescriptionFound
        {
            get => searchDescriptionFound;
            private set
            {
                searchDescriptionFound = value;
                OnPropertyChanged(nameof(SearchDescriptionFound));
            }
        }
        public string SheetTextMatchText
        {
            get => sheetTextMatchText;
            private set
            {
                sheetTextMatchText = value;
                OnPropertyChanged(nameof(SheetTextMatchText));
            }
        }
        
        public SheetSearchSection Section
        {
            get => section;
            private set
            {
                section = value;
                OnPropertyChanged(nameof(Section));
            }
        }
        
        object ITileSectionHeader.SectionHeaderData => Section;
    }
}
