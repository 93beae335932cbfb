/*
 * For each UserInitiatedFeedback target in the context, builds one update plan keyed by the
 * feedback's Uid. When a zip file is attached, it first adds a diagnostics-upload task, then an
 * API task that creates the feedback ticket. The target's own changes and its project-item
 * add/remove changes go into one list. That list is passed to the API task and to
 * context.TakeChanges, then returned with the plan. Plans are yielded lazily, one per enumerated
 * feedback.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reactive;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol.Plans
{
    public class UserInitiatedFeedbackPlanMaker : IPlanMaker
    {
        /// <summary>
        /// Keys into the upload task's Data dictionary, holding the feedback Uid and the zip file.
        /// </summary>
        public const string FileUid = "FileUid";
        public const string ZipFile = "ZipFile";

        public IEnumerable<PreparedUpdatePlan> MakePlans(PlanGeneratorContext context)
        {
            foreach (var feedback in context.GetTargetsByType<UserInitiatedFeedback>())
            {
                var changes = context.GetChangesByTarget(feedback).ToList();

                var updatePlan = context.CreatePlan(feedback.Uid);

                // Without a zip file, no upload task is built and only the ticket task follows.
                if (feedback.ZipFile != null)
                {
                    var feedbackTask = new UpdateTask(updatePlan, UpdateTaskType.UploadFeedbackDiagnostics);
                    feedbackTask.Data[FileUid] = feedback.Uid;
                    feedbackTask.Data[ZipFile] = feedback.ZipFile;
                }

                // Appended before the API task is made, so that task receives the full list.
                changes.AddRange(context.CollectAddRemoveProjectItemChanges(feedback));

                DordeTorApiTaskMaker.MakeDordeTorApiTask(updatePlan, feedback, changes, api => api.CreateUserInitiatedFeedbackTicket(new WireCreateUserInitiatedFeedbackTicketRequest
                {
                    ProjectUid = feedback.ProjectUid,
                    Client = feedback.Client,
                    ClientVersion = feedback.ClientVersion,
                    Text = feedback.Text,
                    Data = feedback.Uid,
                    FeedbackType = feedback.FeedbackType,
                    SourceArea = feedback.SourceArea,
                }));

                context.TakeChanges(changes);
                yield return new PreparedUpdatePlan(updatePlan, changes);
            }
        }
    }
}
