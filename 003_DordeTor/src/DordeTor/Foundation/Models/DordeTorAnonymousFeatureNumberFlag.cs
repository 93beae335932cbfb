/*
 * Enum with one member, TestNumberFlag, which is 0 and the default value.
 */
namespace DordeTor.Foundation.Models
{
    public enum DordeTorAnonymousFeatureNumberFlag
    {
        TestNumberFlag
    }
}
