namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Submittal section types; None is the default, then SpecIdentifier and PackageIdentifier.
    /// </summary>
    public enum GGSubmittalSectionType
    {
        None,
        SpecIdentifier,
        PackageIdentifier
    }
}
