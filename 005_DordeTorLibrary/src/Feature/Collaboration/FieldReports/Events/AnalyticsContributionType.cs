/*
 * Says whether a field-report contribution is private, coedited or assigned.
 */
namespace DordeTor.Library.Feature.Collaboration.FieldReports.Events
{
    public enum AnalyticsContributionType
    {
        Private,
        Coediting,
        Assigned
    }
}
