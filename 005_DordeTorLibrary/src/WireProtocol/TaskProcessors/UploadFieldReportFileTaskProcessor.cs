/*
 * Uploads a field report file in two API calls: an upload request that returns form fields, then
 * the file upload. On success the result's State is the key read from the request's "key" field.
 * CompleteTask patches task.Result into the field report plan under the "fieldReportUid" and
 * "s3Key" names of a DordeTorApiCall task. Any exception inside ProcessTask turns into a 400
 * SyncError keyed by the task uid with no server error.
 */
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Library.WireProtocol.Plans;

namespace DordeTor.Library.WireProtocol.TaskProcessors
{
    /// <summary>
    /// Uploads a field report file and stores the returned key in the s3Key of the field report's
    /// DordeTorApiCall.
    /// </summary>
    public class UploadFieldReportFileTaskProcessor : ITaskProcessor
    {
        public TaskResult ProcessTask(TaskProcessorContext context, UpdateTask task)
        {
            try
            {
                var fieldReportFileUid = (string)task.Data.Get(FieldReportPlanMaker.FileUid);
                var fileToUpload = (string)task.Data.Get(FieldReportPlanMaker.FilePath);
                var fieldReportUid = (string)task.Data.Get(FieldReportPlanMaker.FieldReportUid);
                var attachmentFile = new System.IO.FileInfo(fileToUpload);
                TaskResult result;
                if (attachmentFile.Exists)
                {
                    string s3Key;
                    result = this.UploadToS3(context, fieldReportFileUid, attachmentFile, out s3Key);
                    // A successful upload carries a null State, so it is replaced by a result
                    // whose State is the key. For example, key "files/a.jpg" becomes State
                    // "files/a.jpg".
                    if (result.Status == TaskResultStatus.Complete)
                    {
                        result = new TaskResult(s3Key);
                    }

                    if (result.Status != TaskResultStatus.Complete)
                    {
                        return result;
                    }
                }
                else
                {
                    var error = "Couldn't find field report file to upload to s3: " + attachmentFile.FullName;
                    // A missing file is reported as a 400 SyncError keyed by the task uid, not the
                    // file uid.
                    return new TaskResult(new SyncError(task.Uid, System.Net.HttpStatusCode.BadRequest, new WireError {ErrorMessage = error}));
                }

                return result;

            } catch {
                return new TaskResult(new SyncError(task.Uid, System.Net.HttpStatusCode.BadRequest, null));
            }
        }

        public void CompleteTask(UpdateTask task, DataModel dataModel, ProjectSummary project)
        {
            var fieldReportUid = (string)task.Data.Get(FieldReportPlanMaker.FieldReportUid);
            task.Plan.PatchPlan<DataModels.FieldReport>(dataModel, fieldReportUid, patcher =>
            {
                patcher.Patch(UpdateTaskType.DordeTorApiCall, "fieldReportUid", "s3Key", (string)task.Result);
            });
        }

        public void TaskCompleted(UpdateTask task, DataModel dataModel, ProjectSummary projectSummary)
        {
        }

        /// <summary>
        /// The key is read from the request's form fields before the upload, so it is set even if
        /// the upload then fails. ProcessTask only uses it after success. The upload runs under
        /// CancellationToken.None.
        /// </summary>
        private TaskResult UploadToS3(TaskProcessorContext context, string uid, FileInfo file, out string s3Key)
        {
            s3Key = null;

            try
            {
                Logger.LogInfo($"Uploading field report file {file.FullName} ({uid})");

                var response = context.CallCacahueteApi(
                    uid,
                    api => api.GetFieldReportFileUploadResponse(
                        context.ProjectSummary.Uid,
                        uid,
                        file.Length,
                        file.Name));
                if (response.Status != TaskResultStatus.Complete)
                {
                    // Only the status is carried over, so SyncError detail from the request is not
                    // passed on.
                    return new TaskResult(response.Status);
                }

                s3Key = response.State.Fields.Get("key");
                var fileUploadResponse = context.CallCacahueteApi(uid, api => api.Upload(response.State, () => file.OpenRead(), CancellationToken.None));
                return fileUploadResponse;
            }
            catch (TaskCanceledException)
            {
                return new TaskResult(TaskResultStatus.Cancelled);
            }
        }
    }
}
