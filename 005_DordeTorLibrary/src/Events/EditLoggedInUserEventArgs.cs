/*
 * Event data for an edit to the logged-in user: the new contents and the edited field, stored as
 * the enum name, so Field.Phone becomes "Phone".
 */
using System;

namespace DordeTor.Library.Events
{
	public class EditLoggedInUserEventArgs : EventArgs
	{
		public string Contents { get; }
		public string EditedField { get; }

		public EditLoggedInUserEventArgs(string contents, EditLoggedInUserEventArgs.Field field)
		{
			Contents = contents;
			EditedField = field.ToString();
		}

		public enum Field
		{
			Company,
			Title,
			Phone,
		}
	}
}
