using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Utils;
using Mapper = DordeTor.Library.WireProtocol.Mappers.WireMapper;

namespace DordeTor.Library.WireProtocol.Plans
{
    /// <summary>
    ///     The root cause plan maker generates plans for syncing root causes and categories.
    /// </summary>
    public class RootCausePlanMaker : IPlanMaker
    {
        // Root cause categories and tags are project items that don't have a
        // creation API. Instead we represent creation as updates or additions.
        //
        // Here's a summary of categories and tags and their workflows.
        //
        // (Added)    * create category in Donald           -> Update
        // (Updated)  * change category in Donald -> sync   -> Update
        // (Removed)  * delete category in Donald            -> Remove
        public IEnumerable<PreparedUpdatePlan> MakePlans(PlanGeneratorContext context)
        {

            // Categories are handled before root causes, so category plans are yielded first.
            foreach (var category in context.GetTargetsByType<RootCauseCategory>())
            {
                // Copied to a list so the project add and remove changes can be appended to it.
                var changes = context.GetChangesByTarget(category).ToList();
                // This adds changes for tags that are NOT shared among all projects to the upload plan.
                changes.AddRange(ChangeCollectorExtensions.CollectAddRemoveProjectItemChanges(context, category));
                var updatePlan = context.CreatePlan(category.Uid);
                // With no changes at all the derived type falls back to None, and the item is
                // skipped below.
                var changeType = ChangeTypes.DeriveChangeType(changes, ChangeType.None);

                // If an object is added or removed don't create an upload plan.
                // Sync down will add it on Donald side, eliminating the extra upload step.
                if (changeType == ChangeType.Add || changeType == ChangeType.Remove || changeType == ChangeType.None)
                {
                    // A skipped item leaves its changes untaken in the context, and the plan
                    // created above is never yielded.
                    continue;
                }

                switch (changeType)
                {
                    case ChangeType.Update:
                        {
                            // Update root cause category metadata. i.e. name
                            var wireUpdatedCategory = Mapper.Map<WireRootCauseCategory>(category, changes);
                            // The id travels in the route arguments below, so it is cleared from
                            // the request body.
                            wireUpdatedCategory.Id = null;
                            updatePlan.MakeDordeTorApiTask(UpdateTaskType.DordeTorApiCall, category,
                                changes, capi => capi.UpdateRootCauseCategory(category.Project.Uid, category.Uid,
                                    wireUpdatedCategory));
                            // This plan takes the changes, so they are no longer left pending in
                            // the context.
                            context.TakeChanges(changes);
                            break;
                        }
                    case ChangeType.Create:
                        {
                            // Create a new root cause category
                            var wireNewCategory = Mapper.Map<WireRootCauseCategory>(category, changes);
                            updatePlan.MakeDordeTorApiTask(UpdateTaskType.DordeTorApiCall, category,
                                changes, capi => capi.CreateRootCauseCategory(category.Project.Uid, wireNewCategory));
                            context.TakeChanges(changes);
                            break;
                        }
                    case ChangeType.Delete:
                    case ChangeType.Remove:
                        updatePlan.MakeDordeTorApiTask(UpdateTaskType.DordeTorApiCall, category, changes,
                            capi => capi.DeleteRootCauseCategory(category.Project.Uid, category.Uid));

                        context.TakeChanges(changes);
                        break;
                }

                // The version bump comes after the API task in the same plan, so it happens once
                // for each item that is uploaded.
                IncrementVersionTaskMaker.IncrementUserVersion(updatePlan);

                // Plans are produced lazily. The TakeChanges calls above only run as the caller
                // enumerates the result.
                yield return new PreparedUpdatePlan(updatePlan, changes);
            }

            // Here are workflows for root causes and their consequences on Donald data.
            //
            // (Added)    * assign a root cause to an observation in Donald       -> Update
            // (Added)    * unassign a root cause from observation in Donald      -> Remove
            // (Modified) * edit a root cause in Donald                           -> Update
            // (Removed)  * remove the root cause in Donald                       -> Remove
            foreach (var rootCause in context.GetTargetsByType<RootCause>())
            {
                // Copied to a list so the project add and remove changes can be appended to it.
                var changes = context.GetChangesByTarget(rootCause).ToList();
                // This adds changes for root causes that are NOT shared among all projects to the upload plan.
                changes.AddRange(ChangeCollectorExtensions.CollectAddRemoveProjectItemChanges(context, rootCause));
                var updatePlan = context.CreatePlan(rootCause.Uid);
                // As with categories, a root cause with no changes derives None and is skipped.
                var changeType = ChangeTypes.DeriveChangeType(changes, ChangeType.None);

                // If an object is added or removed don't create an upload plan.
                // Sync down will add it on Donald side, eliminating the extra upload step.
                if (changeType == ChangeType.Add || changeType == ChangeType.Remove || changeType == ChangeType.None)
                {
                    // A skipped root cause keeps its changes in the context, and the plan created
                    // above is dropped.
                    continue;
                }


                switch (changeType)
                {
                    case ChangeType.Update:
                        {
                            // Update root cause metadata. i.e. name
                            var wireUpdatedRootCause = Mapper.Map<WireRootCause>(rootCause, changes);
                            // The id travels in the route arguments, so it is cleared from the
                            // request body.
                            wireUpdatedRootCause.Id = null;
                            // The route needs the parent category's Uid, so rootCause.Category
                            // must be set for an edited root cause.
                            updatePlan.MakeDordeTorApiTask(UpdateTaskType.DordeTorApiCall, rootCause,
                                changes, capi => capi.UpdateRootCause(rootCause.Project.Uid, rootCause.Category.Uid,
                                    rootCause.Uid,
                                    wireUpdatedRootCause));
                            // This plan takes the changes, so they are no longer left pending in
                            // the context.
                            context.TakeChanges(changes);
                            break;
                        }
                    case ChangeType.Create:
                        {
                            // Create a root cause on Donald
                            var wireNewRootCause = new WireRootCause
                            {
                                Id = rootCause.Uid,
                                Name = rootCause.Name,
                                Status = rootCause.Status.ToEnumMemberString()
                            };
                            // Creation is addressed under the project and category, so both must
                            // already exist on the server.
                            updatePlan.MakeDordeTorApiTask(UpdateTaskType.DordeTorApiCall, rootCause,
                                changes, capi => capi.CreateRootCause(rootCause.Project.Uid, rootCause.Category.Uid,
                                    wireNewRootCause));

                            context.TakeChanges(changes);
                            break;
                        }
                    case ChangeType.Delete:
                    case ChangeType.Remove:
                        {
                            // Delete a root cause on Donald
                            updatePlan.MakeDordeTorApiTask(UpdateTaskType.DordeTorApiCall, rootCause,
                                changes, capi => capi.DeleteRootCause(rootCause.Project.Uid, rootCause.Category.Uid,
                                    rootCause.Uid));
                            context.TakeChanges(changes);
                            break;
                        }
                }

                // The version bump is added once for each uploaded root cause, after its API task.
                IncrementVersionTaskMaker.IncrementUserVersion(updatePlan);

                yield return new PreparedUpdatePlan(updatePlan, changes);
            }
        }
    }
}
