/*
 * Dialog event that carries a reason but no context.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;

namespace DordeTor.Library.Events.Dialogs
{
	public class ReasonDialogEvent<TEntity, TReason>
		: BaseDialogEvent<IReasonDialogEventArgs<TEntity, TReason>>
	{
		public IObservable<IReasonDialogEventArgs<TSubType, TReason>> With<TSubType>() where TSubType : TEntity
		{
			return this.OfType<IReasonDialogEventArgs<TSubType, TReason>>();
		}
		
		/// <summary>
		/// Unlike the other Fire methods, this one always uses the declared TReason rather than the
		/// value's runtime type, and the context slot becomes Unit.
		/// </summary>
		public void Fire(ApplicationArea area, TReason reason) => Fire((IReasonDialogEventArgs<TEntity, TReason>)CreateDialogEvent(area, null, reason, typeof(TEntity), null, typeof(TReason)));
	}
}
