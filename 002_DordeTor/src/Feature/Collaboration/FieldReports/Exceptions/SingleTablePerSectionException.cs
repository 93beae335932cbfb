/*
 * Exception thrown when a pgForm section holds more than one table. It carries a fixed message and
 * can be rebuilt from serialized data.
 */
using System;
using System.Runtime.Serialization;

namespace DordeTor.Feature.Collaboration.FieldReports.Exceptions
{
    [Serializable]
    class SingleTablePerSectionException : Exception
    {
        public SingleTablePerSectionException()
            : base("Only one table is allowed in a pgForm section.")
        {
        }

        protected SingleTablePerSectionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
