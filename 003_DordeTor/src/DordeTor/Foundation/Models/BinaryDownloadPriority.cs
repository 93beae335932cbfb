/*
 * Three download priorities: CurrentSet is 0, Default 1 and Failed 2.
 */
namespace DordeTor.Foundation.Models
{
    public enum BinaryDownloadPriority
    {
        CurrentSet,
        Default,
        Failed
    }
}
