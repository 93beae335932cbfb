/*
 * Dialog event whose payload carries a context. Fire types the args by the context's runtime type,
 * falling back to TContext when the context is null, and With filters the stream by entity
 * subtype.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;

namespace DordeTor.Library.Events.Dialogs
{
	public class ContextDialogEvent<TEntity, TContext>
		: BaseDialogEvent<IDialogEventArgs<TEntity, TContext>>
	{
		public IObservable<IDialogEventArgs<TSubType>> With<TSubType>() where TSubType : TEntity
		{
			return this.OfType<IDialogEventArgs<TSubType>>();
		}
		
		public void Fire(ApplicationArea area, TContext context) => Fire((IDialogEventArgs<TEntity, TContext>)CreateDialogEvent(area, context,null, typeof(TEntity), context?.GetType()??typeof(TContext),null));
	}
}
