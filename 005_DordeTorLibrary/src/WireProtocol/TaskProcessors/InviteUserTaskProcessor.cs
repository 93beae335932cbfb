/*
 * Runs an invite-user API call and checks that the server returned a WireUser with an email and an
 * id. It stores that user with the role from the task's "Role" change. TaskCompleted then replaces
 * the local invitation placeholder with the real user. It also rewrites later queued tasks for the
 * same target so that their remove and update payloads use the server's user id, and saves their
 * plans. Finally it removes the invitation from the project and the database and maps the user in
 * one changer run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Library.WireProtocol.UserWires;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;
using DordeTor.Library.WireProtocol.Plans;

namespace DordeTor.Library.WireProtocol.TaskProcessors
{
    public class InviteUserTaskProcessor : DordeTorApiTaskProcessor
    {
        public override TaskResult ProcessTask(TaskProcessorContext context, UpdateTask task)
        {
            TaskResult result = base.ProcessTask(context, task);

            // A WireUser without an email or an id becomes a SyncError even though the call
            // finished. A state of another type is rejected only when the status is Complete, so
            // other statuses pass through unchanged.
            if (result.State is WireUser resultWireUser)
            {
                if (string.IsNullOrEmpty(resultWireUser.Email) || string.IsNullOrEmpty(resultWireUser.Id))
                {
                    Logger.LogExceptional(
                        $"Invite user task failed due to bad data returned from the server. Email: {resultWireUser.Email} - Uid {resultWireUser.Id}");
                    return new TaskResult(TaskResultStatus.SyncError);
                }
            }
            else if (result.Status == TaskResultStatus.Complete)
            {
                Logger.LogExceptional(
                    $"Invite user task failed due to bad data returned from the server. State: {result.State}");
                return new TaskResult(TaskResultStatus.SyncError);
            }

            return result;
        }

        public override void CompleteTask(UpdateTask task, DataModel dataModel, ProjectSummary projectSummary)
        {
            WireUser wireUser = (WireUser) task.Result;
            // Sets the role from the task's single "Role" change. The touch-up at 712 assigns the
            // same value again.
            wireUser.RoleUid = task.Changes.Single(x => x.Property?.Name == "Role").NewValue;
            if (task.Result != null)
            {
                WireBaseObject wire = (WireBaseObject) task.Result;
                DatabaseChanger changer = new DatabaseChanger(task.Plan.ProjectUid, dataModel.LoggedInUser.Uid);
                // Uses the full WireTypesToDbMapper, not the minimal one the base class uses.
                WireTypesToDbMapper mapper = new WireTypesToDbMapper(changer);
                DordeTorApiResponseTouchUp touchup = new DordeTorApiResponseTouchUp(task);
                wire.Accept(touchup);
                wire.Accept(mapper);
                changer.Execute(true);
            }
        }

        public override void TaskCompleted(UpdateTask task, DataModel dataModel, ProjectSummary projectSummary)
        {
            var project = projectSummary.Project;
            var localUid = task.Plan.TargetUid;

            WireUser responseUser = (WireUser)task.Result;
            DatabaseChanger changer = new DatabaseChanger(projectSummary.Uid, dataModel.LoggedInUser.Uid);

            // Dependents are DordeTorApiCall tasks in later plans whose target is the invitation's
            // local uid. Those tasks were queued against an id that the server has now replaced.
            IEnumerable<UpdateTask> dependentTasks = FindAllDependents(projectSummary.Driver, task.Plan, localUid);
            foreach (UpdateTask dependentTask in dependentTasks)
            {
                IEnumerable<WireRemoveUserFromProject> removeUsers = dependentTask.Data.Where(t => t.Value is WireRemoveUserFromProject).Select(kvp => kvp.Value).Cast<WireRemoveUserFromProject>();
                IEnumerable<WireUpdateUserOnProject> updateUsers = dependentTask.Data.Where(t => t.Value is WireUpdateUserOnProject).Select(kvp => kvp.Value).Cast<WireUpdateUserOnProject>();
                foreach (var removeUser in removeUsers)
                {
                    // Each removal payload is pointed at the server id. The response user is
                    // marked Removed so that the row written at 759 reflects the pending removal.
                    removeUser.UserUid = responseUser.Id;
                    responseUser.Status = WireUserStatus.Removed;
                }
                foreach (var updateUser in updateUsers)
                {
                    // With several update payloads, the role of the last one processed is the one
                    // the stored user keeps.
                    updateUser.UserUid = responseUser.Id;
                    responseUser.RoleUid = updateUser.RoleUid;
                }

                // Update database then just mutate the WireUser result in the memory copy of the task.
                var parentTask = dependentTask.Plan.Tasks.Single(x => x.Type == UpdateTaskType.DordeTorApiCall && (string) x.Data[DordeTorApiTaskMaker.ObjectId] == (string) dependentTask.Data[DordeTorApiTaskMaker.ObjectId]);
                // The Single above requires exactly one API-call task in that plan with the same
                // ObjectId. Saving the change set and the plan keeps the rewritten user ids if the
                // queue is reloaded.
                dataModel.ChangeSets.Save(parentTask.Plan.ChangeSet);
                dataModel.UpdatePlans.Save(parentTask.Plan);
            }

            if (project != null)
            {
                // Can't find a better way to make this strongly typed
                UserInvitation userInvitation = (UserInvitation)project.GetObjectByUid(localUid);
                project.UserInvitations.Remove(userInvitation);
                // Loads the project user under the server id in place of the removed invitation.
                dataModel.Projects.LoadProjectUserForInvitation(project, responseUser.Id, userInvitation);
            }

            // Deleting the invitation row and mapping the user share one changer, so both happen
            // in the same Execute.
            changer.Delete<DbUserInvitation>(localUid);

            WireTypesToDbMapper mapper = new WireTypesToDbMapper(changer);
            responseUser.Accept(mapper);
            changer.Execute(true);
        }

        private IEnumerable<UpdateTask> FindAllDependents(IPushOperationDriver driver, UpdatePlan plan, string targetUid)
        {
            // Relies on the order of the driver's plans: only plans after this one count. If the
            // plan is not found, SkipWhile yields nothing and there are no dependents.
            var dependentPlans = driver.UpdatePlans().Values.SkipWhile(x => x != plan)
                .Skip(1)
                .Where(x => x.TargetUid == targetUid)
                .SelectMany(x => x.Tasks);
            // ToArray materializes the list before the caller mutates task data and saves plans.
            return dependentPlans.Where(x => x.Type == UpdateTaskType.DordeTorApiCall).Distinct().ToArray();
        }
    }
}
