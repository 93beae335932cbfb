/*
 * Holds one taggable object as a read-only match result, set once in the constructor.
 */
namespace DordeTor.Utils.Mentions
{
    public class TagTokenMatch
    {
        public ITaggableObject TokenViewModel { get; }

        public TagTokenMatch(ITaggableObject tokenViewModel)
        {
            TokenViewModel = tokenViewModel;
        }
    }
}
