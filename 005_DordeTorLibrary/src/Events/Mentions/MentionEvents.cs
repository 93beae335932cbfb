/*
 * Groups five mention events, Started, Created, Deleted, Clicked and NavigateResult, each made
 * once per instance through new().
 */
using DordeTor.Utils.Mentions;

namespace DordeTor.Library.Events.Mentions
{
	public class MentionEvents<
		TStartedEvent, 
		TCreatedEvent, 
		TDeletedEvent, 
		TClickedEvent, 
		TNavigateResult> 
		where TStartedEvent:IDordeTorEvent,new() 
		where TCreatedEvent : IDordeTorEvent,new() 
		where TDeletedEvent : IDordeTorEvent,new() 
		where TClickedEvent : IDordeTorEvent, new() 
		where TNavigateResult : IDordeTorEvent, new() 
	{
		public TStartedEvent Started { get; } = new TStartedEvent();
		public TCreatedEvent Created { get; } = new TCreatedEvent();
		public TDeletedEvent Deleted { get; } = new TDeletedEvent();
		public TClickedEvent Clicked { get; } = new TClickedEvent();
		public TNavigateResult NavigateResult { get; } = new TNavigateResult();
	}

	/// <summary>
	/// Started carries the trigger type, Created the token add source and NavigateResult the
	/// navigation result. Deleted and Clicked are plain mention events.
	/// </summary>
	public class MentionEvents : MentionEvents<MentionEvent<MentionTriggerType>, MentionEvent<TokenAddSource>, MentionEvent, MentionEvent, MentionEvent<NavigationResult>>
	{
	}
}
