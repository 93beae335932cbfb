namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Workflow button titles; SubmitToManager is 0 and the default, Reopen is last at 7.
    /// </summary>
    public enum WorkflowBarButtonTitle
    {
        SubmitToManager,
        ReturnToReviewer,
        ReturnToReviewer2,
        SubmitToReviewer,
        ForwardToReviewer2,
        SubmitOfficialResponse,
        CloseAndDistribute,
        Reopen
    }
}
