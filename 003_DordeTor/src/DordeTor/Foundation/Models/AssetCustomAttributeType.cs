/*
 * Asset custom attribute types; three are numeric comparisons: lower, greater, between.
 */
namespace DordeTor.Foundation.Models
{
    public enum AssetCustomAttributeType
    {
        Text,
        Date,
        MultiSelect,
        NumericLowerThan,
        NumericGreaterThan,
        NumericBetween,
        General
    }
}
