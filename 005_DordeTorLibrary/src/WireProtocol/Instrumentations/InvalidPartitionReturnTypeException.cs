using System;

namespace DordeTor.Library.WireProtocol.Instrumentations
{
    /// <summary>
    /// A partitioned API call returned batches that are neither lists nor dictionaries, so they
    /// cannot be joined.
    /// </summary>
    public class InvalidPartitionReturnTypeException : Exception
    {
        public InvalidPartitionReturnTypeException(Type returnType) : base($"Cannot join partitioned results of type {returnType}")
        {
        }
    }
}
