/*
 * An event bound to a reflected property through Initialize; subscribers receive untyped objects
 * and get back an IDisposable.
 */
using System;
using System.Reflection;

namespace DordeTor.Library.Events
{
    public interface IDordeTorEvent
    {
        PropertyInfo Property { get; }

        IDisposable Subscribe(Action<object> subscriber);
    }

    public interface IDordeTorEventInitializer
    {
        void Initialize(PropertyInfo property);
    }
}
