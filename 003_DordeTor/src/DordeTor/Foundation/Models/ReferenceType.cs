namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// SubmittalItem is 0 and the default; SubmittalReviewResponse is 3.
    /// </summary>
    public enum ReferenceType
    {
        SubmittalItem,
        SubmittalPackage,
        SubmittalReview,
        SubmittalReviewResponse,
    }
}
