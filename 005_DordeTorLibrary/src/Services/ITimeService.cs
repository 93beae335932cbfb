/*
 * Supplies the current local and UTC time through an injectable interface.
 */
using System;

namespace DordeTor.Library.Services
{
    public interface ITimeService
    {
        DateTime Now { get; }
        DateTime UtcNow { get; }
    }
}
