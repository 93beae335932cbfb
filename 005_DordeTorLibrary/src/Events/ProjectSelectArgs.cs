/*
 * Carries a selected project's identifier, its unseen notification count and whether it is on the
 * device; the projectUid parameter is stored as ProjectId.
 */
using System;

namespace DordeTor.Library.Events
{
    public class ProjectSelectArgs : EventArgs
    {
        public string ProjectId { get; }

        public int UnseenNotificationCount { get; }

        public bool OnDevice { get; }

        public ProjectSelectArgs(string projectUid, int unseenNotificationCount, bool onDevice)
        {
            ProjectId = projectUid;
            UnseenNotificationCount = unseenNotificationCount;
            OnDevice = onDevice;
        }
    }
}
