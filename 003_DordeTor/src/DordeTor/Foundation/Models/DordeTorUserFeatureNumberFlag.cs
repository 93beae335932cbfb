namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Enum with one member, TestNumberFlag, which is 0 and the default value.
    /// </summary>
    public enum DordeTorUserFeatureNumberFlag
    {
        TestNumberFlag
    }
}
