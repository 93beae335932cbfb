/*
 * Describes a task location event in one of two shapes.
 */
using System;

namespace DordeTor.Library.Events
{
    public class TaskLocationEventArgs : EventArgs
    {
        public ApplicationArea Area { get; }

        public int NumBimLocations { get; }

        public int NumNearbyLocations { get; }

        public LocationType Location { get; }

        public SelectionType Selection { get; }

        /// <summary>
        /// Selection form: sets Location and Selection, while both location counts stay 0.
        /// </summary>
        public TaskLocationEventArgs(ApplicationArea area, LocationType location, SelectionType selection)
        {
            Area = area;
            Location = location;
            Selection = selection;
        }

        /// <summary>
        /// Count form: sets the BIM and nearby location counts, and leaves Location and Selection
        /// at their enum defaults.
        /// </summary>
        public TaskLocationEventArgs(ApplicationArea area, int numBimLocations, int numNearbyLocations)
        {
            Area = area;
            NumBimLocations = numBimLocations;
            NumNearbyLocations = numNearbyLocations;
        }
    }
}
