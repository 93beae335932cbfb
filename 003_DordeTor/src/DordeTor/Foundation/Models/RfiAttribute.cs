/*
 * RFI fields numbered from 0 in declaration order; AssignedTo is 0, so a default RfiAttribute is
 * AssignedTo, not None.
 */
namespace DordeTor.Foundation.Models
{
    /*
    A list of attributes for an RFI.
     */
    public enum RfiAttribute
    {
        AssignedTo,

        Category,

        CoReviewers,

        CostImpact,

        CustomIdentifier,

        Discipline,

        DistributionList,

        DueDate,

        LinkedDocument,

        LinkedDocumentVersion,

        Location,

        OfficialResponse,

        Priority,

        Question,

        Reference,

        ScheduleImpact,

        SuggestedAnswer,

        Title,

        Status,

        /// <summary>
        /// None sits mid-list at 19, so Void, CreatedAt, CreatedBy, CommentsAttribute and
        /// CustomAttributes follow it at 20 to 24.
        /// </summary>
        None,

        Void,

        CreatedAt,

        CreatedBy,

        CommentsAttribute,

        CustomAttributes
    }
}
