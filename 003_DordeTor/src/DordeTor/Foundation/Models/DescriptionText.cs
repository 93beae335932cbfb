/*
 * Two description kinds: Blocking (0) and NonBlocking (1).
 */
namespace DordeTor.Foundation.Models
{
    public enum DescriptionText
    {
        Blocking,
        NonBlocking
    }
}
