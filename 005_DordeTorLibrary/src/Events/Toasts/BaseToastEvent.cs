using System;
using DordeTor.Library.Analytics;
using Unit = System.Reactive.Unit;

namespace DordeTor.Library.Events.Toasts
{
    /// <summary>
    /// One reflective factory serves toast args of one, two or three type levels.
    /// </summary>
    public class BaseToastEvent<T> : DordeTorEvent<T>
    {
        /// <summary>
        /// Logging ToastEvents is a bit different, they are 1 or 3 levels deep. If we locked it down most of the toast event
        /// properties wouldn't get logged. Along with this, we want to configure the structure based on the type of the event
        /// generic args, so making this 1 toast event implementaion was the best choice.
        /// This method gets called a lot, It's okay that it has a little to many params, we default some, we want the code to look like this:
        ///     Fire(Features.UpgradeRequired, area, response) instead of   
        ///     Fire(Features.UpgradeRequired, area, response, typeof(String), typeof(String) etc...);
        /// </summary>
        /// <returns>The toast event. AKA IToastEventArgs typed with the args passed in</returns>
        protected IToastEventArgs CreateToastEvent(ApplicationArea area, object context, object reason, Type entityType = null, Type contextType = null, Type reasonType = null)
        {
            // A null type becomes Unit, so Fire(area) builds ToastEventArgs<TEntity, Unit, Unit>.
            // Constructor arguments must match (area, context, reason), or Activator throws at
            // runtime.
            return (IToastEventArgs)Activator.CreateInstance(typeof(ToastEventArgs<,,>).MakeGenericType(new[] { entityType ?? typeof(Unit), contextType ?? typeof(Unit), reasonType ?? typeof(Unit) }),
                area, context, reason);
        }
    }
}
