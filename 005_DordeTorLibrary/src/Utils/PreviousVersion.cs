/*
 * Holds one Version, set in the constructor and read-only afterwards.
 */
using System;

namespace DordeTor.Library.Utils
{
    public class PreviousVersion
    {
        public Version Value { get; }

        public PreviousVersion(Version value)
        {
            Value = value;
        }
    }
}
