/*
 * Orders Rfi numbers so that numbered ones come first by number and unnumbered ones follow by
 * creation date.
 */
using System;
using System.Runtime.CompilerServices;

namespace DordeTor.Library.DataModels
{
    public struct RfiNumber : IComparable<RfiNumber>, IComparable
    {
        public RfiNumber(int number, DateTime createdDate)
        {
            this.number = number;
            this.createdDate = createdDate;
        }

        public int CompareTo(RfiNumber other)
        {
            // Only positive numbers count as assigned: 3 against 0 gives -1, so numbered entries
            // sort ahead.
            if (this.number > 0 && other.number > 0)
            {
                return this.number.CompareTo(other.number);
            }
            else if (this.number > 0)
            {
                return -1;
            }
            else if (other.number > 0)
            {
                return 1;
            }
            else
            {
                // With neither number assigned, the earlier created date sorts first.
                return this.createdDate.CompareTo(other.createdDate);
            }
        }

        public override string ToString()
        {
            return number == 0 ? Localization.Resources.New : string.Format(Localization.Resources.NumberFormat, this.number);
        }

        int IComparable.CompareTo(object obj)
        {
            // The unboxing cast throws for null or for any object that is not an RfiNumber.
            return this.CompareTo((RfiNumber)obj);
        }

        readonly int number;
        readonly DateTime createdDate;
    }
}
