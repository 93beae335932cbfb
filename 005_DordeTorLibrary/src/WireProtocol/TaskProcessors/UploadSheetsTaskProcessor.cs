/*
 * Uploads the PDF files of one sheet upload group and then records the server's file keys in the
 * pending plan. ProcessTask splits the group's file list and drops missing files; UploadToS3 then
 * asks the API for one upload target per file, uploads each file in turn and deletes its pending
 * directory. The returned file names become the task result. CompleteTask reads that result back
 * as a string array and copies it into the upload group process request and into the S3Key change
 * of the plan's change set.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Utils.Loggers;
using DordeTor.Library.WireProtocol.Plans;

namespace DordeTor.Library.WireProtocol.TaskProcessors
{
    public class UploadSheetsTaskProcessor : ITaskProcessor
    {
        public TaskResult ProcessTask(TaskProcessorContext context, UpdateTask task)
        {
            var uploadGroupFiles = (string)task.Data[SheetUploadPlanMaker.UploadGroupFileName];
            var uploadGroupUid = (string)task.Data[SheetUploadPlanMaker.UploadGroupUid];

            // The group's paths arrive as one semicolon-separated string; for example
            // "a/1.pdf;b/2.pdf" gives two FileInfo entries in that order.
            var sheetPdfFiles = uploadGroupFiles.Split(';').Select(x => new FileInfo(x)).ToArray();

            var badSheetPdfFiles = sheetPdfFiles.Where(x => !x.Exists).ToArray();

            if (badSheetPdfFiles.Length > 0)
            {
                Logger.LogWarning("Couldn't find sheets file to upload to s3: " + string.Join(", ", badSheetPdfFiles.Select(x => x.Name)));
                // Missing files are dropped instead of failing the task; if every file is missing,
                // UploadToS3 returns Cancelled.
                sheetPdfFiles = sheetPdfFiles.Except(badSheetPdfFiles).ToArray();
            }

            return UploadToS3(context, task, sheetPdfFiles, uploadGroupUid);
        }

        private TaskResult UploadToS3(TaskProcessorContext context, UpdateTask task, FileInfo[] sheetPdfFiles, string uploadGroupUid)
        {
            if (sheetPdfFiles.Length == 0)
            {
                return new TaskResult(TaskResultStatus.Cancelled);
            }

            try
            {
                // One request lists every remaining file with its size and name, and the server
                // answers with one upload target per file.
                var uploadResult = context.CallCacahueteApi(context.ProjectSummary.Uid, api => api.CreateSheetsUploadRequest(context.ProjectSummary.Uid, new WireSheetsUploadRequest()
                {
                    FileList = sheetPdfFiles.Select(x => new WireSheetUploadRequestFile(x.Length, x.Name)).ToList(),
                }));

                if (uploadResult.Status != TaskResultStatus.Complete)
                {
                    return new TaskResult(uploadResult.Status);
                }

                var uploadResponses = uploadResult.State;

                // Targets are matched to files by position, so a count mismatch is treated as a
                // sync error before anything is uploaded.
                if (uploadResponses.Responses.Count != sheetPdfFiles.Length)
                {
                    Logger.LogWarning($"When uploading sheets, backend responded with {uploadResponses.Responses.Count} files but we expected {sheetPdfFiles.Length} files");
                    return new TaskResult(TaskResultStatus.SyncError);
                }

                for (int i = 0; i < sheetPdfFiles.Length; i++)
                {
                    var sheetPdfFile = sheetPdfFiles[i];
                    var sheetResponse = uploadResponses.Responses[i];

                    Logger.LogInfo("Uploading sheet PDF " + sheetPdfFile.FullName);

                    var sheetUploadResult = context.CallCacahueteApi(uploadGroupUid, api => api.Upload(sheetResponse, 
                        () => sheetPdfFile.OpenRead(), context.QueueCancellationToken));

                    // Files are uploaded one at a time, and the first failure's result is
                    // returned; by then the earlier files are already uploaded and their
                    // directories deleted.
                    if (sheetUploadResult.Status != TaskResultStatus.Complete)
                    {
                        return sheetUploadResult;
                    }

                    Logger.LogInfo("Upload complete for sheet PDF " + sheetPdfFile.FullName);

                    // The catch below handles only TaskCanceledException, so this IOException
                    // leaves the method instead of becoming a task result.
                    if (!sheetPdfFile.FullName.StartsWith(Configuration.GetPendingFolder()))
                    {
                        throw new IOException("Trying to delete a sheet PDF in an unexpected directory " + sheetPdfFile.FullName);
                    }

                    IoHelpers.SafeDeleteDirectory(sheetPdfFile.DirectoryName);
                }

                // The result holds the server file names in response order, which matches the file
                // order that CompleteTask relies on.
                return new TaskResult(uploadResponses.Responses.Select(x => x.Filename).ToArray());
            }
            catch (TaskCanceledException)
            {
                return new TaskResult(TaskResultStatus.Cancelled);
            }
        }

        public void CompleteTask(UpdateTask task, DataModel dataModel, ProjectSummary project)
        {
            var uploadGroupUid = (string)task.Data[SheetUploadPlanMaker.UploadGroupUid];
            var plan = task.Plan;

            var filenames = (string[])task.Result;

            // Single throws unless exactly one API call task in the plan targets this upload
            // group.
            var uploadChildTask = plan.Tasks.Single(x => x.Type == UpdateTaskType.DordeTorApiCall && (string)x.Data[DordeTorApiTaskMaker.ObjectId] == uploadGroupUid);

            var changeSet = plan.ChangeSet;
            var s3KeyChange = changeSet.Changes.Single(x => x.TargetUid == uploadGroupUid && x.Property?.Name == "S3Key");

            // The process request is the only value in that task's data that is a WireBaseObject.
            var uploadGroupProcessRequest = (WireUploadGroupProcessRequest)uploadChildTask.Data.Values.Single(x => x is WireBaseObject);

            for (var i = 0; i < filenames.Length; i++)
            {
                var filename = filenames[i];
                // Files[i] is paired with filenames[i], so the request must list its files in the
                // same order as the upload.
                var uploadGroupFileRequest = uploadGroupProcessRequest.Files[i];
                
                uploadGroupFileRequest.S3Key = filename;
                // UploadGroup.S3Key is one string, so the change holds this file's key as a string;
                // each file's own key is the one sent, in its file request above.
                s3KeyChange.NewValue = filename;
                s3KeyChange.NewValueType = filename.GetType();
                
                dataModel.ChangeSets.Save(changeSet);

                // Only a plan that was already stored is saved again; an unsaved plan stays in
                // memory with the edited request.
                if (plan.HasBeenSaved)
                {
                    dataModel.UpdatePlans.Save(plan);
                }
            }
        }

        public void TaskCompleted(UpdateTask task, DataModel dataModel, ProjectSummary projectSummary)
        {
        }
    }
}
