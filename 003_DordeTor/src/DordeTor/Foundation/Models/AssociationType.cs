/*
 * Six association roles, Watcher through Updater, numbered 0 to 5.
 */
namespace DordeTor.Foundation.Models
{
    public enum AssociationType
    {
        Watcher,
        Manager,
        Reviewer,
        Submitter,
        Creator,
        Updater
    }
}
