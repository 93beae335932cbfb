/*
 * Marks the API method parameter that DordeTorApiClient passes, with MaxUrlLength defaulting to
 * 2048, to a PartitionByInstrumentation.
 */
using System;

namespace DordeTor.Library.WireProtocol
{
    [AttributeUsage(AttributeTargets.Parameter)]
    public class PartitionIntoMultipleRequestsBasedOnUrlLengthAttribute : Attribute
    {
        public int MaxUrlLength { get; }

        public PartitionIntoMultipleRequestsBasedOnUrlLengthAttribute(int maxUrlLength = 2048)
        {
            MaxUrlLength = maxUrlLength;
        }
    }
}
