// Stands in for the error SexyInject raises when a type cannot be resolved (working replacement).
using System;

namespace SexyInject
{
    public class ResolveException : Exception
    {
        public ResolveException(string message) : base(message)
        {
        }
    }
}
