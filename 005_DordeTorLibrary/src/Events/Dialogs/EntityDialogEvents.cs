/*
 * Presets of the four-slot dialog bundle that differ only in which outcomes carry extra data.
 * Shown and Cancelled fire a plain entity event in each DialogEvent-based preset, while Committed
 * and Rejected may take a context, a reason or both.
 */
namespace DordeTor.Library.Events.Dialogs
{
	public class EntityDialogEvents<TEntity> : DialogEvents<
		DialogEvent<TEntity>,
		DialogEvent<TEntity>,
		DialogEvent<TEntity>,
		DialogEvent<TEntity>>
	{
	}

	/// <summary>
	/// Committed carries a context and Rejected carries a reason.
	/// </summary>
	public class EntityDialogEvents<TEntity, TCommittedContext, TRejectedReason> : DialogEvents<
		DialogEvent<TEntity>,
		DialogEvent<TEntity>,
		ContextDialogEvent<TEntity, TCommittedContext>,
		ReasonDialogEvent<TEntity, TRejectedReason>>
	{
	}
	/// <summary>
	/// Rejected carries both a context and a reason.
	/// </summary>
	public class EntityDialogEvents<TEntity, TCommittedContext, TRejectedContext, TRejectedReason> : DialogEvents<
		DialogEvent<TEntity>,
		DialogEvent<TEntity>,
		ContextDialogEvent<TEntity, TCommittedContext>,
		DialogEvent<TEntity, TRejectedContext, TRejectedReason>>
	{
	}

	public class EntityDialogEvents<TEntity, TCommittedContext> : DialogEvents<
		DialogEvent<TEntity>,
		DialogEvent<TEntity>,
		ContextDialogEvent<TEntity, TCommittedContext>,
		DialogEvent<TEntity>>
	{
	}

	/// <summary>
	/// Every slot passes the entity as its own context, and only Rejected adds a reason.
	/// </summary>
	public class EntityIsContextDialogEvents<TEntity, TRejectedReason> : DialogEvents<
		EntityIsContextDialogEvent<TEntity>,
		EntityIsContextDialogEvent<TEntity>,
		EntityIsContextDialogEvent<TEntity>,
		EntityIsContextDialogEvent<TEntity, TRejectedReason>>
	{
	}

	public class EntityIsContextDialogEvents<TEntity> : DialogEvents<
		EntityIsContextDialogEvent<TEntity>,
		EntityIsContextDialogEvent<TEntity>,
		EntityIsContextDialogEvent<TEntity>,
		EntityIsContextDialogEvent<TEntity>>
	{
	}
}
