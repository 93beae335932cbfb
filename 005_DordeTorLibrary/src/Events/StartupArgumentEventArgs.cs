/*
 * Carries a project uid and link type from startup arguments, plus either a sync flag or an error
 * message.
 */
using System;

namespace DordeTor.Library.Events
{
    public class StartupArgumentEventArgs : EventArgs
    {
        public string ProjectUid { get; }

        public StartupArgumentsLinkType LinkType { get; }

        public bool ProjectSyncNeeded { get; }

        public String ErrorMessage { get; }

        /// <summary>
        /// Success form: sets ProjectSyncNeeded and leaves ErrorMessage null.
        /// </summary>
        public StartupArgumentEventArgs(string projectUid, StartupArgumentsLinkType linkType, bool projectSyncNeeded)
        {
            ProjectUid = projectUid;
            LinkType = linkType;
            ProjectSyncNeeded = projectSyncNeeded;
        }

        /// <summary>
        /// Failure form: sets ErrorMessage and leaves ProjectSyncNeeded false, so a non-null
        /// ErrorMessage marks this case.
        /// </summary>
        public StartupArgumentEventArgs(string projectUid, StartupArgumentsLinkType linkType, string errorMessage)
        {
            ProjectUid = projectUid;
            LinkType = linkType;
            ErrorMessage = errorMessage;
        }
    }
}
