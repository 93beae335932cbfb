/*
 * Turns pending updates on ProjectSummary targets into update plans, keeping only Update changes
 * to Tags and the three WorkflowRfi default properties. For each summary, tag changes become one
 * plan with an apply-changes task. The WorkflowRfi changes are folded into a single settings
 * request, which is sent through an API-call task followed by a user version increment. Each group
 * is claimed from the context with TakeChanges before its plan is yielded, and because MakePlans
 * is an iterator, no plan is built until the caller enumerates it.
 */
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol.WorkflowRfiWires;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.WireProtocol.Plans
{
    public class ProjectSummaryPlanMaker : IPlanMaker
    {
        /// <summary>
        /// Matches exact, case-sensitive property name strings; changes of any other type, or to
        /// any other property, are not returned.
        /// </summary>
        public IEnumerable<RootObjectChange> GetSupportedProjectSummaryChanges(IEnumerable<RootObjectChange> changes) =>
            changes.Where(x => x.ChangeType == ChangeType.Update && (x.Property.Name == "Tags" ||
                                                                     x.Property.Name == "WorkflowRfiDefaultManagers" ||
                                                                     x.Property.Name ==
                                                                     "WorkflowRfiDefaultReviewers" ||
                                                                     x.Property.Name == "WorkflowRfiDefaultReviewPeriod"));

        public IEnumerable<PreparedUpdatePlan> MakePlans(PlanGeneratorContext context)
        {
            foreach (var projectSummary in context.GetTargetsByType<ProjectSummary>())
            {
                // Where is deferred, so each Any and Where below runs the filter again over
                // whatever the context returned for this target.
                var changes = GetSupportedProjectSummaryChanges(context.GetChangesByTarget(projectSummary));
                if (changes.Any())
                {
                    var workflowRfiUpdates = changes.Where(x =>
                        x.Property.Name == "WorkflowRfiDefaultManagers" ||
                        x.Property.Name == "WorkflowRfiDefaultReviewers" ||
                        x.Property.Name == "WorkflowRfiDefaultReviewPeriod");
                    var metadataUpdates = changes.Where(x => x.Property.Name == "Tags");

                    // Tags get a plan of their own, so a summary with both kinds of change yields
                    // two plans, tags first.
                    if (metadataUpdates.Any())
                    {
                        var projectSummaryMetadataUpdatePlan = context.CreatePlan(projectSummary.Project.Uid, projectSummary.Uid);

                        ApplyChangesTaskMaker.MakeApplyChangesTask(projectSummaryMetadataUpdatePlan, metadataUpdates);

                        context.TakeChanges(metadataUpdates);

                        yield return new PreparedUpdatePlan(projectSummaryMetadataUpdatePlan,
                            metadataUpdates.ToList());
                    }

                    if (workflowRfiUpdates.Any())
                    {
                        var workflowRfiUpdatePlan = context.CreatePlan(projectSummary.Project.Uid, projectSummary.Uid);

                        // The value comes from the matching change through SingleWhenOnlyOne; when
                        // that yields null, the ?. leaves this setting null in the request. The
                        // cast throws if NewValue is not an ImmutableHashSet of EntityIdentifier.
                        var workflowRfiDefaultManagers =
                            (System.Collections.Immutable.ImmutableHashSet<EntityIdentifier>)workflowRfiUpdates
                                .Where(x => x.Property.Name == "WorkflowRfiDefaultManagers")
                                .SingleWhenOnlyOne()
                                ?.NewValue;
                        // Converts each identifier to its wire form; for example, a set of two
                        // managers becomes a list of two WireEntityIdentifier entries.
                        var workflowRfiDefaultManagersList =
                            workflowRfiDefaultManagers?.Select(x => new WireEntityIdentifier(x)).ToList();
                        var workflowRfiDefaultReviewers =
                            (System.Collections.Immutable.ImmutableHashSet<EntityIdentifier>)workflowRfiUpdates
                                .Where(x => x.Property.Name == "WorkflowRfiDefaultReviewers")
                                .SingleWhenOnlyOne()
                                ?.NewValue;
                        var workflowRfiDefaultReviewersList =
                            workflowRfiDefaultReviewers?.Select(x => new WireEntityIdentifier(x)).ToList();
                        // Unboxes to int?, so a period with no change stays null rather than
                        // becoming zero.
                        var workflowRfiDefaultReviewPeriod =
                            (int?)workflowRfiUpdates.Where(x => x.Property.Name == "WorkflowRfiDefaultReviewPeriod")
                                .SingleWhenOnlyOne()
                                ?.NewValue;
                        var request = new WireWorkflowRfiSettings()
                        {
                            DefaultManagers = workflowRfiDefaultManagersList,
                            DefaultReviewers = workflowRfiDefaultReviewersList,
                            DefaultReviewPeriod = workflowRfiDefaultReviewPeriod
                        };

                        // The lambda captures request and the project Uid and is handed to the
                        // task instead of being called here.
                        DordeTorApiTaskMaker.MakeDordeTorApiTask(
                            workflowRfiUpdatePlan,
                            UpdateTaskType.DordeTorApiCall, projectSummary, workflowRfiUpdates,
                            capi => capi.SetWorkflowRfiSettings(projectSummary.Project.Uid, request));
                        // Adds a user version increment of 1 to the same plan, after the API task.
                        IncrementVersionTaskMaker.IncrementUserVersion(workflowRfiUpdatePlan, 1);

                        context.TakeChanges(workflowRfiUpdates);

                        // ToList fixes the set of changes the plan carries at the moment it is
                        // yielded.
                        yield return new PreparedUpdatePlan(workflowRfiUpdatePlan, workflowRfiUpdates.ToList());
                    }
                }
            }
        }
    }
}
