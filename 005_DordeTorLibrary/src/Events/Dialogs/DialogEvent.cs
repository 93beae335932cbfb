/*
 * Dialog events whose payload carries only an entity type, or an entity with a context and a
 * reason. Fire builds the args through CreateDialogEvent, and With narrows the event stream to
 * args of a given entity subtype.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;

namespace DordeTor.Library.Events.Dialogs
{
	public class DialogEvent<TEntity>
		: BaseDialogEvent<IDialogEventArgs<TEntity>>
	{
		public IObservable<IDialogEventArgs<TSubType>> With<TSubType>() where TSubType : TEntity
		{
			return this.OfType<IDialogEventArgs<TSubType>>();
		}

		/// <summary>
		/// Context and reason are null and their types become Unit, so the args are always
		/// DialogEventArgs&lt;TEntity, Unit, Unit&gt;.
		/// </summary>
		public void Fire(ApplicationArea area) => Fire((IDialogEventArgs<TEntity>)CreateDialogEvent(area, null, null, typeof(TEntity), null, null));
	}

	public class DialogEvent<TEntity, TContext, TReason>
		: BaseDialogEvent<IDialogEventArgs<TEntity, TContext, TReason>>
	{
		public IObservable<IDialogEventArgs<TSubType, TContext, TReason>> With<TSubType>() where TSubType : TEntity
		{
			return this.OfType<IDialogEventArgs<TSubType, TContext, TReason>>();
		}

		/// <summary>
		/// Context and reason types follow their runtime values and fall back to the declared types
		/// when either is null.
		/// </summary>
		public void Fire(ApplicationArea area, TContext context, TReason reason) => Fire((IDialogEventArgs<TEntity, TContext, TReason>)CreateDialogEvent(area, context, reason, typeof(TEntity), context?.GetType() ?? typeof(TContext), reason?.GetType() ?? typeof(TReason)));
	}
}
