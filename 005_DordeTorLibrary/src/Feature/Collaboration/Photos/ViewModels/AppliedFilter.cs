/*
 * Pairs a filter key with the array of values selected for it.
 */
namespace DordeTor.Library.Feature.Collaboration.Photos.ViewModels
{
    public class AppliedFilter
    {
        public string Key { get; set; }

        public string[] Values { get; set; }
    }
}
