/*
 * Toast event contracts, built like the dialog ones: entity type and area, with typed forms adding
 * a context or a response.
 */
using System;

namespace DordeTor.Library.Events.Toasts
{
    public interface IToastEventArgs
    {
        Type EntityType { get; }
        ApplicationArea Area { get; }
    }

    public interface IToastEventArgs<out TEntity, out TContext> : IToastEventArgs<TEntity>
    {
        TContext Context { get; }
    }

    public interface IResponseToastEventArgs<out TEntity, out TResponse> : IToastEventArgs
    {
        TResponse Response { get; }
    }
}
