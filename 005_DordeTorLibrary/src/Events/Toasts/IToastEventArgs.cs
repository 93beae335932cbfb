namespace DordeTor.Library.Events.Toasts
{
    /// <summary>
    /// A toast event about an entity of type TEntity; ToastEvent&lt;TEntity&gt; fires these.
    /// </summary>
    public interface IToastEventArgs<out TEntity> : IToastEventArgs
    {
    }

    /// <summary>
    /// The full form ToastEventArgs implements: entity type, context and response.
    /// </summary>
    public interface IToastEventArgs<out TEntity, out TContext, out TResponse> : IToastEventArgs<TEntity, TContext>, IResponseToastEventArgs<TEntity, TResponse>
    {
    }
}
