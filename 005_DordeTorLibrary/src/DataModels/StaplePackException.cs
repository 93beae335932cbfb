/*
 * Declares an exception type that takes no message and carries no extra data.
 */
using System;

namespace DordeTor.Library.DataModels
{
    public class StaplePackException : Exception
    {
        public StaplePackException() { }
    }
}
