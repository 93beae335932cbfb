/*
 * Toast events with one, two or three type parameters build their args by reflection through the
 * inherited CreateToastEvent, and offer filtered views of their own stream.
 */
using System;
using System.Reactive.Linq;

namespace DordeTor.Library.Events.Toasts
{
    public class ToastEvent<TEntity> : BaseToastEvent<IToastEventArgs<TEntity>>
    {
        /// <summary>
        /// Treats the event itself as an observable and keeps only args that are
        /// IToastEventArgs&lt;TSubType&gt;; any other args are dropped silently.
        /// </summary>
        public IObservable<IToastEventArgs<TSubType>> With<TSubType>() where TSubType : TEntity
        {
            return Observable.OfType<IToastEventArgs<TSubType>>(this);
        }
        public void Fire(ApplicationArea area)
        {
            // Context and reason are null here, so the built args use Unit for both of those type
            // arguments.
            Fire((IToastEventArgs<TEntity>)CreateToastEvent(area, null, null, typeof(TEntity)));
        }
    }

    public class ToastEvent<TEntity, TContext> : BaseToastEvent<IToastEventArgs<TEntity, TContext>>
    {
        public IObservable<IToastEventArgs<TSubType>> With<TSubType>() where TSubType : TEntity
        {
            return Observable.OfType<IToastEventArgs<TSubType>>(this);
        }

        public void Fire(ApplicationArea area, TContext context)
        {
            // Uses the context's runtime type when it is non-null, so a string passed as an object
            // context yields ToastEventArgs<TEntity, string, Unit>; a null context falls back to
            // TContext.
            Fire((IToastEventArgs<TEntity, TContext>)CreateToastEvent(area, context, null, typeof(TEntity), context?.GetType() ?? typeof(TContext)));
        }
    }

    public class ToastEvent<TEntity, TContext, TResponse> : BaseToastEvent<IToastEventArgs<TEntity, TContext, TResponse>>
    {
        public IObservable<IToastEventArgs<TSubType, TContext, TResponse>> With<TSubType>() where TSubType : TEntity
        {
            return Observable.OfType<IToastEventArgs<TSubType, TContext, TResponse>>(this);
        }


        public void Fire(ApplicationArea area, TContext context, TResponse reason)
        {
            Fire((IToastEventArgs<TEntity, TContext, TResponse>)CreateToastEvent(area, context, reason, typeof(TEntity), context?.GetType() ?? typeof(TContext), reason?.GetType() ?? typeof(TResponse)));
        }
    }
}
