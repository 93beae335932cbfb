/*
 * Defines an exception type that only passes its message to the base Exception.
 */
namespace DordeTor.Library.Repositories
{
    using System;

    public class ProjectBuildException : Exception
    {
        public ProjectBuildException(string message)
            : base(message)
        {
        }
    }
}
