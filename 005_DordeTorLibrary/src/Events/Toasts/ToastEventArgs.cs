using System;

namespace DordeTor.Library.Events.Toasts
{
        /// <summary>
        ///     Event args that contains the entity, context and response for the toasts that show
        /// </summary>
        /// <typeparam name="TEntity">The entity that the toast is displaying for</typeparam>
        /// <typeparam name="TContext">How did the toast get triggered</typeparam>
        /// <typeparam name="TResponse">How was the toast dismissed</typeparam>
        [Obsolete("Prefer composing the IToastEventArgs interface as delcared in ToastRouter and IFormToast")]
        public class ToastEventArgs<TEntity, TContext, TResponse> : EventArgs, IToastEventArgs<TEntity, TContext, TResponse>
        {
            /// <summary>
            ///     Which application area owns the event/toast
            /// </summary>
            public ApplicationArea Area { get; }

            /// <summary>
            /// Used for analytics since only Entity type is know without actually instantiating it.
            /// </summary>
            public Type EntityType => typeof(TEntity);

            /// <summary>
            /// The entity that this event is toasting for
            /// </summary>
            public TContext Context { get; }
            
            /// <summary>
            /// The response from the user when interacting with the toast
            /// </summary>
            public TResponse Response { get; }

            /// <summary>
            /// Entity is not stored; only its type is known, through EntityType.
            /// </summary>
            public ToastEventArgs(ApplicationArea area, TContext context, TResponse response)
            {
                Area = area;
                Context = context;
                Response = response;
            }
        }
}
