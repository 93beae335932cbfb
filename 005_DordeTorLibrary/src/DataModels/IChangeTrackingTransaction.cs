/*
 * Records edits to TrackedObject instances in one transaction: Set assigns a property, Add and
 * Remove change collection members, Create and Delete make or drop objects, and Commit or Rollback
 * ends the transaction. Subscribers to Submitted receive the change set together with its prepared
 * update plans.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace DordeTor.Library.DataModels
{
    /// <summary>
    /// Transaction for changes in RootObject hierarchy
    /// </summary>
    public interface IChangeTrackingTransaction
    {
        /// <summary>
        /// Change tracking hierarchy root for this transaction
        /// </summary>
        RootObjectChangeSet ChangeSet { get; }

        event ChangeTrackingTransactionSubmittedHandler Submitted;

        /// <summary>
        /// Properties are passed as expression trees rather than delegates, so the implementation
        /// can inspect which member is targeted, as in o =&gt; o.Name.
        /// </summary>
        void Set<TObject, TValue>(TObject obj, Expression<Func<TObject, TValue>> prop, TValue value) where TObject : TrackedObject;
        void Add<TContainer, TItem>(TContainer container, Expression<Func<TContainer, ICollection<TItem>>> prop, TItem value) where TContainer : TrackedObject where TItem : TrackedObject;
        void Remove<TContainer, TItem>(TContainer container, Expression<Func<TContainer, ICollection<TItem>>> prop, TItem value) where TContainer : TrackedObject where TItem : TrackedObject;

        T Create<T>(Project project) where T : TrackedObject;

        void Delete(TrackedObject obj);

        void Commit();

        void Rollback();
    }
}
