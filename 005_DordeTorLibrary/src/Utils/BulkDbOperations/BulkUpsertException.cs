/*
 * Exception thrown when saving a bulk upsert group fails, wrapping the underlying error; it offers
 * the four standard exception constructors.
 */
using System;
using System.Runtime.Serialization;

namespace DordeTor.Library.Utils.BulkDbOperations
{
    public class BulkUpsertException : Exception
    {
        public BulkUpsertException()
        {
        }

        public BulkUpsertException(string message) : base(message)
        {
        }

        public BulkUpsertException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected BulkUpsertException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
