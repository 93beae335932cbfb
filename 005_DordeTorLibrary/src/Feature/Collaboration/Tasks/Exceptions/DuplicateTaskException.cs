/*
 * Exception that carries no message or inner exception and is meant to signal a duplicate task.
 */
using System;
using DordeTor.Library.Exceptions;

namespace DordeTor.Library.Feature.Collaboration.Tasks.Exceptions
{
    public class DuplicateTaskException : Exception
    {
        public DuplicateTaskException() : base() { }
    }
}
