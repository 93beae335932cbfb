namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// License keys numbered in order; BuildSheetsUnlimited is 0, Unknown is last at 9.
    /// </summary>
    public enum LicenseKey
    {
        BuildSheetsUnlimited,
        BuildSheets5000,
        BuildSheets550,
        BuildDocumentManagement,
        BuildCostManagement,
        CollaborateInsights,
        CollaborateModelCoordination,
        CollaborateDesignCoordination,
        Quantify,
        Unknown
    }
}
