namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// PrepareRequest is 0 and the default; SaveResponse is last at 2.
    /// </summary>
    public enum SyncStep
    {
        PrepareRequest,
        Request,
        SaveResponse
    }
}
