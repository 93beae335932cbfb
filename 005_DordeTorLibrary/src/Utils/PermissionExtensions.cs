/*
 * Decides whether the logged-in user may perform an action on a project, a task (Punch), an
 * annotation or a photo. Project checks are answered by the logged-in role. Task and annotation
 * checks combine role permissions with whether the user created the item, whether they are
 * assigned to it and whether a master stamp is involved; lock state can then override the result
 * to false. Photo checks dispatch on what the photo belongs to (a stamp's task, a Photos
 * annotation, or nothing) and reuse the task and annotation rules. User identity is found by
 * comparing emails with the data model's logged-in user.
 */
using System;
using System.Linq;

using DordeTor.Foundation.Models;
using DordeTor.Library.DataModels;
using DordeTor.Utils;
using Stamp = DordeTor.Library.DataModels.Annotations.Stamp;
using Photos = DordeTor.Library.DataModels.Annotations.Photos;

// For XML comment
// ReSharper disable RedundantNameQualifier

namespace DordeTor.Library.Utils
{
    public static class PermissionExtensions
    {
        /// <summary>
        /// Only the listed permission types are answered here, each straight from the project's
        /// logged-in role, and a null project or role gives false. Any other type, such as
        /// AnnotationsUpdate or SheetbasedTaskUpdate, throws PermissionsException, so the task and
        /// annotation checks below query LoggedInRole directly for those.
        /// </summary>
        public static bool IsActionAllowed(this Project project, PermissionType action)
        {
            switch (action)
            {
                case PermissionType.ProjectUpdate:
                case PermissionType.ProjectClone:
                case PermissionType.ProjectDelete:
                case PermissionType.SheetsCreate:
                case PermissionType.SheetsUpdate:
                case PermissionType.SheetsDelete:
                case PermissionType.AttachmentsCreate:
                case PermissionType.AttachmentsUpdate:
                case PermissionType.AttachmentsDelete:
                case PermissionType.UsersCreate:
                case PermissionType.UsersUpdate:
                case PermissionType.UsersDelete:
                case PermissionType.StampsUpdate:
                case PermissionType.PhotosDelete:
                case PermissionType.SnapshotsDelete:
                case PermissionType.RfisLock:
                case PermissionType.TaskListUpdate:
                case PermissionType.TaskNoAnnotationCreate:
                case PermissionType.PhotosUpdate:
                    return project?.LoggedInRole?.IsActionAllowed(action) ?? false;
                default:
                    throw new PermissionsException($"Action {action} can't be determined on the project");
            }
        }

        /// <summary>
        /// Evaluate what an user can do to a task
        /// </summary>
        /// <param name="task"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        public static bool IsActionAllowed(this Punch task, PunchActions action)
        {
            // Every fact is computed before the switch, whatever the action. An action the switch
            // does not list stays false, and the stamp lock check at the end can only turn a
            // result to false.
            var isActionAllowedBase = false;
            var isSheetlessTask = !task.IsStampBased;
            var loggedInUserCreatedTaskOrHisRefStamp = task.Project.DataModel.IsLoggedInUser(task.CreatedByEmail);
            var isLoggedInUserAssignee = task.Project.DataModel.LoggedInUser.IsAssigned(task);
            var isMasterStamp = task.IsMaster();
            // A task that is not stamp based is treated as sheetless, and its role-level update
            // rights come from TaskNoAnnotationUpdate. Stamp-based tasks use SheetbasedTaskUpdate
            // instead.
            var isRoleAbleToUpdateTask =
                task.Project.LoggedInRole.IsActionAllowed(
                    isSheetlessTask ? PermissionType.TaskNoAnnotationUpdate : PermissionType.SheetbasedTaskUpdate);
            // Any stamp other than Unlocked, for example a ReadOnly one, forces false for every
            // action below, Comment included.
            var isAnyStampLocked = task.Stamps.Any(x => x.Lock != AnnotationLock.Unlocked);

            // The creator's own path applies only to stamp-based tasks with no master stamp. For
            // example, the creator of a sheet task that has one master stamp, whose role lacks
            // SheetbasedTaskUpdate, gets false for Edit and Close.
            var isLoggedInUserAbleToUpdateTaskReferenceStamp =
                loggedInUserCreatedTaskOrHisRefStamp &&
                !isMasterStamp &&
                task.IsStampBased;

            switch (action)
            {
                // Stamp-based tasks pass this step without a role check; only sheetless creation
                // needs TaskNoAnnotationCreate.
                case PunchActions.Create:
                    isActionAllowedBase = !isSheetlessTask ||
                        task.Project.LoggedInRole.IsActionAllowed(PermissionType.TaskNoAnnotationCreate);
                    break;

                case PunchActions.Comment:
                    isActionAllowedBase = true;
                    break;

                case PunchActions.Edit:
                    isActionAllowedBase =
                        isRoleAbleToUpdateTask ||
                        isLoggedInUserAbleToUpdateTaskReferenceStamp;
                    break;

                // This needs four things: role update rights, an active stamp that is absent or
                // placed on a sheet, at least one history set with a version, and the
                // IssueSheetAssociation feature flag. The creator path does not count here.
                case PunchActions.ChangeSheetAssociation:
                    isActionAllowedBase = isRoleAbleToUpdateTask &&
                        (task.ActiveStamp == null || task.ActiveStamp?.Sheet != null) &&
                        task.Project.HistorySets.Any(x => x.Versions.Count > 0) &&
                        task.Project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.IssueSheetAssociation);
                    break;

                // ChangeStatus and AddPhoto also admit the assignee; Edit and Close do not.
                case PunchActions.ChangeStatus:
                    isActionAllowedBase =
                        isRoleAbleToUpdateTask ||
                        isLoggedInUserAssignee ||
                        isLoggedInUserAbleToUpdateTaskReferenceStamp;
                    break;

                case PunchActions.Close:
                    isActionAllowedBase =
                        isRoleAbleToUpdateTask ||
                        isLoggedInUserAbleToUpdateTaskReferenceStamp;
                    break;

                case PunchActions.AddPhoto:
                    isActionAllowedBase =
                        isRoleAbleToUpdateTask ||
                        isLoggedInUserAssignee ||
                        isLoggedInUserAbleToUpdateTaskReferenceStamp;
                    break;
            }

            if (isAnyStampLocked)
            {
                isActionAllowedBase = false;
            }

            return isActionAllowedBase;
        }

        /// <summary>
        /// Evaluate what an user can do to an Annotation
        /// </summary>
        /// <param name="annotation"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        public static bool IsActionAllowed(this Annotation annotation, AnnotationActions action)
        {
            // Actions the switch does not list stay false, but the lock switch after it still
            // runs.
            var isActionAllowedBase = false;
            var loggedInRole = annotation.Project.LoggedInRole;
            var isStampMaster = annotation.IsMaster();
            var sameCreator = annotation.Project.DataModel.IsLoggedInUser(annotation.CreatedByEmail);

            var hasAnnotationsUpdateRole = loggedInRole.IsActionAllowed(PermissionType.AnnotationsUpdate);
            var hasSheetbasedTaskUpdateRole = loggedInRole.IsActionAllowed(PermissionType.SheetbasedTaskUpdate);
            switch (action)
            {
                case AnnotationActions.Edit:
                    // if it is a stamp
                    if (annotation is Stamp)
                    {
                        // On a non-master stamp, SheetbasedTaskUpdate is enough; on a master stamp
                        // it also needs AnnotationsUpdate. A non-master creator may edit without
                        // either. A role with only SheetbasedTaskUpdate on a master stamp gives
                        // (true && (false || false)) || false, which is false.
                        isActionAllowedBase = (hasSheetbasedTaskUpdateRole && (isStampMaster == false || hasAnnotationsUpdateRole)) || (isStampMaster == false && sameCreator);
                    }
                    else
                    {
                        // Any non-master annotation is editable by its creator. Master annotations need
                        // the annotation update role.
                        isActionAllowedBase = hasAnnotationsUpdateRole || (isStampMaster == false && sameCreator);
                    }
                    break;

                case AnnotationActions.Delete:
                    // Deletion needs AnnotationsDelete or a non-master creator. A stamp also needs
                    // SheetbasedTaskUpdate or a non-master creator, so deleting a master stamp
                    // takes both AnnotationsDelete and SheetbasedTaskUpdate.
                    var annotationCanBeDeleted =
                        loggedInRole.IsActionAllowed(PermissionType.AnnotationsDelete) || (isStampMaster == false && sameCreator);

                    if (annotation is Stamp)
                    {
                        var canDelegateAnnotations = hasSheetbasedTaskUpdateRole || (sameCreator && isStampMaster == false);

                        isActionAllowedBase = annotationCanBeDeleted && canDelegateAnnotations;
                    }
                    else
                    {
                        isActionAllowedBase = annotationCanBeDeleted;
                    }
                    break;

                case AnnotationActions.AddPhoto:
                    // A stamp uses its task's AddPhoto rule, which admits the assignee and refuses
                    // when any stamp of the task is locked. Other annotations reuse their own Edit
                    // result.
                    if (annotation is Stamp stamp)
                    {
                        isActionAllowedBase = IsActionAllowed(stamp.Punch, PunchActions.AddPhoto);
                    }
                    else
                    {
                        isActionAllowedBase = IsActionAllowed(annotation, AnnotationActions.Edit);
                    }
                    break;

                case AnnotationActions.PushMaster:
                    isActionAllowedBase = loggedInRole.IsActionAllowed(PermissionType.AnnotationsPushMaster);
                    break;

                case AnnotationActions.RemoveMaster:
                    isActionAllowedBase = loggedInRole.IsActionAllowed(PermissionType.AnnotationsRemoveMaster);
                    break;
            }

            // ReadOnly overrides every result to false. A lock value other than Unlocked or
            // ReadOnly throws SwitchCaseNotHandledException.
            switch (annotation.Lock)
            {
                case AnnotationLock.Unlocked:
                    return isActionAllowedBase;
                case AnnotationLock.ReadOnly:
                    return false;
                default:
                    throw new SwitchCaseNotHandledException(annotation.Lock);
            }
        }

        /// <summary>
        /// Evaluate what an user can do to a Photo
        /// </summary>
        /// <param name="photo"></param>
        /// <param name="annotation"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        public static bool IsActionAllowed(this Photo photo, Annotation annotation, PhotoActions action)
        {
            // Dispatches on AnnotationType rather than on the runtime type, and casts to match.
            // Any type other than Stamp or Photo throws ArgumentException.
            if (annotation.AnnotationType == AnnotationType.Stamp)
            {
                return IsActionAllowed(photo, ((Stamp)annotation).Punch, action);
            }

            if (annotation.AnnotationType == AnnotationType.Photo)
            {
                return photo.IsActionAllowed((Photos)annotation, action);
            }

            throw new ArgumentException("Must provide a Stamp or Photo annotation", nameof(annotation));
        }

        /// <summary>
        /// Delete needs edit rights on the Photos annotation, while Edit also lets the photo's
        /// creator through. That creator path skips the annotation's own lock check, so the lock
        /// switch below keeps a ReadOnly annotation read-only. Other actions throw
        /// PermissionsException.
        /// </summary>
        public static bool IsActionAllowed(this Photo photo, Photos annotation, PhotoActions action)
        {
            bool isActionAllowedBase;
            bool isCurrentUserCreator = photo.Project.DataModel.IsLoggedInUser(photo.CreatedByEmail);
            switch (action)
            {
                case PhotoActions.Delete:
                    isActionAllowedBase = annotation.IsActionAllowed(AnnotationActions.Edit);
                    break;

                case PhotoActions.Edit:
                    isActionAllowedBase = annotation.IsActionAllowed(AnnotationActions.Edit) || isCurrentUserCreator;
                    break;

                default:
                    throw new PermissionsException($"Action {action} can not be determined on Photo {photo}");
            }

            switch (annotation.Lock)
            {
                case AnnotationLock.Unlocked:
                    return isActionAllowedBase;
                case AnnotationLock.ReadOnly:
                    return false;
                default:
                    throw new SwitchCaseNotHandledException(annotation.Lock);
            }
        }

        public static bool IsActionAllowed(this Photo photo, Punch task, PhotoActions action)
        {
            bool isActionAllowedBase;
            bool isMaster = task.IsMaster();
            bool isCurrentUserCreator = photo.Project.DataModel.IsLoggedInUser(photo.CreatedByEmail);
            bool isRoleAbleToUpdateTask = photo.Project.LoggedInRole.IsActionAllowed(PermissionType.SheetbasedTaskUpdate);
            // True when the logged-in user created the task; the no-master condition is added in
            // the Delete case.
            bool isCreatorOfThisTaskNotTheMaster = photo.Project.DataModel.IsLoggedInUser(task.CreatedByEmail);
            bool isCurrentUserAssigned = task.Project.DataModel.LoggedInUser.IsAssigned(task);
            bool isCurrentUserAssignedAndCreatorOfPhoto = isCurrentUserAssigned && isCurrentUserCreator;

            switch (action)
            {
                // Role rights here always come from SheetbasedTaskUpdate, even for a sheetless
                // task. An assignee must also have created the photo, and the task's creator
                // qualifies only when no stamp is master.
                case PhotoActions.Delete:
                    //
                    // Creator of the task and creator of the photo can edit it
                    // assigned of the task can edit the photo as well
                    //
                    isActionAllowedBase = isRoleAbleToUpdateTask ||
                        isCurrentUserAssignedAndCreatorOfPhoto ||
                        (isCreatorOfThisTaskNotTheMaster && !isMaster);
                    break;

                case PhotoActions.Edit:
                    isActionAllowedBase = IsActionAllowed(task, PunchActions.Edit) || isCurrentUserCreator;
                    break;

                default:
                    throw new PermissionsException($"Action {action} can not be determined on Photo {photo}");
            }

            // Only the active stamp's lock counts here, and a task with no active stamp is treated
            // as Unlocked. The task Edit rule already refuses when any stamp is locked, but the
            // photo-creator path relies on this check alone.
            switch (task.ActiveStamp?.Lock ?? AnnotationLock.Unlocked)
            {
                case AnnotationLock.Unlocked:
                    return isActionAllowedBase;

                case AnnotationLock.ReadOnly:
                    return false;

                default:
                    throw new SwitchCaseNotHandledException(task.ActiveStamp?.Lock);
            }
        }

        /// <summary>
        /// Evaluate what an user can do to a Photo not linked to the stamps
        /// </summary>
        /// <param name="photo"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        public static bool IsActionAllowed(this Photo photo, PhotoActions action)
        {
            // A photo tied to no annotation is checked against the project-level PhotosDelete or
            // PhotosUpdate permission, or its creator. No lock is checked.
            bool isActionAllowedBase;
            bool isCurrentUserCreator = photo.Project.DataModel.IsLoggedInUser(photo.CreatedByEmail);
            switch (action)
            {
                case PhotoActions.Delete:
                    isActionAllowedBase =
                        photo.Project.IsActionAllowed(PermissionType.PhotosDelete) ||
                        isCurrentUserCreator;
                    break;
                case PhotoActions.Edit:
                    isActionAllowedBase =
                        photo.Project.IsActionAllowed(PermissionType.PhotosUpdate) ||
                        isCurrentUserCreator;
                    break;
                default:
                    throw new PermissionsException($"Action {action} can not be determined on Photo {photo}");
            }

            return isActionAllowedBase;
        }

        public static bool IsMaster(this Annotation annotation)
        {
            return annotation.IsMasterAnnotation;
        }

        /// <summary>
        /// A task with no stamps, or with none flagged as master, is not master.
        /// </summary>
        public static bool IsMaster(this Punch task)
        {
            return task.Stamps.Any(x => x.IsMasterAnnotation);
        }

        #region Private methods

        /// <summary>
        /// Determines if the provided user is the logged in user
        /// </summary>
        /// <param name="dataModel">The data model</param>
        /// <param name="userEmail">The user to check for</param>
        /// <returns>True if the provided user is the logged in user</returns>
        private static bool IsLoggedInUser(this DataModel dataModel, string userEmail)
        {
            // Uses exact, case-sensitive string equality, so emails that differ only in letter
            // case do not match.
            return userEmail == dataModel.LoggedInUser.Email;
        }

        /// <summary>
        /// Compares oxygenID exactly with the UidString of the id held by the data model's
        /// logged-in oxygen user.
        /// </summary>
        private static bool IsLoggedInOxygenUser(this DataModel dataModel, string oxygenID)
        {
            return oxygenID == dataModel.LoggedInOxygenUser.AutodeskId.UidString;
        }
        #endregion
    }
}
