/*
 * Turns pending punch changes in the plan generator context into prepared update plans, yielding
 * at most one plan per punch target. For each punch it gathers the punch's own changes plus its
 * add and remove changes, derives one change type, and picks API calls: create a punch or a stamp
 * with its punch, update the punch, or for deletion update a stamp annotation, delete the punch or
 * delete its stamp annotations. Related stamp and sheet changes are folded into one change set,
 * which is passed to each API task, handed to context.TakeChanges and carried by the yielded plan.
 * The plan's user version is then raised by a count that depends on the branch taken. Because the
 * method is an iterator, this work runs only as the caller enumerates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.WireProtocol.AnnotationWires;
using DordeTor.Library.WireProtocol.Mappers;
using static DordeTor.Library.WireProtocol.Mappers.WireMapper;

namespace DordeTor.Library.WireProtocol.Plans
{
    public class PunchPlanMaker : IPlanMaker
    {
        public IEnumerable<PreparedUpdatePlan> MakePlans(PlanGeneratorContext context)
        {
            foreach (var task in context.GetTargetsByType<Punch>())
            {
                // Accumulates every change this punch's plan accounts for; as a set, a change
                // added by several steps below is kept once.
                var uploadCountChanges = new HashSet<RootObjectChange>();
                // Union keeps a change returned by both lookups only once.
                var upcomingChanges = context.GetChangesByTarget(task)
                    .Union(context.CollectAddAndRemoveChanges(task)).ToArray();
                
                // A lone update setting IsStampBased to true yields no plan and leaves that change
                // untaken; a false value or any second change goes on to planning.
                if (upcomingChanges.Length == 1 && upcomingChanges[0].ChangeType == ChangeType.Update && upcomingChanges[0].Property?.Name == "IsStampBased" && Convert.ToBoolean(upcomingChanges[0].NewValue))
                {
                    continue;
                }
                
                uploadCountChanges.UnionWith(upcomingChanges);
                // Collapses the changes into one type; with no changes the None default applies
                // and no plan is made.
                var changeType = upcomingChanges.DeriveChangeType(ChangeType.None);

                // When true, a set actionCountOverride replaces additionalActionCount as the user
                // version increment at the end.
                var firstVersionIncrease = false;
                var additionalActionCount = 1;
                int? actionCountOverride = null;
            
                if (changeType != ChangeType.None)
                {
                    // The plan is keyed by the punch's Uid even when its API tasks target stamp
                    // annotations.
                    var plan = context.CreatePlan(task.Uid);

                    switch (changeType)
                    {
                        case ChangeType.Create:
                        case ChangeType.Add:
                            var wireTask = Map<WirePunch>(task, upcomingChanges);
                            // Looks for updates anywhere in the context whose new value is this
                            // punch; their target is then treated as a stamp, and Single below
                            // throws if there is more than one such change.
                            var stampUpdateChanges = context.Changes
                                .Where(x => x.ChangeType == ChangeType.Update && x.NewValue == task);
                            firstVersionIncrease = true;

                            if (stampUpdateChanges.Any())
                            {
                                wireTask.IsStampBased = true;
                                var stamp = (Stamp)stampUpdateChanges.Single().Target;
                                var stampCreateChanges = context.GetChangesByTarget(stamp);
                                // The stamp's own changes and its sheet's Add or Remove of this
                                // stamp join the set, so the CreateStamp call accounts for them.
                                uploadCountChanges.UnionWith(stampCreateChanges);
                                var stampSheetChanges =
                                    context.GetChangesByTarget(stamp.Sheet)
                                        .Where(x => x.ChangeType == ChangeType.Add && x.NewValue == stamp ||
                                                    (x.ChangeType == ChangeType.Remove && x.OldValue == stamp));
                                uploadCountChanges.UnionWith(stampSheetChanges);
                                var wireStampAnnotation = Map<WireAnnotation>(stamp, stampCreateChanges);
                                // Type and Sheet are filled in after mapping.
                                wireStampAnnotation.Type = stamp.AnnotationType;
                                wireStampAnnotation.Sheet = stamp.Sheet.Uid;

                                var wireStamp = new WireStamp
                                {
                                    Annotation = wireStampAnnotation,
                                    Punch = wireTask
                                };

                                // Stamp and punch are created through one call; the follow-up
                                // GetPunch carries no changes.
                                plan.MakeDordeTorApiTask(task,
                                    uploadCountChanges,
                                    api => api.CreateStamp(task.Project.Uid, wireStamp));

                                plan.MakeDordeTorApiTask(task,
                                    Enumerable.Empty<RootObjectChange>(),
                                    api => api.GetPunch(task.Project.Uid, task.Uid));
                                // Two API tasks were added, so the increment becomes 2 instead of
                                // the default 1.
                                actionCountOverride = 2;
                            }
                            else
                            {
                                // Without such an update the punch is created on its own under its
                                // mapped Id.
                                wireTask.IsStampBased = false;
                                plan.MakeDordeTorApiTask(task,
                                    uploadCountChanges,
                                    api => api.CreatePunch(task.Project.Uid, wireTask.Id, wireTask));
                            }
                            break;
                        // Also reached by goto from the Delete branch; upcomingChanges then still
                        // holds the changes gathered at the top of the loop.
                        case ChangeType.Update:
                            // The IsStampBased lookup throws if more than one change in the set
                            // matches it.
                            var wireAssignedUpdate = uploadCountChanges.FirstOrDefault(x => x.Property?.Name == "Assignees");
                            var wireWatchersUpdate = uploadCountChanges.FirstOrDefault(x => x.Property?.Name == "Watchers");
                            var wireStampSwitchUpdate = uploadCountChanges
                                .SingleOrDefault(x => x.Property?.Name == "IsStampBased" &&
                                                      !Convert.ToBoolean(x.NewValue));

                            // Stamp cleanup runs only for an assignee, watcher or stamp-off
                            // change: stamps whose changes had this punch as old value are found,
                            // and those with a Delete change contribute all their changes plus
                            // their sheet's Remove of them.
                            if (wireAssignedUpdate != null || wireWatchersUpdate != null || wireStampSwitchUpdate != null)
                            {
                                var addedAndRemovedStamps =
                                    context.Changes.Where(x => x.OldValue == task)
                                        .Select(x => x.Target)
                                        .OfType<Stamp>()
                                        .ToArray();

                                var annotationChangesWithModifiedStamps =
                                    addedAndRemovedStamps.SelectMany(context.GetChangesByTarget)
                                        .Where(x => x.ChangeType == ChangeType.Delete).ToArray();

                                // Distinct keeps one entry per stamp when it has several Delete
                                // changes.
                                var deletedStampSheets =
                                    annotationChangesWithModifiedStamps.Select(x => (Stamp)x.Target)
                                        .Distinct()
                                        .ToArray();

                                var stampAnnotationChanges =
                                    deletedStampSheets.SelectMany(context.GetChangesByTarget).ToArray();

                                var stampSheetChanges =
                                    deletedStampSheets.SelectMany(stamp => context.GetChangesByTarget(stamp.Sheet)
                                        .Where(x => x.ChangeType == ChangeType.Remove && x.OldValue == stamp)).ToArray();
                                
                                uploadCountChanges.UnionWith(annotationChangesWithModifiedStamps);
                                uploadCountChanges.UnionWith(stampAnnotationChanges);
                                uploadCountChanges.UnionWith(stampSheetChanges);
                            }
                            
                            // Mapping uses upcomingChanges, so stamp and sheet changes added above
                            // are sent to the task but not mapped into the punch.
                            var mappedTask = Map<WirePunch>(task, upcomingChanges);
                            // AssignedTo is cleared on the payload before it is sent.
                            mappedTask.AssignedTo = null;

                            plan.MakeDordeTorApiTask(task,
                                uploadCountChanges,
                                api => api.UpdatePunch(task.Project.Uid, task.Uid, mappedTask));

                            // Either way this branch's increment is 1: through the override when
                            // no stamp is a master annotation, otherwise through the default
                            // additionalActionCount.
                            if (!task.Stamps.Any(x => x.IsMasterAnnotation))
                            {
                                actionCountOverride = 1;
                            }

                            firstVersionIncrease = true;
                            break;
                        case ChangeType.Delete:
                            uploadCountChanges.UnionWith(context.CollectAddAndRemoveChanges(task));
                            // Stamps are the targets of changes whose old value is this punch.
                            var stamps = context.Changes.Where(x => x.OldValue == task)
                                .Select(x => x.Target)
                                .OfType<Stamp>()
                                .ToArray();

                            // Every change of those stamps is included, whatever its type.
                            var sheetMembersUpdate = stamps.SelectMany(context.GetChangesByTarget);
                            uploadCountChanges.UnionWith(sheetMembersUpdate);

                            var stampSheetRemoveChanges = stamps.SelectMany(stamp => context.GetChangesByTarget(stamp.Sheet)
                                .Where(x => x.ChangeType == ChangeType.Remove && x.OldValue == stamp));
                            uploadCountChanges.UnionWith(stampSheetRemoveChanges);

                            // Only the first Visibility change on any of these stamps is
                            // considered.
                            var stampCreateVisibilityUpdate = context.Changes.FirstOrDefault(x => stamps.Contains(x.Target)
                                                                                          && x.Property?.Name == "Visibility");
                            // If that change sets visibility to User, the deletion is sent as one
                            // UpdateAnnotations call for that annotation instead of a punch or
                            // annotation delete, with the default increment of 1.
                            if (stampCreateVisibilityUpdate != null &&
                                (AnnotationVisibility) stampCreateVisibilityUpdate.NewValue ==
                                AnnotationVisibility.User)
                            {   
                                var annotation = (Annotation) stampCreateVisibilityUpdate.Target;
                                // Add and Remove changes stay out of the mapped payload; the task
                                // receives these changes unioned with the whole set.
                                var annotationChanges = context.GetChangesByTarget(annotation).Where(x => x.ChangeType != ChangeType.Add && x.ChangeType != ChangeType.Remove).ToArray();
                                var mappedAnnotation = Map<WireAnnotation>(annotation, annotationChanges);
                                mappedAnnotation.Type = annotation.AnnotationType;
                                plan.MakeDordeTorApiTask(
                                    annotation,
                                    annotationChanges.Union(uploadCountChanges),
                                    api => api.UpdateAnnotations(annotation.Project.Uid, annotation.Sheet.Uid,
                                        new[] {mappedAnnotation}));
                            }
                            else
                            {   
                                // SingleOrDefault throws if the set holds more than one Assignees
                                // change, or more than one Watchers change.
                                var assignedUpdateChange =
                                    uploadCountChanges.SingleOrDefault(x => x.Property?.Name == "Assignees");
                                var watchersUpdateChange =
                                    uploadCountChanges.SingleOrDefault(x => x.Property?.Name == "Watchers");

                                if (assignedUpdateChange != null || watchersUpdateChange != null)
                                {
                                    // An assignee or watcher change turns the deletion into a
                                    // punch update, and the Update branch adds its stamp cleanup
                                    // to the same set.
                                    goto case ChangeType.Update;
                                }

                                // Consulted only together with actionCountOverride, which this
                                // path never sets, so it does not change the increment here.
                                firstVersionIncrease = stamps.Any(x => x.IsMasterAnnotation);

                                // A punch flagged deleted is removed with one call; otherwise the
                                // punch stays and only its stamp annotations are deleted.
                                if (task.IsDeleted)
                                {
                                    plan.MakeDordeTorApiTask(task, uploadCountChanges,
                                        api => api.DeletePunch(task.Project.Uid, task.Uid));
                                }
                                else
                                {
                                    // The count restarts at zero and gains one per
                                    // DeleteAnnotation task: three stamps give an increment of 3,
                                    // no stamps give 0 and no API tasks.
                                    additionalActionCount = 0;
                                    foreach (var stampAnnotation in stamps)
                                    {
                                        plan.MakeDordeTorApiTask(stampAnnotation,
                                            uploadCountChanges,
                                            api => api.DeleteAnnotation(stampAnnotation.Project.Uid, stampAnnotation.Uid));
                                        additionalActionCount++;
                                    }
                                }
                            }
                            break;
                    }
                    
                    // Runs after every branch, so the full set including stamp and sheet changes
                    // reaches the context before the plan is yielded.
                    context.TakeChanges(uploadCountChanges);
                    
                    // Worked values: a stamp-based create gives 2; a plain create, an update, a
                    // User visibility update and a punch delete give 1; the annotation-delete path
                    // gives the number of stamps.
                    if (firstVersionIncrease && actionCountOverride.HasValue)
                    {
                        plan.IncrementUserVersion(actionCountOverride.Value);
                    }
                    else
                    {
                        plan.IncrementUserVersion(additionalActionCount);
                    }
                    
                    // The plan carries a list built from the set at this point.
                    yield return new PreparedUpdatePlan(plan, uploadCountChanges.ToList());    
                }
            }
        }
    }
}
