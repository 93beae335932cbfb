/*
 * Keeps running counts of actions submitted, succeeded and failed, each increased by the number of
 * actions reported.
 */
using DaldeNex.Analytics.Wire;

namespace DaldeNex.Stats
{
    public class Statistics
    {
        public int Submitted { get; private set; }
        public int Succeeded { get; private set; }
        public int Failed { get; private set; }

        /// <summary>
        /// Adds the array length to the counter chosen by status; for example, a three-item batch
        /// that fails raises Failed by 3, and a status matching no case changes nothing.
        /// </summary>
        public void TrackAction<T>(T[] action, EActionStatus status) where T : WireBaseAction
        {
            var actionLength = action.Length;
            switch (status)
            {
                case EActionStatus.Failed:
                    Failed += actionLength;
                    break;
                case EActionStatus.Submitted:
                    Submitted += actionLength;
                    break;
                case EActionStatus.Succeeded:
                    Succeeded += actionLength;
                    break;
            }
        }

        public void TrackAction<T>(T action, EActionStatus status) where T : WireBaseAction
        {
            // A single action counts as a one-element batch.
            TrackAction(new[] { action }, status);
        }
    }
}
