using DordeTor.Foundation.Models;

namespace DordeTor.Foundation
{
    /// <summary>
    /// The host side of the push queue: entitlement checks, project versions and queue events.
    /// </summary>
    public interface IPushQueueInterfaceFactory
    {
        bool AreEntitlementsValidForProject(string projectUid);

        void IncrementProjectVersion(string projectUid, int amount);

        void OnEventForProject(PushQueueEvent pushQueueEvent);
    }
}
