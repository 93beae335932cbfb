/*
 * Carries one progress value for sync progress events, set once at construction.
 */
using System;

namespace DordeTor.Library.Network
{
    public class ProjectSyncProgressEventArgs : EventArgs
    {
        public double Progress { get; private set; }

        public ProjectSyncProgressEventArgs(double progress)
        {
            Progress = progress;
        }
    }
}
