/*
 * Signature of IChangeTrackingTransaction.Submitted, receiving the change set and its prepared
 * update plans.
 */
using System.Collections.Generic;


namespace DordeTor.Library.DataModels
{
    public delegate void ChangeTrackingTransactionSubmittedHandler(RootObjectChangeSet changeSet, IEnumerable<PreparedUpdatePlan> plans);
}
