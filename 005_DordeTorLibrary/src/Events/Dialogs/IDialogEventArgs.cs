namespace DordeTor.Library.Events.Dialogs
{
    /// <summary>
    /// A dialog event about an entity of type TEntity; DialogEvent&lt;TEntity&gt; fires these.
    /// </summary>
    public interface IDialogEventArgs<out TEntity> : IDialogEventArgs
    {
    }

    /// <summary>
    /// The full form DialogEventArgs implements: entity type, context and reason.
    /// </summary>
    public interface IDialogEventArgs<out TEntity, out TContext, out TReason> : IDialogEventArgs<TEntity, TContext>, IReasonDialogEventArgs<TEntity, TReason>
    {
    }
}
