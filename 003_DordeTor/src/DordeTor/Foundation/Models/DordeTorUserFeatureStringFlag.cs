namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Enum with one member, TestStringFlag, which is 0 and the default value.
    /// </summary>
    public enum DordeTorUserFeatureStringFlag
    {
        TestStringFlag
    }
}
