/*
 * Exposes the string a rich text item shows.
 */
namespace DordeTor.Utils.Mentions
{
    public interface IRichTextString
    {
		string DisplayString { get; }
    }
}
