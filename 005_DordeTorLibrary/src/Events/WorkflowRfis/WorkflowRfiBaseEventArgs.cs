using System;

namespace DordeTor.Library.Events.WorkflowRfis
{
    /// <summary>
    /// Base class for all rfi event args
    /// </summary>
    public class WorkflowRfiBaseEventArgs : EventArgs
    {
        /// <summary>
        /// The rfi uuid that this event applies to
        /// </summary>
        public string RfiUid { get; set; }

        /// <summary>
        /// The source where the event was triggered from
        /// </summary>
        public WorkflowRfiSource Source { get; set; }
        
        /// <summary>
        /// The text input typed in to the search box at the time of the event
        /// </summary>
        public string SearchTerm { get; set; }
    }
}
