/*
 * Exception for corrupt backend data, carrying a message and an optional sheet uid set after
 * construction.
 */
using System;

namespace DordeTor.Library
{
    public class CorruptBackendDataException : Exception
    {
        public CorruptBackendDataException(string message) : base(message)
        {
            
        }
        public string SheetUid { get; set; }
    }
}
