using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
	/// <summary>
	/// A journal entry for a Rfi (Workflow RFI)
	/// </summary>
	[Table("RfiJournalEntries")]
	public class DbRfiJournalEntry : DbJournalEntry
	{
		/// <summary>
		/// Foreign key for Rfi.
		/// </summary>
		public string RfiId { get; set; }
		public DbRfi Rfi { get; set; }
	}
}
