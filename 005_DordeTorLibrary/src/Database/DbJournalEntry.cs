/*
 * Abstract base for change-log rows: each records one Property going from OldValue to NewValue as
 * text, ordered by Sequence, and subclasses add the owning record.
 */
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Database
{
	public abstract class DbJournalEntry : DbProjectObject
	{
		public JournalType Type { get; set; }
		public JournalAction Action { get; set; }
		public long Sequence { get; set; }
		public string Property { get; set; }
		public string OldValue { get; set; }
		public string NewValue { get; set; }
		public System.DateTime ModifiedDate { get; set; }
		public string ModifiedByUid { get; set; }
	}
}
