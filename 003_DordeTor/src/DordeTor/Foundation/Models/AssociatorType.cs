/*
 * Two associator kinds: User is 0 and Group is 1.
 */
namespace DordeTor.Foundation.Models
{
    public enum AssociatorType
    {
        User,
        Group
    }
}
