using System;

namespace DordeTor.Foundation.Models
{
    [Flags]
    public enum ProjectSyncState
    {
        Ready = 1,
        Started = 2,
        RunningBlocking = 4,
        RunningNonBlocking = 8,
        FatalError = 16,
        CompleteWithError = 32,
        Complete = 64,
        Canceled = 128,

        /// <summary>The states a sync ends in; tested with HasFlag.</summary>
        TerminalStates = FatalError | CompleteWithError | Complete | Canceled
    }
}
