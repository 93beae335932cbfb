/*
 * Gives dialog events a helper that builds event arguments whose generic type is closed at
 * runtime.
 */
using System;
using System.Reactive;

namespace DordeTor.Library.Events.Dialogs
{
	public class BaseDialogEvent<T> : DordeTorEvent<T>
	{
		protected IDialogEventArgs CreateDialogEvent(ApplicationArea area, object context, object reason, Type entityType = null, Type contextType = null, Type reasonType = null)
		{
				// Any type left null becomes Unit, so DialogEventArgs<,,> is always closed over
				// three types before Activator builds it from area, context and reason.
				var type = typeof(DialogEventArgs<,,>).MakeGenericType(entityType ?? typeof(Unit), contextType ?? typeof(Unit), reasonType ?? typeof(Unit));
				return (IDialogEventArgs)Activator.CreateInstance(type, new object[] { area, context, reason });
		}
	}
}
