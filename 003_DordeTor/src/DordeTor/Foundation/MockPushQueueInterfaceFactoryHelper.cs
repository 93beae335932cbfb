/*
 * Logs each push-queue call, approves entitlements for every project, and changes no version.
 */
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Utils;

namespace DordeTor.Foundation
{
    internal class MockPushQueueInterfaceFactoryHelper : IPushQueueInterfaceFactory
    {
        public bool AreEntitlementsValidForProject(string projectUid)
        {
            Logger.LogInfo($"Are entitlements valid for project: {projectUid}");
            return true;
        }

        /// <summary>
        /// The amount is neither logged nor applied.
        /// </summary>
        public void IncrementProjectVersion(string projectUid, int amount)
        {
            Logger.LogInfo($"Increment project version for project: {projectUid}");
        }

        public void OnEventForProject(PushQueueEvent pushQueueEvent)
        {
            Logger.LogInfo($"On event for project: {pushQueueEvent.ProjectId}");
        }
    }
}
