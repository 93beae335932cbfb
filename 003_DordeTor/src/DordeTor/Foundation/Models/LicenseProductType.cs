namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Used in Analytics events with license-renewal as target
    /// </summary>
    public enum LicenseProductType
    {
        /// <summary>
        /// The trailing comma after Unknown is allowed; adding members after it gives them higher
        /// numbers.
        /// </summary>
        Build,
        Cost,
        DesignCollaboration,
        Docs,
        Financials,
        Insight,
        ModelCoordination,
        Quantify,
        Unknown,
    }
}
