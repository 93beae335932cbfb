/*
 * Marks a class with a minimum version string, which is set once through the constructor and is
 * read-only afterwards.
 */
using System;

namespace DordeTor.Library.DataModels.EventData
{
    [AttributeUsage(AttributeTargets.Class)]
    public class EventDataVersionAttribute : Attribute
    {
        public string MinimumVersion { get; }

        public EventDataVersionAttribute(string minimumVersion)
        {
            MinimumVersion = minimumVersion;
        }
    }
}
