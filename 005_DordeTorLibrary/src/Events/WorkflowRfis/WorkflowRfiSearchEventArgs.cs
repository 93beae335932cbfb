using System;

namespace DordeTor.Library.Events.WorkflowRfis
{
    /// <summary>
    /// Event args for the  <see cref="WorkflowRfiSearchedEvent"/>
    /// </summary>
    public class WorkflowRfiSearchEventArgs : EventArgs
    {
        /// <summary>
        /// The number result find count
        /// </summary>
        public int Count { get; set; }
        
        /// <summary>
        /// The text in search box at the time of the event
        /// </summary>
        public string Term { get;  set; }
    }
}
