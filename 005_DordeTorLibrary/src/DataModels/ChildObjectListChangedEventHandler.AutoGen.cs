/*
 * Generic event handler carrying ChildObjectListChangedEventArgs<T>, with T restricted to
 * TrackedObject.
 */
using System.Linq.Expressions;

namespace DordeTor.Library.DataModels
{
    public delegate void ChildObjectListChangedEventHandler<T>(object sender, ChildObjectListChangedEventArgs<T> args) where T : TrackedObject;
}
