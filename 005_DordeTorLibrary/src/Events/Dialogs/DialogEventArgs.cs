/*
 * Immutable dialog event payload. EntityType reports the TEntity argument the args were closed
 * with, which CreateDialogEvent may have chosen at runtime.
 */
using System;

namespace DordeTor.Library.Events.Dialogs
{
	public class DialogEventArgs<TEntity, TContext, TReason> : EventArgs, IDialogEventArgs<TEntity, TContext, TReason>, IReasonDialogEventArgs<TEntity, TReason>
	{
		public ApplicationArea Area { get; }
		public Type EntityType => typeof(TEntity);
		public TContext Context { get; }
		public TReason Reason { get; }

		public DialogEventArgs(ApplicationArea area, TContext context, TReason reason)
		{
			Area = area;
			Context = context;
			Reason = reason;
		}
	}
}
