/*
 * Uploads a snapshot image and its thumbnail for one task, using paths stored in the task data. A
 * single upload request to the API returns separate targets for the snapshot and the thumbnail,
 * and the two files are then uploaded in that order. Missing files are logged, but the upload is
 * still attempted. After a Complete or null result, each file's directory is deleted if it lies
 * inside the pending folder.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils.Loggers;
using SexyHttp;
using DordeTor.Library.WireProtocol.Plans;

namespace DordeTor.Library.WireProtocol.TaskProcessors
{
    public class UploadSnapshotTaskProcessor : ITaskProcessor
    {
        public TaskResult ProcessTask(TaskProcessorContext context, UpdateTask task)
        {
            var snapshotUid = (string)task.Data[SnapshotPlanMaker.SnapshotUid];
            // Unlike the photo processor, this has no configuration fallback: both paths are read
            // straight from the task data.
            var pendingSnapshotFile = (string)task.Data[SnapshotPlanMaker.ImagePendingFilePath];
            var pendingSnapshotThumbnailFile = (string)task.Data[SnapshotPlanMaker.ThumbnailPendingFilePath];

            var snapshotFileInfo = new FileInfo(pendingSnapshotFile);
            var snapshotThumbFileInfo = new FileInfo(pendingSnapshotThumbnailFile);

            if (!snapshotFileInfo.Exists)
            {
                Logger.LogWarning("Couldn't find snapshot file to upload to s3: " + snapshotFileInfo.FullName);
            }

            if (!snapshotThumbFileInfo.Exists)
            {
                Logger.LogWarning("Couldn't find snapshot thumbnail file to upload to s3: " + snapshotThumbFileInfo.FullName);
            }

            var result = UploadToS3(context, snapshotUid, snapshotFileInfo, snapshotThumbFileInfo);
            
            // If any step fails, both pending directories stay in place.
            if (result == null || result.Status == TaskResultStatus.Complete)
            {
                if (snapshotFileInfo.FullName.StartsWith(Configuration.GetPendingFolder()))
                {
                    IoHelpers.SafeDeleteDirectory(snapshotFileInfo.DirectoryName);
                }

                if (snapshotThumbFileInfo.FullName.StartsWith(Configuration.GetPendingFolder()))
                {
                    IoHelpers.SafeDeleteDirectory(snapshotThumbFileInfo.DirectoryName);
                }
            }

            return result;
        }

        private TaskResult UploadToS3(TaskProcessorContext context, string snapshotUid, FileInfo snapshotFile, FileInfo thumbnailFile)
        {
            try
            {
                Logger.LogInfo("Uploading snapshot " + snapshotFile.FullName + " and thumbnail " + thumbnailFile.FullName + " (" + snapshotUid + ")");

                // First, create an upload request for the image and thumb.
                var result = context.CallCacahueteApi(snapshotUid, api => api.CreateSnapshotUploadRequest(context.ProjectSummary.Uid, snapshotUid, new WireImageUploadRequest()
                {
                    FileSize = Math.Max(snapshotFile.Length, thumbnailFile.Length)
                }));
                // The request was sent with FileSize set to the larger of the two lengths, so
                // 2,000,000 and 40,000 bytes give 2,000,000; its response carries both upload
                // targets.
                var response = result.State;

                // Only a Complete result has a usable response; otherwise its status is returned
                // as a new result.
                if (result.Status != TaskResultStatus.Complete)
                {
                    return new TaskResult(result.Status);
                }

                // Next, upload the file using the response given back by the server.
                Logger.LogInfo("Uploading snapshot " + snapshotFile.FullName + " to s3 (" + snapshotUid + ")");

                var snapshotResult = context.CallCacahueteApi(snapshotUid, api => api.Upload(response.Snapshot, () => snapshotFile.OpenRead()));

                // A failed snapshot upload returns before the thumbnail step, so the thumbnail is
                // never sent without its snapshot.
                if (snapshotResult.Status != TaskResultStatus.Complete)
                {
                    return new TaskResult(snapshotResult.Status);
                }

                Logger.LogInfo("Uploading thumbnail " + thumbnailFile.FullName + " to s3 (" + snapshotUid + ")");

                // The thumbnail's result is returned as it is, and it decides whether ProcessTask
                // deletes the pending files.
                return context.CallCacahueteApi(snapshotUid, api => api.Upload(response.Thumbnail, () => thumbnailFile.OpenRead()));
            }
            catch (TaskCanceledException)
            {
                // A cancellation becomes a Cancelled result instead of an exception.
                return new TaskResult(TaskResultStatus.Cancelled);
            }
        }

        public void CompleteTask(UpdateTask task, DataModel dataModel, ProjectSummary project)
        {
        }

        public void TaskCompleted(UpdateTask task, DataModel dataModel, ProjectSummary projectSummary)
        {
        }
    }
}
