/*
 * Turns pending model changes into server update plans, one per annotation target in the context.
 * For each annotation it gathers the changes that add or remove it, its own property changes and,
 * for a stamp with a punch, punch updates that turn IsStampBased on. It takes all of these from
 * the context first. A change type derived from the property changes then picks a create, update
 * or delete API call on a new plan keyed by the annotation's Uid. Plans are yielded lazily, so no
 * work happens until the caller enumerates.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;
using Annotations = DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Primitives;
using DordeTor.Library.WireProtocol.AnnotationWires;
using DordeTor.Library.WireProtocol.Mappers;

namespace DordeTor.Library.WireProtocol.Plans
{
    public class AnnotationPlanMaker : IPlanMaker
    {
        public IEnumerable<PreparedUpdatePlan> MakePlans(PlanGeneratorContext context)
        {
            foreach (var annotation in context.GetTargetsByType<Annotation>())
            {
                var annotationChanges = new List<RootObjectChange>();
                // Changes that add this annotation as their new value or remove it as their old
                // value.
                var addedOrRemoved = context.Changes.Where(x =>
                    (x.ChangeType == ChangeType.Add && x.NewValue == annotation) ||
                    (x.ChangeType == ChangeType.Remove && x.OldValue == annotation));
                annotationChanges.AddRange(addedOrRemoved);
                var changes = context
                    .GetChangesByTarget(annotation)
                    .Where(x => x.ChangeType != ChangeType.Add && x.ChangeType != ChangeType.Remove)
                    .ToArray();
                annotationChanges.AddRange(changes);
                // The kind of call is worked out from the property changes only; the add and
                // remove records above don't feed into it.
                var changeType = ChangeTypes.DeriveChangeType(changes, ChangeType.Update);

                if(annotation is Annotations.Photos)
                {
                    // Every Add and Remove was already filtered out of changes, so this holds only
                    // when changes is empty: a photo annotation with no property changes gets no
                    // plan.
                    if (changes.All(x => x.ChangeType == ChangeType.Add || x.ChangeType == ChangeType.Remove))
                    {
                        changeType = ChangeType.None;
                    }
                }
                else if (annotation is Annotations.Stamp stamp && stamp.Punch != null)
                {
                    var visibilityChanges = context
                        .GetChangesByTarget(stamp.Punch)
                        .Where(x => x.ChangeType == ChangeType.Update && x.Property?.Name == "IsStampBased" && Convert.ToBoolean(x.NewValue))
                        .ToArray();

                    if (visibilityChanges.Length > 0)
                        annotationChanges.AddRange(visibilityChanges);
                }

                // Claimed before the None check, so these changes are consumed even when no plan
                // is made for them.
                context.TakeChanges(annotationChanges);

                if (changeType == ChangeType.None)
                    continue;

                var updatePlan = context.CreatePlan(annotation.Uid);

                // SingleOrDefault throws if more than one Visibility change was collected.
                var visibilityChange = annotationChanges.SingleOrDefault(x => x.Property?.Name == nameof(Annotation.Visibility));
                // A delete that comes with a Visibility change on a user-visible annotation is
                // sent as an update instead.
                if (visibilityChange != null && annotation.Visibility == AnnotationVisibility.User && changeType == ChangeType.Delete)
                    changeType = ChangeType.Update;

                switch (changeType)
                {
                    case ChangeType.Create:
                    case ChangeType.Update:
                        // Only the property changes are mapped; the add, remove and punch records
                        // travel with the task but not in the payload.
                        var wireAnnotation = WireMapper.Map<WireAnnotation>(annotation, changes);
                        wireAnnotation.Type = annotation.AnnotationType;
                        if (changeType == ChangeType.Create)
                        {
                            switch (annotation.AnnotationType)
                            {
                                case AnnotationType.Link:
                                    // A new link always sends LinkTo, as an empty string when it
                                    // is unset.
                                    wireAnnotation.LinkTo = wireAnnotation.LinkTo ?? "";
                                    break;
                                case AnnotationType.Photo:
                                    // A new photo annotation starts with an empty photo list,
                                    // replacing whatever the mapper produced.
                                    wireAnnotation.PhotoIds = new List<string>();
                                    break;
                            }
                            
                            wireAnnotation.Sheet = annotation.Sheet.Uid;

                            updatePlan.MakeDordeTorApiTask(annotation, annotationChanges,
                                api => api.CreateAnnotation(annotation.Project.Uid, annotation.Sheet.Uid,
                                    wireAnnotation));
                        }
                        else
                        {
                            switch (annotation.AnnotationType)
                            {
                                case AnnotationType.Arrow:
                                case AnnotationType.Line:
                                case AnnotationType.Ruler:
                                    // This cast throws InvalidCastException if an Arrow, Line or
                                    // Ruler annotation is not an Annotations.Line.
                                    var line = (Annotations.Line) annotation;
                                    // When Start changed but End did not, the current End is added
                                    // so the update carries both points, e.g. End at (3, 4) is
                                    // sent as [3, 4].
                                    if (wireAnnotation.End == null && wireAnnotation.Start != null)
                                    {
                                        wireAnnotation.End = new List<double>()
                                        {
                                            line.End.X,
                                            line.End.Y
                                        };
                                    }
                                    break;
                            }
                            updatePlan.MakeDordeTorApiTask(annotation, annotationChanges,
                                api => api.UpdateAnnotations(annotation.Project.Uid, annotation.Sheet.Uid,
                                    new[]
                                    {
                                        wireAnnotation
                                    }));
                        }

                        break;
                    case ChangeType.Delete:
                        // Deletion needs only the project and annotation Uids, with no sheet or
                        // payload.
                        updatePlan.MakeDordeTorApiTask(annotation, annotationChanges,
                            api => api.DeleteAnnotation(annotation.Project.Uid, annotation.Uid));
                        break;
                }

                new UpdateTask(updatePlan, UpdateTaskType.IncrementUserVersion, null);
                // Every claimed change, punch visibility ones included, is returned with the plan.
                yield return new PreparedUpdatePlan(updatePlan, annotationChanges);
            }
        }
    }
}
