/*
 * Event data naming a project by its uid and the kind of action-center update that happened to it.
 */
using System;

namespace DordeTor.Library.Events
{
	public class ActionCenterItemEvent : EventArgs
	{
		public string ProjectUid { get; }

		public ActionCenterUpdateType UpdateType { get; }

		public ActionCenterItemEvent(string projectUid, ActionCenterUpdateType updateType)
		{
			ProjectUid = projectUid;
			UpdateType = updateType;
		}
	}
}
