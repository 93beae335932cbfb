/*
 * Groups three comment events, Shown, New and Create, each created once per instance through the
 * new() constraint. The single-parameter variant binds all three to events carrying
 * CommentEventArgs.
 */
namespace DordeTor.Library.Events.Comments
{
	public class CommentEvents<
		TShownEvent,
		TNewEvent,
		TCreateEvent>
		where TShownEvent : IDordeTorEvent, new()
		where TNewEvent : IDordeTorEvent, new()
		where TCreateEvent : IDordeTorEvent, new()
	{
		public TShownEvent Shown { get; } = new TShownEvent();
		public TNewEvent New { get; } = new TNewEvent();
		public TCreateEvent Create { get; } = new TCreateEvent();
	}

	public class CommentEvents<TContext> : CommentEvents<DordeTorEvent<CommentEventArgs>, DordeTorEvent<CommentEventArgs>, DordeTorEvent<CommentEventArgs>>
	{
	}
}
