/*
 * Exposes the system clock's local and UTC time through ITimeService.
 */
using System;
using DordeTor.Library.Services;

namespace DordeTor.Services
{
    public class TimeService : ITimeService
    {
        public DateTime Now => DateTime.Now;
        public DateTime UtcNow => DateTime.UtcNow;
    }
}
