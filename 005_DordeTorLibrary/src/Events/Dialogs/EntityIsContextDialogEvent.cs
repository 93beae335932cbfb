/*
 * Dialog events in which the entity itself is passed as the context, optionally with a reason.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;

namespace DordeTor.Library.Events.Dialogs
{
	public class EntityIsContextDialogEvent<TEntity>
		: BaseDialogEvent<IDialogEventArgs<TEntity, TEntity>>
	{
		public IObservable<IDialogEventArgs<TSubType, TSubType>> With<TSubType>() where TSubType : TEntity
		{
			return this.OfType<IDialogEventArgs<TSubType, TSubType>>();
		}
		
		/// <summary>
		/// Both the entity and the context type arguments come from the entity's runtime type, or
		/// from TEntity when it is null. A subtype instance therefore yields args closed over that
		/// subtype.
		/// </summary>
		public void Fire(ApplicationArea area, TEntity entity) => Fire((IDialogEventArgs<TEntity, TEntity>)CreateDialogEvent(area, entity,null, entity?.GetType()??typeof(TEntity), entity?.GetType()??typeof(TEntity),null));
	}

	public class EntityIsContextDialogEvent<TEntity, TReason>
		: BaseDialogEvent<IDialogEventArgs<TEntity, TEntity, TReason>>
	{
		public IObservable<IDialogEventArgs<TSubType, TSubType>> With<TSubType>() where TSubType : TEntity
		{
			return this.OfType<IDialogEventArgs<TSubType, TSubType, TReason>>();
		}
		
		/// <summary>
		/// Works as above, with the reason type taken from the reason's runtime type or from
		/// TReason when the reason is null.
		/// </summary>
		public void Fire(ApplicationArea area, TEntity entity, TReason reason) => Fire((IDialogEventArgs<TEntity, TEntity, TReason>)CreateDialogEvent(area, entity, reason, entity?.GetType()??typeof(TEntity), entity?.GetType()??typeof(TEntity), reason?.GetType()??typeof(TReason)));
	}
}
