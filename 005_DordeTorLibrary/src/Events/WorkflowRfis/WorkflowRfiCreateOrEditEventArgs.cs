using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.Events.WorkflowRfis
{
    /// <summary>
    /// Event arguments for the WorkflowRfiCreated+WorkflowRfiUpdated events.
    /// </summary>
    public class WorkflowRfiCreateOrEditEventArgs : WorkflowRfiBaseEventArgs
    {
        /// <summary>
        /// Status of the new rfi
        /// </summary>
        public RfiWorkflowState Status { get; set; }
        
        /// <summary>
        /// If this rfi is being created by a default manager
        /// </summary>
        public bool CreatedByDefaultManager { get; set; }
        
        /// <summary>
        /// If this rfi is being created by an admin
        /// </summary>
        public bool CreatedByAdmin { get; set; }
    }
}
