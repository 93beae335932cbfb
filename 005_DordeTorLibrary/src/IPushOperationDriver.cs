/*
 * A push operation driver that also submits prepared update plans, reports whether plans are still
 * pending, and accepts the uids of removed orphan plans.
 */
using System.Collections.Generic;
using DordeTor.Foundation.ClientOperationDriver;
using DordeTor.Library.DataModels;

namespace DordeTor.Library {
  public interface IPushOperationDriver : IClientPushOperationDriver {
    bool HasPlansPendingSubmit();
    void SubmitPlans(IEnumerable<PreparedUpdatePlan> plans, ChangeSet changeSet, System.Action onSubmit = null);
    void OnOrphanedPlansRemoved(string[] planUids);
    Dictionary<string, UpdatePlan> UpdatePlans();
  }
}
