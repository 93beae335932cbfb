/*
 * Exception that carries only a message and adds no fields of its own.
 */
using System;

namespace DordeTor.Library.WireProtocol
{
    public class InvalidJournalEntryException : Exception
    {
        public InvalidJournalEntryException(string message) : base(message) { }
    }
}
