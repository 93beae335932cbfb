/*
 * Gives the push queue access to the application. It checks entitlements from the logged-in user,
 * delegates project version increments, and logs each project event before republishing it on the
 * stream inherited from PushQueueEventPublisher.
 */
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.WireProtocol.TaskProcessors;
using DordeTor.Utils.Loggers;
using System;

namespace DordeTor.FoundationHelpers
{
    public sealed class PushQueueInterfaceFactory : PushQueueEventPublisher, IPushQueueInterfaceFactory
    {
        private readonly Lazy<IApplication> application;

        public PushQueueInterfaceFactory(Lazy<IApplication> application)
        {
            this.application = application;
        }

        /// <summary>
        /// The project uid is not used; the result is false when no user is logged in or the flag
        /// is not true.
        /// </summary>
        public bool AreEntitlementsValidForProject(string projectUid)
        {
            return application.Value.DataModel.LoggedInUser?.IsUserAbleToUseDordeTor == true;
        }

        public void IncrementProjectVersion(string projectUid, int amount)
        {
            Logger.LogInfo($"Increment version for project: {projectUid}");
            // The amount is passed through unchanged to the task processor's static helper.
            IncrementUserVersionTaskProcessor.IncrementUserVersion(projectUid, amount);
        }

        public void IncrementCommentVersion(string projectUid)
        {

        }

        public void OnEventForProject(PushQueueEvent pushQueueEvent)
        {
            var log = $"On event: {pushQueueEvent.EventType} for project: {pushQueueEvent.ProjectId}";
            if (pushQueueEvent.OperationUid != null)
            {
                log += $" operation: {pushQueueEvent.OperationUid}";
            }

            Logger.LogInfo(log);

            // The event is static, so subscribers see events fired through any factory instance.
            PushQueueEvent.Fire(pushQueueEvent);
        }
    }
}
