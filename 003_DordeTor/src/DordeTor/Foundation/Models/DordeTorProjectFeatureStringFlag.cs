/*
 * Enum with one member, TestStringFlag, which is 0 and the default value.
 */
namespace DordeTor.Foundation.Models
{
    public enum DordeTorProjectFeatureStringFlag
    {
        TestStringFlag
    }
}
