/*
 * Provides extension methods that change the master state of annotations and delete them, asking
 * the user through DialogHelper before any change that would remove something. A single annotation
 * goes through MasterAnnotation; a batch first drops auto hyperlinks and annotations whose action
 * is not allowed, then asks one question for the whole batch. Deletion removes non-stamp
 * annotations from their sheet inside a project edit transaction and sends stamps to
 * RemoveStampAnnotations, which offers archive, delete forever or cancel. Cancellation, edit and
 * removal events are fired so other code can react to each outcome.
 */
namespace DordeTor.Feature.Records.SheetView.Controls.Annotations
{
    using System.Linq;
    using System.Threading.Tasks;
    using DordeTor.Dialogs;
    using Feature.Collaboration.Tasks.Utils;
    using Library.DataModels;
    using Library.DataModels.Annotations;
    using Library.Events;
    using Library.Utils;

    public static class AnnotationExtensions
    {
        /// <summary>
        /// Keeps the original order and returns a new array; the input array is left unchanged.
        /// </summary>
        public static Annotation[] FilterAutoHyperlinks(this Annotation[] annotations)
        {
            return annotations.Where(x => !x.IsAutoHyperlink()).ToArray();
        }

        public static async Task MasterAnnotations(this Annotation[] annotations, DordeTorEvents events, ApplicationArea area)
        {
            // An empty batch does nothing and shows no dialog.
            if (annotations.Length == 0)
            {
                return;
            }

            // A lone annotation uses the single-item path, with its own auto-hyperlink check and
            // confirmation dialog, so the filtering below only applies to two or more.
            if (annotations.Length == 1)
            {
                await annotations[0].MasterAnnotation(events, area);
                return;
            }

            annotations = annotations.FilterAutoHyperlinks();

            // True only when every remaining annotation is already master, so the batch is being
            // unmastered. One non-master annotation makes the whole batch a push to master. If
            // filtering left nothing, All returns true and the loop below simply has no work.
            var areAnnotationsUnmaster = annotations.All(x => x.IsMasterAnnotation);

            // Picks the permission to check: RemoveMaster when unmastering, PushMaster otherwise.
            // The explicit Func cast gives the conditional expression a type for both lambdas.
            var isAllowed = areAnnotationsUnmaster
                ? (System.Func<Annotation, bool>) (annotation => annotation.IsActionAllowed(AnnotationActions.RemoveMaster))
                : (annotation => annotation.IsActionAllowed(AnnotationActions.PushMaster));

            // In a mixed batch the annotations that are already master are dropped, so
            // ChangeVisibility only touches those still to be pushed; for example 3 master plus 2
            // non-master leaves 2.
            if (!areAnnotationsUnmaster)
            {
                annotations = annotations.Where(annotation => !annotation.IsMasterAnnotation).ToArray();
            }

            // Annotations without permission are dropped without any event or dialog.
            var notAllowedAnnotations = annotations.Where(annotation => !isAllowed(annotation)).ToList();

            annotations = annotations.Except(notAllowedAnnotations).ToArray();

            // One dialog covers the whole batch, given the batch size and how many annotations
            // would be removed by the change.
            var willRemove = annotations.Count(x => x.ChangeVisibilityWillCauseRemove());

            var ignoreRemoveWarning = false;

            // With no removals pending no dialog is shown; ignoreRemoveWarning stays false, but no
            // annotation in the loop needs it.
            if (willRemove > 0)
            {
                ignoreRemoveWarning = await DialogHelper.ConfirmUnmasterAnnotationsCausesRemoval(annotations.Length, willRemove);
            }

            foreach (var annotation in annotations)
            {
                var removeMightHappen = annotation.ChangeVisibilityWillCauseRemove();

                // Declining only skips the annotations that would be removed; the rest still
                // change. Example: 4 annotations, 1 would be removed, user declines: 3 change and
                // 1 gets a Cancelled event.
                if (removeMightHappen && !ignoreRemoveWarning)
                {
                    events.Dialogs.UnmasterAnnotation.Cancelled.Fire(area, annotation);
                }
                else
                {
                    // Each annotation gets its own Edit transaction, and EntityEdited is fired
                    // inside it with that same transaction.
                    annotation.Project.Edit(tx =>
                    {
                        annotation.ChangeVisibility(tx);
                        events.EntityEdited.Fire(annotation, area, tx);
                    });
                }
            }
        }

        /// <summary>
        /// Toggles visibility through ChangeVisibility whatever the current master state is; auto
        /// hyperlinks are ignored without any event.
        /// </summary>
        public static async Task MasterAnnotation(this Annotation annotation, DordeTorEvents events, ApplicationArea area)
        {
            if (annotation.IsAutoHyperlink())
            {
                return;
            }

            var changeVisibilityWillCauseRemove = annotation.ChangeVisibilityWillCauseRemove();
            if (changeVisibilityWillCauseRemove)
            {
                // Declining fires Cancelled and leaves the annotation unchanged; with no removal
                // pending the change happens without a dialog.
                var confirmUnmasterAnnotationCausesRemoval = await DialogHelper.ConfirmUnmasterAnnotationCausesRemoval();
                if (!confirmUnmasterAnnotationCausesRemoval)
                {
                    events.Dialogs.UnmasterAnnotation.Cancelled.Fire(area, annotation);
                    return;
                }
            }

            annotation.Project.Edit(tx =>
            {
                annotation.ChangeVisibility(tx);
                events.EntityEdited.Fire(annotation, area, tx);
            });
        }
        
        /// <summary>
        /// Returns false when nothing is deletable, when the confirmation is declined or when a
        /// stamps-only removal is cancelled. With silentDelete no dialog asks for confirmation, and
        /// stamps are deleted forever.
        /// </summary>
        public static async Task<bool> DeleteAnnotations(this Annotation[] annotations, DordeTorEvents events, ApplicationArea area, bool silentDelete = false)
        {
            // Splits off the annotations without Delete permission; they are never deleted, but
            // their count is shown to the user by the dialogs below.
            var cannotDelete = annotations.Where(x => !x.IsActionAllowed(AnnotationActions.Delete)).ToArray();
            annotations = annotations.Except(cannotDelete).ToArray();

            // Everything was disallowed: the user is told how many and nothing is deleted.
            if (cannotDelete.Length != 0 && annotations.Length == 0)
            {
                await DialogHelper.CannotDeleteAnnotations(cannotDelete.Length);
                return false;
            }

            // Empty input returns false with no dialog.
            if (annotations.Length == 0)
            {
                return false;
            }

            // An all-stamp selection skips the generic confirmation and goes straight to the stamp
            // dialog, which gets the skipped count and failedMultiDelete false.
            if (annotations.All(x => x.AnnotationType == AnnotationType.Stamp))
            {
                return await RemoveStampAnnotations(annotations, events, area, cannotDelete.Length, false, silentDelete);
            }
            
            // Any non-stamp annotation means one confirmation for the whole selection; declining
            // fires Cancelled for each annotation, stamps included.
            if (!silentDelete && !await DialogHelper.ConfirmMultipleAnnotationsDelete(annotations, cannotDelete.Length))
            {
                foreach (var annotation in annotations)
                {
                    events.Dialogs.DeleteAnnotation.Cancelled.Fire(area, annotation);
                }
                return false;
            }

            // Stamps are set aside after the confirmation, so the non-stamp annotations are
            // deleted first.
            var stamps = annotations.Where(x => x.AnnotationType == AnnotationType.Stamp).ToArray();
            annotations = annotations.Except(stamps).ToArray();

            foreach (var annotation in annotations)
            {
                // Detaching from the sheet's Annotations and deleting the entity share one
                // transaction; EntityRemoved is fired only after the edit has run.
                annotation.Project.Edit(tx =>
                {
                    tx.Remove(annotation.Sheet, x => x.Annotations, annotation);
                    tx.Delete(annotation);
                });
                events.EntityRemoved.Fire(annotation, area);
            }

            // Stamps get a second dialog with failedMultiDelete true. Its result is not used, so
            // the method returns true even when this step is cancelled: 3 shapes and 2 stamps with
            // the stamps cancelled deletes the shapes, keeps the stamps and returns true.
            if (stamps.Length != 0)
            {
                await RemoveStampAnnotations(stamps, events, area, failedMultiDelete: true, silentDelete: silentDelete);
            }
            return true;
        }

        /// <summary>
        /// Callers pass only annotations of type Stamp, which the as cast relies on. The result is
        /// false only when the user chooses Cancel.
        /// </summary>
        private static async Task<bool> RemoveStampAnnotations(Annotation[] annotations, DordeTorEvents events, ApplicationArea area, int cannotDeleteCount = 0, bool failedMultiDelete = false, bool silentDelete = false)
        {
            var stamps = annotations.Select(x => x as Stamp).ToArray();
            foreach (var stamp in stamps)
            {
                // The Shown event is fired for each stamp's Punch before the choice is made, in
                // silent mode too.
                events.Dialogs.DeleteTask.Shown.Fire(area, stamp.Punch);
            }

            // Silent mode acts as if DeleteForever had been chosen, with no dialog.
            var confirmDeleteResult = silentDelete ? ConfirmStampDeleteResult.DeleteForever
                : await DialogHelper.ConfirmRemoveTasks(annotations.Length, cannotDeleteCount, failedMultiDelete);
            switch (confirmDeleteResult)
            {
                case ConfirmStampDeleteResult.Archive:
                    foreach (var stamp in stamps)
                    {
                        // Archiving only touches stamps that have a Punch; the DeleteForever
                        // branch skips stamps without one through the null-conditional call.
                        if (stamp.Punch != null)
                        {
                            stamp.ArchiveTask(events, area);
                        }
                    }
                    break;
                case ConfirmStampDeleteResult.DeleteForever:
                    foreach (var stamp in stamps)
                    {
                        stamp.Punch?.DeleteTask(events, area);
                    }
                    break;
                case ConfirmStampDeleteResult.Cancel:
                    foreach (var stamp in stamps)
                    {
                        events.Dialogs.DeleteAnnotation.Cancelled.Fire(area, stamp);
                    }
                    break;
            }

            return confirmDeleteResult != ConfirmStampDeleteResult.Cancel;
        } 
    }
}
