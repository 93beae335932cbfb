/*
 * Maps an application area to a team invite source.
 */
using System;

namespace DordeTor.Library.Events
{
    public static class TeamInviteSources
    {
        /// <summary>
        /// SheetView and TaskLog map to Task and TeamManagement maps to Team; any other area throws
        /// ArgumentOutOfRangeException naming that area.
        /// </summary>
        public static TeamInviteSource ToInviteSource(this ApplicationArea area)
        {
            if (area.Equals(ApplicationArea.SheetView) || area.Equals(ApplicationArea.TaskLog))
            {
                return TeamInviteSource.Task;
            }

            if (area.Equals(ApplicationArea.TeamManagement))
            {
                return TeamInviteSource.Team;
            }

            throw new ArgumentOutOfRangeException(nameof(area), $"Unexcepted invite source: {Enum.GetName(typeof(ApplicationArea), area)}");
        }
    }
}
