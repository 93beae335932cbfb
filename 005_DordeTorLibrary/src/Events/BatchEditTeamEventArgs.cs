/*
 * Event data for a batch team edit: the kind of user identifier involved, the kind of edit, and
 * how many edits were made.
 */
using System;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Events
{
	public class BatchEditTeamEventArgs : EventArgs
	{
		public EntityIdentifierType UserType { get; }
		public TeamEditType EditType { get; }
		public int EditCount { get; }

		public BatchEditTeamEventArgs(EntityIdentifierType userType, TeamEditType editType, int editCount)
		{
			UserType = userType;
			EditType = editType;
			EditCount = editCount;
		}
	}
}
