/*
 * Uploads a diagnostics zip in two API calls: first an upload request, then the file upload. The
 * result is the public URL of the stored file, and CompleteTask writes task.Result into the
 * UserInitiatedFeedback record's FileUrl through a plan patch. A missing or empty zip counts as
 * complete without an upload. The zip's pending directory is removed unless the upload failed.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Library.WireProtocol.Plans;

namespace DordeTor.Library.WireProtocol.TaskProcessors
{
    public class UploadFeedbackDiagnosticsTaskProcessor : ITaskProcessor
    {
        public TaskResult ProcessTask(TaskProcessorContext context, UpdateTask task)
        {
            string fileUid = (string)task.Data[UserInitiatedFeedbackPlanMaker.FileUid];
            string zipFileName = (string)task.Data[UserInitiatedFeedbackPlanMaker.ZipFile];

            var zipFile = new System.IO.FileInfo(zipFileName);
            // Stays null when the zip is missing or empty, meaning no upload was attempted.
            TaskResult ret = null;
            try
            {
                if (zipFile.Exists && zipFile.Length > 0)
                {
                    string s3Key;
                    ret = UploadToS3(context, fileUid, zipFile, out s3Key);
                }
            }
            catch (TaskCanceledException)
            {
                return new TaskResult(TaskResultStatus.Cancelled);
            }
            finally
            {
                // The finally block also runs on the cancellation return. A null ret counts like
                // success here, so a skipped upload still removes the pending directory.
                if ((ret == null || ret.Status == TaskResultStatus.Complete)
                    && zipFile.FullName.StartsWith(Configuration.GetPendingFolder()))
                {
                    IoHelpers.SafeDeleteDirectory(zipFile.DirectoryName);
                }
            }

            // A skipped upload completes with a null State.
            return ret ?? new TaskResult(TaskResultStatus.Complete);
        }

        private TaskResult UploadToS3(TaskProcessorContext context, string fileUid, System.IO.FileInfo zipFile, out string s3Key)
        {
            s3Key = null;

            try
            {
                Logger.LogInfo($"Uploading diagnostics {zipFile.FullName} ({zipFile.FullName})");

                // The size is sent as an int, which holds lengths up to 2,147,483,647 bytes.
                var response = context.CallCacahueteApi(
                    fileUid,
                    api => api.CreateUserInitiatedFeedbackUploadRequest(new WireUserInitiatedFeedbackUploadRequest { FileSize = (int)zipFile.Length, FileUid = fileUid}));
                if (response.Status != TaskResultStatus.Complete)
                {
                    // Only the status is carried over, so any SyncError detail from the call is
                    // not passed on.
                    return new TaskResult(response.Status);
                }

                // Uses CancellationToken.None, so queue cancellation does not interrupt this
                // upload.
                TaskResult fileUploadResponse = context.CallCacahueteApi(fileUid, api => api.Upload(response.State, () => zipFile.OpenRead(), CancellationToken.None));
                if (fileUploadResponse.Status != TaskResultStatus.Complete)
                {
                    return fileUploadResponse;
                }

                s3Key = response.State.Filename;
                // Builds the URL as the environment's feedback base URL, a slash and the key. Key
                // "abc.zip" gives "<base>/abc.zip".
                return new TaskResult($"{GlobalApiClientSettings.Shared.Environment.UserInitiatedFeedbackBaseUrl}/{s3Key}");
            }
            catch (TaskCanceledException)
            {
                return new TaskResult(TaskResultStatus.Cancelled);
            }
            catch (Exception ex)
            {
                // Any other exception becomes a SyncError with status code 0 and the exception
                // message.
                return new TaskResult(new SyncError(fileUid, default(System.Net.HttpStatusCode), new WireError{ErrorMessage = ex.Message}));
            }
        }

        public void CompleteTask(UpdateTask task, DataModel dataModel, ProjectSummary project)
        {
            string fileUid = (string)task.Data[UserInitiatedFeedbackPlanMaker.FileUid];
            task.Plan.PatchPlan<UserInitiatedFeedback>(dataModel, fileUid, patcher =>
            {
                patcher.Patch(x => x.FileUrl, (string)task.Result);
            });
        }

        public void TaskCompleted(UpdateTask task, DataModel dataModel, ProjectSummary projectSummary)
        {
        }
    }
}
