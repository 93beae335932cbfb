/*
 * Bundles the four dialog outcome events, Shown, Cancelled, Committed and Rejected, as separate
 * instances made once per bundle. Handlers subscribe to exactly the outcome they need.
 */
namespace DordeTor.Library.Events.Dialogs
{
	public class DialogEvents<
		TShownEvent,
		TCancelledEvent,
		TCommittedEvent,
		TRejectedEvent>
		where TShownEvent : IDordeTorEvent, new()
		where TCancelledEvent : IDordeTorEvent, new()
		where TCommittedEvent : IDordeTorEvent, new()
		where TRejectedEvent : IDordeTorEvent, new()
	{
		public TShownEvent Shown { get; } = new TShownEvent();
		public TCancelledEvent Cancelled { get; } = new TCancelledEvent();
		public TCommittedEvent Committed { get; } = new TCommittedEvent();
		public TRejectedEvent Rejected { get; } = new TRejectedEvent();
	}
}
