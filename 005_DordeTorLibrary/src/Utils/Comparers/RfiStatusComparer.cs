using System.Collections;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Utils.Comparers
{
    /// <summary>
    /// Compared based on <see cref="RfiStatus.Order"/> if both objects are <see cref="RfiStatus"/>.
    /// <para>Falls back on comparing <see cref="WorkflowRfiStatus.WorkflowState"/> if the first object is not <see cref="RfiStatus"/>.</para>
    /// </summary>
    public class RfiStatusComparer : IComparer
    {
        public static RfiStatusComparer Instance { get; } = new RfiStatusComparer();

        public int Compare(object x, object y)
        {
            var rfiStatus = x as RfiStatus;

            var result = rfiStatus?
                .Order
                .CompareTo((y as RfiStatus)?.Order);

            // Result is null only when x is not an RfiStatus; both x and y are then cast to
            // WorkflowRfiStatus, and the cast throws for any other type.
            return result ?? ((WorkflowRfiStatus) x).WorkflowState.CompareTo(((WorkflowRfiStatus) y).WorkflowState);
        }
    }
}
