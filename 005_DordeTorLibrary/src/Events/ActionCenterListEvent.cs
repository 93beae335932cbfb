/*
 * Event data for one project's action-center list; the unseen count and red badge are nullable, so
 * either may be left unset.
 */
using System;

namespace DordeTor.Library.Events
{
	public class ActionCenterListEvent : EventArgs
	{
		public string ProjectUid { get; }

		public int? NumUnseen { get; }

		public bool? RedBadge { get; }

		public ActionCenterListEvent(string projectUid, int? numUnseen, bool? redBadge)
		{
			ProjectUid = projectUid;
			NumUnseen = numUnseen;
			RedBadge = redBadge;
		}
	}
}
