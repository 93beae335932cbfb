namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// "Submitted"
    /// "Responded"
    /// "Approved"
    /// "NeedsRevision"
    /// "Rejected"
    /// "Void"
    /// "Returned"
    ///
    /// Review responses should always have one of the 4 buckets below. There might be various re-review
    /// steps that come in the chain of revisions, however, once the submittal and its items receive a
    /// response, that response must inherit a state as listed below.
    /// </summary>
    public enum SubmittalReviewResponseBucket
    {
        /// <summary>
        /// Only four buckets exist, with Approved as the default value 0; statuses like Submitted
        /// have no member here.
        /// </summary>
        Approved, NeedsRevision, Rejected, Void
    }
}
