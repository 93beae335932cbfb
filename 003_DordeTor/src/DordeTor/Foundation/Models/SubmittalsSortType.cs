namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Number is 0 and the default; Status is last at 4.
    /// </summary>
    public enum SubmittalsSortType
    {
        Number, Name, Spec, LastActivity, Status
    }
}
