/*
 * A titled combo-box choice holding an optional boolean, where a null Value is a wildcard that
 * matches any value.
 */
namespace DordeTor.Library.Feature.Collaboration.Tasks.ViewModels
{
    public class BooleanComboItem
    {
        public string Title { set; get; }
        public bool? Value { set; get; }

        public bool Matches(bool? otherValue)
        {
            return Value == null || Value == otherValue ;
        }
    }
}
