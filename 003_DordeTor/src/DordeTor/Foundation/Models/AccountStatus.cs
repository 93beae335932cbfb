/*
 * Five account states; Unknown is last, with value 4.
 */
namespace DordeTor.Foundation.Models
{
    public enum AccountStatus
    {
        Active,
        Inactive,
        Disabled,
        Deleted,
        Unknown
    }
}
