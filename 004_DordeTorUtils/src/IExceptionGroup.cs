/*
 * Exposes extra text for grouping an exception beyond its usual details.
 */
namespace DordeTor.Utils
{
    public interface IExceptionGroup
    {
        string ExtraGroupingInformation { get; }
    }
}
