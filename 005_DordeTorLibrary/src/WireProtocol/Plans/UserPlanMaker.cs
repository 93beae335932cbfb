/*
 * Builds update plans for users: when a user's collected changes amount to an update, it creates a
 * plan keyed by the user's Uid, attaches an API task sending the mapped changes, takes those
 * changes from the context and yields the plan lazily.
 */
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol.Mappers;

namespace DordeTor.Library.WireProtocol.Plans
{
    public class UserPlanMaker : IPlanMaker
    {
        /// <summary>
        /// Reconciles user changes into update plans.
        /// </summary>
        public IEnumerable<PreparedUpdatePlan> MakePlans(PlanGeneratorContext context)
        {
            foreach (var user in context.GetTargetsByType<User>())
            {
                var changes = context.GetChangesByTarget(user).ToList();
                // Only an Update result produces a plan; any other result leaves the user's
                // changes in the context.
                var planningType = changes.DeriveChangeType(ChangeType.None);

                if (planningType == ChangeType.Update)
                {
                    var plan = context.CreatePlan(user.Uid);
                    var request = WireMapper.Map<WireUserUpdate>(user, changes);

                    DordeTorApiTaskMaker.MakeDordeTorApiTask(plan, UpdateTaskType.DordeTorApiCall, user, changes, api => api.UpdateLoggedInUser(request));

                    // This runs before the yield, so the context has already taken these changes
                    // when the caller receives the plan.
                    context.TakeChanges(changes);

                    yield return new PreparedUpdatePlan(plan, changes);
                }
            }
        }
    }
}
