/*
 * Describes how to create a resource from a source and assign it to a container. It also declares
 * how to run work on a background thread or on a container's dispatcher.
 */
using System;
using System.Threading.Tasks;

namespace DordeTor.Utils
{
    public interface ISerialResourceType<in TResourceContainer, TResource, in TSource>
    {
        TResource CreateResource(TSource source);

        void AssignResource(TResourceContainer container, TResource resource);

        Task InvokeOnBackground(Func<Task> action);

        Task<bool> InvokeOnDispatcher(TResourceContainer container, Func<bool> action);
    }
}
