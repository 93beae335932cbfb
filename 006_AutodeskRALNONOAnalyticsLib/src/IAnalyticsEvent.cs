using System.Collections.Generic;

namespace Autodesk.RALNONO.AnalyticsLib
{
    /// <summary>
    /// Contract for a tracked event: a fixed name plus optional parameters, whose values are
    /// typically the enum strings from this library.
    /// </summary>
    public interface IAnalyticsEvent
    {
        /// <summary>
        /// Name is the name of the event.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Parameters are the dictionary of key/value pairs that define optional event parameters.
        /// </summary>
        Dictionary<string, object> Parameters { get; }
    }
}
