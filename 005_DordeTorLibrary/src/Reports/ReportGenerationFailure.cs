/*
 * Reasons a report failed; Unspecified is 0, the default.
 */
namespace DordeTor.Library.Reports
{
    public enum ReportGenerationFailure
    {
        Unspecified,
        Save,
        TooLarge,
        Generating
    }
}
