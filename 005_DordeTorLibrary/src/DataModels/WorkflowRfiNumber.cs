/*
 * Orders RFIs by an optional number, falls back to a creation date, and formats the number for
 * display.
 */
using System;

namespace DordeTor.Library.DataModels
{
    public struct WorkflowRfiNumber : IComparable<WorkflowRfiNumber>, IComparable
    {
        private readonly int? number;
        private readonly DateTime? createdDate;
        
        public WorkflowRfiNumber(int? number, DateTime? createdDate)
        {
            this.number = number;
            this.createdDate = createdDate;
        }

        public int CompareTo(WorkflowRfiNumber other)
        {
            // Positive numbers come first, in numeric order. Null, zero or negative numbers
            // follow, ordered by date, with dated entries before undated ones: 3, then 7, then any
            // unnumbered entry.
            if (number > 0 && other.number > 0) return number.Value.CompareTo(other.number.Value);

            if (number > 0) return -1;
            if (other.number > 0) return 1;

            if (createdDate != null && other.createdDate != null)
                return createdDate.Value.CompareTo(other.createdDate.Value);
            if (createdDate is null && other.createdDate is null)
                return 0; 

            return createdDate != null ? -1 : 1;
        }

        /// <summary>
        /// Pads to four digits, so 7 shows as 0007; null or zero show as a dash.
        /// </summary>
        public override string ToString() => number != 0 && number.HasValue ? number.Value.ToString("D4") : "-";

        int IComparable.CompareTo(object obj) => CompareTo((WorkflowRfiNumber)obj);
    }
}
