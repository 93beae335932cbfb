/*
 * Defines an exception that only passes its message to the base Exception.
 */
using System;

namespace DordeTor.Library.Utils
{

    public class InvalidSaveLoadStateException : Exception
    {
        public InvalidSaveLoadStateException(String message) : base(message) { }
    }
}
