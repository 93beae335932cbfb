/*
 * Presents one BIM property as a name and a formatted value for display in the property drawer.
 */
using DordeTor.Bim;
using DordeTor.Library.Utils;
using DordeTor.Utils;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    public class BimPropertyViewModel : BaseViewModel
    {
        public string Name => Property.DisplayName;
        /// <summary>
        /// Value is formatted anew on every read.
        /// </summary>
        public string Value => BimValueFormatter.FormatProperty(Property);

        public Property Property { get; }

        public BimPropertyViewModel(Property property)
        {
            Property = property;
        }
    }
}
