/*
 * Sources of a navigation request; Unknown is 0, the default, and the others run 1 to 7.
 */
namespace DordeTor.Library.Navigation
{
    public enum NavigationType
    {
        Unknown = 0,
        StartupArguments,
        StartupArgumentsWithSync,
        ActionCenter,
        Mention,
        SheetTextSearch,
        PhotoMapToSheet,
        ProjectHistoryEvent
    }
}
