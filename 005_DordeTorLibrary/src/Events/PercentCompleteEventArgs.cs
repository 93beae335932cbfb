/*
 * Progress payload; unlike its siblings the value stays settable and is not range-checked.
 */
using System;

namespace DordeTor.Library.Events
{
    public class PercentCompleteEventArgs : EventArgs
    {
        public double PercentComplete { get; set; }

        public PercentCompleteEventArgs(double percentComplete)
        {
            PercentComplete = percentComplete;
        }
    }
}
