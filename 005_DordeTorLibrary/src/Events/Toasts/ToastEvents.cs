/*
 * Groups the five events of a toast, shown, dismissed, timed out, hyperlink clicked and feedback
 * submitted, in one object. Each property is created once with new() when the group is built, so
 * everyone sharing a group instance reaches the same event objects. The EntityToastEvents variants
 * fix the five type arguments in one of three ways: all ToastEvent<TEntity>, all
 * ToastEvent<TEntity, TContext>, or the latter with only FeedbackSubmitted also carrying a
 * TResponse.
 */
namespace DordeTor.Library.Events.Toasts
{
    public class ToastEvents<TShownEvent, TDismissedEvent, TTimedOutEvent, THyperlinkClickedEvent, TFeedbackSubmittedEvent>
            where TShownEvent : IDordeTorEvent, new()
            where TDismissedEvent : IDordeTorEvent, new()
            where TTimedOutEvent : IDordeTorEvent, new()
            where THyperlinkClickedEvent : IDordeTorEvent, new()
            where TFeedbackSubmittedEvent : IDordeTorEvent, new()
    {
        public TShownEvent Shown { get; } = new TShownEvent();
        public TTimedOutEvent TimedOut { get; } = new TTimedOutEvent();
        public TDismissedEvent Dismissed { get; } = new TDismissedEvent();
        public THyperlinkClickedEvent HyperlinkClicked { get; } = new THyperlinkClickedEvent();
        public TFeedbackSubmittedEvent FeedbackSubmitted { get; } = new TFeedbackSubmittedEvent();
    }

    public class EntityToastEvents<TEntity> : ToastEvents<ToastEvent<TEntity>,
        ToastEvent<TEntity>,
        ToastEvent<TEntity>,
        ToastEvent<TEntity>,
        ToastEvent<TEntity>>
    {
    }

    public class EntityToastEvents<TEntity, TContext, TResponse> : ToastEvents<ToastEvent<TEntity, TContext>,
        ToastEvent<TEntity, TContext>,
        ToastEvent<TEntity, TContext>,
        ToastEvent<TEntity, TContext>,
        ToastEvent<TEntity, TContext, TResponse>>
    {
    }
    public class EntityToastEvents<TEntity, TContext> : ToastEvents<ToastEvent<TEntity, TContext>,
        ToastEvent<TEntity, TContext>,
        ToastEvent<TEntity, TContext>,
        ToastEvent<TEntity, TContext>,
        ToastEvent<TEntity, TContext>>
    {
    }
}
