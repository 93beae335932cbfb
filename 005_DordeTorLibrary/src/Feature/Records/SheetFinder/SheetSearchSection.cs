/*
 * Describes one header in search results: a section type, a localized name picked from that type,
 * and precomputed count text. Equality and hashing use the name and count text, so equal sections
 * can be matched as the same header.
 */
using System.Reactive.Disposables;
using DordeTor.Library.Resources;
using DordeTor.Localization;
using DordeTor.Utils;

namespace DordeTor.Library.Feature.Records.SheetFinder
{
    public class SheetSearchSection: NotifyPropertyChanged
    {
      
        public SheetSectionType Type { get; }
        
        public string Name { get;  }
        
        public string CountText { get; }

        public SheetSearchSection(SheetSectionType type, string countText)
        {
            Type = type;
            CountText = countText;
            // Only the two listed section types have a name, and any other type throws, so a new
            // enum value needs a case here.
            switch (type)
            {
                case SheetSectionType.TitleAndDescriptionSearch:
                    Name = Localization.Resources.FoundInSheetName;
                    break;
                case SheetSectionType.SheetTextSearch:
                    Name = Localization.Resources.FoundInSheet;
                    break;
                default:
                    throw new SwitchCaseNotHandledException(type);
            }
        }

        /// <summary>
        /// Produces the localized, pluralized count text that is meant to be passed in as
        /// countText.
        /// </summary>
        public static string GetSheetsCount(int count) => Localization.PluralLists.SheetPluralForms.ToCountAndObject(count);

        public override string ToString() => $"{Name} - {CountText}";

        protected bool Equals(SheetSearchSection other)
        {
            // Type is not compared, and equality depends only on the resulting Name and CountText.
            return string.Equals(Name, other.Name) && string.Equals(CountText, other.CountText);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((SheetSearchSection) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Hashes the same two fields as Equals so that equal sections hash alike. The 397
                // multiplier mixes them, and unchecked lets overflow wrap instead of throwing.
                return ((Name != null ? Name.GetHashCode() : 0) * 397) ^
                       (CountText != null ? CountText.GetHashCode() : 0);
            }
        }
    }
}
