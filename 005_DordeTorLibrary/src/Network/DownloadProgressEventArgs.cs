/*
 * Carries download progress for one resource and works out a whole-number percentage from the
 * counts once, when constructed.
 */
using System;
using DordeTor.Library.Resources;

namespace DordeTor.Library.Network
{
    public class DownloadProgressEventArgs : EventArgs
    {
        public string ProjectId { get; set; }
        
        public Resource Resource { get; set; }
        
        public int ProgressPercent { get; set; }
        
        public double CurrentCount { get; set; }
        
        public int TotalCount { get; set; }
        
        public DownloadProgressEventArgs(string projectId, Resource resource, double currentCount, int totalCount)
        {
            this.ProjectId = projectId;
            this.Resource = resource;
            this.CurrentCount = currentCount;
            this.TotalCount = totalCount;
            if (totalCount != 0)
            {
                // Math.Round sends halves to the even number: 1 of 8 gives 12.5 and becomes 12, 3
                // of 8 gives 37.5 and becomes 38; changing the counts later does not update
                // ProgressPercent.
                this.ProgressPercent = (int) Math.Round(100 * currentCount / totalCount);
            }
            else
            {
                // A zero total is treated as complete instead of being divided by.
                this.ProgressPercent = 100;
            }        
        }
    }
}
