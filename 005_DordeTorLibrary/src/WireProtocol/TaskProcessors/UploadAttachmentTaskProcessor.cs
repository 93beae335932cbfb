/*
 * Uploads the file behind an attachment or document version in two API calls: first it requests an
 * upload target, then it streams the file to it. On success it copies the returned key into the
 * create request held by the plan's DordeTorApiCall task for the same attachment uid. CompleteTask
 * then patches task.Result into the model as the S3 key of either the document's latest version or
 * the attachment. Folders complete without an upload. After a successful upload, a file taken from
 * the pending folder has its directory removed.
 */
using System.Linq;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Utils;
using DordeTor.Utils.Loggers;
using DordeTor.Library.WireProtocol.Plans;

namespace DordeTor.Library.WireProtocol.TaskProcessors
{
	/// <summary>
	/// Uploads an attachment or document version file, then writes its storage key into the
	/// matching DordeTorApiCall create request in the same plan.
	/// </summary>
	public class UploadAttachmentTaskProcessor : ITaskProcessor
    {
        /// <summary>
        /// A folder has no LatestVersionUid and a missing or empty FileName. For example, Data with
        /// FileName "" and no LatestVersionUid counts as a folder.
        /// </summary>
        private bool IsFolder(UpdateTask task)
        {
            return !task.Data.ContainsKey(AttachmentPlanMaker.LatestVersionUid) && (!task.Data.ContainsKey(AttachmentPlanMaker.FileName) || string.IsNullOrEmpty((string)task.Data[AttachmentPlanMaker.FileName]));
        }

        public TaskResult ProcessTask(TaskProcessorContext context, UpdateTask task)
        {
            var attachmentUid = (string)task.Data[AttachmentPlanMaker.AttachmentUid];
            // AttachmentUid and FileName must both be present in Data. These indexers run before
            // the folder check.
            var fileName = (string)task.Data[AttachmentPlanMaker.FileName];
            if (this.IsFolder(task))
            {
                return new TaskResult(TaskResultStatus.Complete);
            }

            object pendingFilePath;
            // Without a pending path there is nothing to upload. The result carries SyncError
            // status but no SyncError object.
            if (!task.Data.TryGetValue(AttachmentPlanMaker.PendingFilePath, out pendingFilePath))
            {
                return new TaskResult(TaskResultStatus.SyncError);
            }

            // Version uid used to build the stored-file path for plain attachments. Tasks with a
            // LatestVersionUid replace it with that document version's uid.
            var versionUid = "8BCE7CBE-B653-4CD3-88A0-4F2AFE32C6FA";
            if (task.Data.ContainsKey(AttachmentPlanMaker.LatestVersionUid))
            {
                versionUid = (string)task.Data[AttachmentPlanMaker.LatestVersionUid];
            }

            var attachmentFile = new System.IO.FileInfo(Configuration.GetAttachmentPath(context.ProjectSummary.Uid, versionUid, fileName, fileName));
            var tmpFile = new System.IO.FileInfo(pendingFilePath.ToString());
            // Prefers the pending temporary copy and falls back to the file already in attachment
            // storage.
            var fileToUpload = tmpFile.Exists ? tmpFile : attachmentFile;

            TaskResult ret;
            try
            {
                // A missing or zero-length file ends as SyncError, and no directory is deleted.
                if (!fileToUpload.Exists || fileToUpload.Length <= 0)
                {
                    return new TaskResult(TaskResultStatus.SyncError);
                }

                string s3Key, s3Signature;
                ret = UploadToS3(context, attachmentUid, fileToUpload, out s3Key, out s3Signature);
                if (ret.Status == TaskResultStatus.Complete)
                {
                    // Single throws unless the plan holds exactly one DordeTorApiCall task for
                    // this attachment uid.
                    var completeTask = task.Plan.Tasks.Single(x => x.Type == UpdateTaskType.DordeTorApiCall && (string)x.Data[DordeTorApiTaskMaker.ObjectId] == attachmentUid);

                    // A document create request receives both the key and its signature, an
                    // attachment create request only the key. If neither request is present,
                    // nothing is written and the result stays Complete.
                    if (completeTask.Data.Values.Any(x => x is WireCreateDocumentRequest))
                    {
                        var createRequest = completeTask.Data.Values.OfType<WireCreateDocumentRequest>().Single();
                        createRequest.S3Key = s3Key;
                        createRequest.KeySignature = s3Signature;
                    }
                    else if (completeTask.Data.Values.Any(x => x is WireCreateAttachmentRequest))
                    {
                        var createRequest = completeTask.Data.Values.OfType<WireCreateAttachmentRequest>().Single();
                        createRequest.Key = s3Key;
                    }
                }
            }
            catch (TaskCanceledException)
            {
                ret = new TaskResult(TaskResultStatus.Cancelled);
            }

            // Deletion needs both success and a path under the pending folder, checked by plain
            // string prefix. A failed upload keeps the pending copy, and files in attachment
            // storage are never removed here.
            if (ret.Status == TaskResultStatus.Complete
                && fileToUpload.FullName.StartsWith(Configuration.GetPendingFolder()))
            {
                IoHelpers.SafeDeleteDirectory(fileToUpload.DirectoryName);
            }
            return ret;
        }

        /// <summary>
        /// First call sends the file size, the extension without its dot and the MIME type; for
        /// "plan.PDF" FileType is "PDF". Second call uploads to the returned target through a
        /// LogStream, under the queue cancellation token. Success returns Complete with the key as
        /// State.
        /// </summary>
        private TaskResult UploadToS3(TaskProcessorContext context, string attachmentUid, System.IO.FileInfo attachmentFile, out string s3Key, out string keySignature)
        {
            s3Key = null;
            keySignature = null;

            try
            {
                Logger.LogInfo($"Uploading attachment {attachmentFile.FullName} ({attachmentUid})");

                var response = context.CallCacahueteApi(
                        attachmentUid,
                        api => api.CreateAttachmentUploadRequest(
                            context.ProjectSummary.Uid,
                            attachmentUid,
                            new WireAttachmentUploadRequest
                            {
                                AttachmentSize = attachmentFile.Length,
                                FileType = attachmentFile.Extension.TrimStart('.'),
                                ContentType = MimeMapping.GetMimeMapping(attachmentFile.Name)
                            }));
                if (response.Status != TaskResultStatus.Complete)
                {
                    // A failed request result is returned unchanged, SyncError detail included.
                    return response;
                }

                TaskResult fileUploadResponse = context.CallCacahueteApi(attachmentUid, api => api.Upload(response.State, () => new LogStream(attachmentFile), context.QueueCancellationToken));
                if (fileUploadResponse.Status != TaskResultStatus.Complete)
                {
                    return fileUploadResponse;
                }

                // Key and signature are taken from the upload-request response only after the
                // upload itself succeeded.
                s3Key = response.State.Filename;
                keySignature = response.State.KeySignature;
                return new TaskResult(s3Key);
            }
            catch (TaskCanceledException)
            {
                return new TaskResult(TaskResultStatus.Cancelled);
            }
        }

        /// <summary>
        /// Returns early without a result. Otherwise LatestVersionUid decides, as in ProcessTask,
        /// whether a document version or an attachment gets the key.
        /// </summary>
        public void CompleteTask(UpdateTask task, DataModel dataModel, ProjectSummary project)
        {
            if (task.Result == null)
            {
                return;
            }

            string attachmentUid = (string)task.Data[AttachmentPlanMaker.AttachmentUid];
            if (task.Data.ContainsKey(AttachmentPlanMaker.LatestVersionUid))
            {
                string latestVersionUid = (string)task.Data[AttachmentPlanMaker.LatestVersionUid];
                task.Plan.PatchPlan<DataModels.Document>(dataModel, attachmentUid, patcher =>
                {
                    patcher.Patch(x => x.LatestVersion.S3Key, (string)task.Result);
                }, latestVersionUid);
            }
            else
            {
                task.Plan.PatchPlan<DataModels.Attachment>(dataModel, attachmentUid, patcher =>
                {
                    patcher.Patch(x => x.S3Key, (string)task.Result);
                });
            }
        }

        public void TaskCompleted(UpdateTask task, DataModel dataModel, ProjectSummary projectSummary)
        {
        }
    }
}
