using System;
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Utils;

namespace DordeTor.Library.WireProtocol.Plans
{
    /// <summary>
    /// Makes plans to create, update, and remove WorkflowRfis.
    /// </summary>
    public class WorkflowRfiPlanMaker : IPlanMaker
    {
        /// <summary>
        /// Yields one plan per WorkflowRfi target. Create, Update, Delete and None plans also raise
        /// the user version by 1. Add, Remove and any other kind are yielded without a server task
        /// or a version bump.
        /// </summary>
        public IEnumerable<PreparedUpdatePlan> MakePlans(PlanGeneratorContext context)
        {
            foreach (var rfi in context.GetTargetsByType<WorkflowRfi>())
            {
                var collectedRfiChanges = new List<RootObjectChange>();

                // ToArray fixes the change set once, because the loops below enumerate it and
                // TakeChanges later alters what the context returns.
                var changes = context.GetChangesByTarget(rfi).ToArray();
                collectedRfiChanges.AddRange(changes);
                collectedRfiChanges.AddRange(context.CollectAddRemoveProjectItemChanges(rfi));

                // Extract reference changes from change array, as we'll handle these seperately
                var referenceChanges     = changes.Where(x => x.Property?.Name == nameof(WorkflowRfi.References));
                // Materialised with ToArray so the same set is both sent and taken. It includes
                // the project-item add/remove changes, which referenceChanges never sees because
                // that filter runs only over changes.
                var nonReferenceChanges  = collectedRfiChanges.Where(x => x.Property?.Name != nameof(WorkflowRfi.References)).ToArray();

                // The actual change that happened (create, edit, or delete)
                var changeType = ChangeTypes.DeriveChangeType(changes, ChangeType.None);
                var plan = context.CreatePlan(rfi.Uid);

                switch (changeType)
                {
                    case ChangeType.None:
                    {
                        var wireUpdate = new WireCreateOrUpdateWorkflowRfi();
                        // Only reference changes are passed on here. Any other change in this case
                        // is left untaken in the context.
                        var collectedReferenceChanges = AddReferenceChanges(wireUpdate, referenceChanges, context);

                        DordeTorApiTaskMaker.MakeDordeTorApiTask(
                            plan,
                            UpdateTaskType.DordeTorApiCall,
                            rfi,
                            collectedReferenceChanges,
                            api => api.CreateOrUpdateWorkflowRfi(rfi.Project.Uid, rfi.Uid, wireUpdate));

                        break;
                    }
                    case ChangeType.Update:
                    {
                        // We don't currently distinguish between patch and create request, so fields that
                        // are optional etc are all set to null for a patch request.
                        var wireUpdate = new WireCreateOrUpdateWorkflowRfi();

                        // Map updated values to wire format
                        foreach (var change in changes)
                        {
                            // A change with a null Property would throw here, even though the
                            // filters above allow for one with ?..
                            switch (change.Property.Name)
                            {
                                case nameof(WorkflowRfi.Status):
                                    // NewValue is cast directly, so a null status throws. Managers
                                    // are read from the current rfi, not from the change value.
                                    wireUpdate.StatusUid = ((WorkflowRfiStatus)change.NewValue).Uid;
                                    break;
                                case nameof(WorkflowRfi.Question):
                                    wireUpdate.Question = (string)change.NewValue;
                                    break;
                                case nameof(WorkflowRfi.Title):
                                    wireUpdate.Title = (string)change.NewValue;
                                    break;
                                case nameof(WorkflowRfi.ManagerUids):
                                    wireUpdate.Managers = rfi.Managers.Select(x => new WireEntityIdentifier(x)).ToList();
                                    break;
                                // Handled by AddReferenceChanges
                                case nameof(WorkflowRfi.References):
                                case nameof(WorkflowRfi.BallInCourtUids):
                                    break;
                                default:
                                    // Any property not listed stops the whole enumeration. No plan
                                    // is yielded for this rfi or for any rfi after it.
                                    throw new SwitchCaseNotHandledException(
                                        $"Attempting to edit the WorkflowRfi property {change.Property.Name} but the {nameof(WorkflowRfiPlanMaker)} doesn't handle that case. This change is not being sent to the backend");
                            }
                        }

                        var collectedReferenceChanges = AddReferenceChanges(wireUpdate, referenceChanges, context);

                        DordeTorApiTaskMaker.MakeDordeTorApiTask(
                            plan,
                            UpdateTaskType.DordeTorApiCall,
                            rfi,
                            nonReferenceChanges.Concat(collectedReferenceChanges),
                            api => api.CreateOrUpdateWorkflowRfi(rfi.Project.Uid, rfi.Uid, wireUpdate));

                        // Taken after the task is built, so these changes are not offered again to
                        // other plan makers.
                        context.TakeChanges(nonReferenceChanges);

                        break;
                    }
                    case ChangeType.Create:
                    {
                        var createRequest = new WireCreateOrUpdateWorkflowRfi
                        {
                            StatusUid = rfi.Status.Uid,
                            Title = rfi.Title,
                            Question = rfi.Question,
                            UserCreatedAt = rfi.UserCreatedAt.Value,
                            Submitter = new WireEntityIdentifier(rfi.SubmittedBy),                            
                            TimeZone = TimeZoneHelper.GetIanaTimeZone()
                        };

                        // Managers are sent only when the project allows managing RFIs. Otherwise
                        // the field stays unset in the request.
                        if (context.Project.UserCanManageRfis)
                        {
                            createRequest.Managers = rfi.Managers.Select(x => new WireEntityIdentifier(x)).ToList();
                        }

                        var collectedReferenceChanges = AddReferenceChanges(createRequest, referenceChanges, context);

                        DordeTorApiTaskMaker.MakeDordeTorApiTask(
                            plan,
                            UpdateTaskType.DordeTorApiCall,
                            rfi,
                            nonReferenceChanges.Concat(collectedReferenceChanges),
                            api => api.CreateOrUpdateWorkflowRfi(rfi.Project.Uid, rfi.Uid, createRequest));

                        context.TakeChanges(nonReferenceChanges);

                        break;
                    }
                    case ChangeType.Delete:
                    {
                        // References are not sent on delete. Their changes stay untaken, while
                        // nonReferenceChanges are still recorded with the task.
                        DordeTorApiTaskMaker.MakeDordeTorApiTask(
                            plan,
                            UpdateTaskType.DordeTorApiCall,
                            rfi,
                            nonReferenceChanges,
                            api => api.DeleteWorkflowRfi(rfi.Project.Uid, rfi.Uid));

                        context.TakeChanges(nonReferenceChanges);

                        break;
                    }
                    case ChangeType.Add:
                    case ChangeType.Remove:
                    default:
                    {
                        // These plans carry no task and no version increment. continue skips the
                        // increment and yield below, so the plan is yielded exactly once.
                        yield return new PreparedUpdatePlan(plan, collectedRfiChanges);
                        continue;
                    }
                }

                // Runs only for the create, update, delete and none cases, which reach this line
                // through break.
                IncrementVersionTaskMaker.IncrementUserVersion(plan, 1);
                yield return new PreparedUpdatePlan(plan, collectedRfiChanges);
            }
        }

        /// <summary>
        /// Adds any RFI "Reference" related changes to the wire request and marks those changes as taken.  This will
        /// return a list of changes that were taken.
        ///
        ///     Adding a reference:    A single root object change in the generic form of [oldValue:nil, newValue:reference]
        ///     Removing a reference:  A single root object change in the generic form of [oldValue:reference, newValue:nil]
        ///     Changing a reference:  Two root object changes due to how Equality Properties are handled in
        ///                            an effort to let the frontend know a property changed but the value is actually
        ///                            removed behind the scenes.  Each change looks like the above.
        /// </summary>
        private List<RootObjectChange> AddReferenceChanges(
            WireCreateOrUpdateWorkflowRfi              request,
            IEnumerable<RootObjectChange>              referenceChanges,
            PlanGeneratorContext                       context)
        {
            // Aggregate taken change
            var allTakenChanges = new List<RootObjectChange>();

            // referenceChanges is lazy, so it is evaluated here against the changes array captured
            // by the caller.
            foreach (var change in referenceChanges)
            {
                // Causing some weird nullable issues, but we choose NewValue first.  The old value uses NewValue semantics
                // in this case, if the reference is being removed.  If the reference is being added, Old Value will be null but
                // it's the semantic way to go, using NewValue first.
                if ((change.NewValue ?? change.OldValue) is WorkflowRfiReference referenceValue)
                {
                    // Changes targeting the reference object itself are taken together with the
                    // property change. This keeps them from reaching another plan.
                    var takenChanges = context.GetChangesByTarget(referenceValue)
                                              .Concat(new[] { change })
                                              .ToArray();

                    context.TakeChanges(takenChanges);
                    allTakenChanges.AddRange(takenChanges);

                    var wireReference = new WireCreateOrDeleteWorkflowRfiReference(referenceValue.Type, referenceValue.TargetUid);

                    // Kinds other than Add or Remove are taken but add nothing to the request. A
                    // changed reference arrives as one Remove and one Add, so both lists get an
                    // entry.
                    switch (change.ChangeType)
                    {
                        case ChangeType.Add:
                            // The lists are created lazily, so a request with no reference edits
                            // leaves them null.
                            if (request.AddedReferences != null)
                            {
                                request.AddedReferences.Add(wireReference);
                            }
                            else
                            {
                                request.AddedReferences = new List<WireCreateOrDeleteWorkflowRfiReference> { wireReference };
                            }
                            break;
                        case ChangeType.Remove:
                            if (request.RemovedReferences != null)
                            {
                                request.RemovedReferences.Add(wireReference);
                            }
                            else
                            {
                                request.RemovedReferences = new List<WireCreateOrDeleteWorkflowRfiReference> { wireReference };
                            }
                            break;
                    }
                }
            }

            return allTakenChanges;
        }
    }
}
