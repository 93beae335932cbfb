/*
 * Exposes one static push queue event stream that derived classes fire through the protected event
 * field.
 */
using DordeTor.Foundation.Models;
using DordeTor.Library.Events;
using System;

namespace DordeTor.FoundationHelpers
{
    public class PushQueueEventPublisher
    {
        public static IObservable<PushQueueEvent> Events => PushQueueEvent;

        protected static DordeTorEvent<PushQueueEvent> PushQueueEvent = new DordeTorEvent<PushQueueEvent>();
    }
}
