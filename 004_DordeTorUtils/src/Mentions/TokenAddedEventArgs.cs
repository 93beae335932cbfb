/*
 * Read-only event data carrying the added taggable object and the TokenAddSource it came from,
 * both fixed at construction.
 */
namespace DordeTor.Utils.Mentions
{
    public class TokenAddedEventArgs
    {
        public ITaggableObject TaggableObject { get; }
        public TokenAddSource Source { get; }

        public TokenAddedEventArgs(ITaggableObject taggableObject, TokenAddSource source)
        {
            TaggableObject = taggableObject;
            Source = source;
        }
    }
}
