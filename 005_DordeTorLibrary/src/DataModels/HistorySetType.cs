/*
 * Enumerates the two kinds of history set, sheet-based and issue-based.
 */
namespace DordeTor.Library.DataModels
{
    public enum HistorySetType
    {
        Sheet,
        Issue
    }
}
