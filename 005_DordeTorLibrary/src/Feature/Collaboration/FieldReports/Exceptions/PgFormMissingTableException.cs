/*
 * Raised when form values are built without the table definition they need.
 */
using System;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.Exceptions
{
    public class PgFormMissingTableException : Exception
    {
        public PgFormMissingTableException() : base("No PG Form table was provided. A PG Form table definition is required to insantiate PG Form values")
        {
        }
    }
}
