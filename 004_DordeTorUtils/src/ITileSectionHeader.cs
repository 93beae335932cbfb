/*
 * Exposes the data a tile section header shows, typed as object.
 */
namespace DordeTor.Utils
{
    public interface ITileSectionHeader
    {
        object SectionHeaderData { get; }
    }
}
