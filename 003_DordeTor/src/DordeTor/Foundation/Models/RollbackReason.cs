namespace DordeTor.Foundation.Models
{
    public enum RollbackReason
    {
        /// <summary>
        /// UserInitiated is the default value 0.
        /// </summary>
        UserInitiated,
        OperationInitiated,

        /// <summary>Used when the project sync lifecycle requires an operation to roll back</summary>
        ProjectSync
    }
}
