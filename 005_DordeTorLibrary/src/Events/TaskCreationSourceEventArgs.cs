using System.Diagnostics.CodeAnalysis;
using System;

namespace DordeTor.Library.Events
{
    /// <summary>
    ///  Arguments for the TaskCreationSource event. Refer to the TaskCreationSource event's docs for more information.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TaskCreationSourceEventArgs : EventArgs
    {
        /// <summary>
        /// Settable with no constructor, so both may be left unset.
        /// </summary>
        public string SourceUid { get; set; }
        public EntityCreationSource Source { get; set; }
    }
}
