/*
 * Uploads a captured photo or video and its thumbnail for one task, taking the file paths from the
 * task data or, when either path key is missing, from configuration paths built from the project
 * and photo uid. The full file is sent first and the thumbnail second, each through UploadToS3,
 * which asks the API for an upload request and then streams the file to it. If the full upload
 * fails, the method returns before the thumbnail is tried. Local pending directories are removed
 * only after every upload that was attempted has succeeded.
 */
using System;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Utils.Loggers;
using DordeTor.Library.Utils.Video;
using System.IO;
using DordeTor.Library.WireProtocol.Plans;

namespace DordeTor.Library.WireProtocol.TaskProcessors
{
    public class UploadPhotoTaskProcessor : ITaskProcessor
    {
        public TaskResult ProcessTask(TaskProcessorContext context, UpdateTask task)
        {
            // The photo uid must be in the task data, because it keys both the fallback paths and
            // each API call.
            var photoUid = (string)task.Data[PhotoPlanMaker.PhotoUid];
            string pendingPhotoFile;
            string pendingPhotoThumbnailFile;

            // The recorded paths are used only when both keys are present; if only one is present,
            // both paths come from configuration.
            if (task.Data.ContainsKey(PhotoPlanMaker.ImagePendingFilePath) && task.Data.ContainsKey(PhotoPlanMaker.ThumbnailPendingFilePath))
            {
                pendingPhotoFile = (string)task.Data[PhotoPlanMaker.ImagePendingFilePath];
                pendingPhotoThumbnailFile = (string)task.Data[PhotoPlanMaker.ThumbnailPendingFilePath];
            }
            else
            {
                // This fallback will probably never be used,
                // but in case it does we can fall back to the old version
                Logger.LogWarning("UploadPhotoTaskProcessor falling back to configuration paths");

                pendingPhotoFile = Configuration.GetPhotoPath(context.ProjectSummary.Uid, photoUid);
                pendingPhotoThumbnailFile = Configuration.GetPhotoThumbnailPath(context.ProjectSummary.Uid, photoUid);
            }

            var photoFileInfo = new FileInfo(pendingPhotoFile);
            var photoThumbFileInfo = new FileInfo(pendingPhotoThumbnailFile);

            // This stays null when neither file exists, and in that case the task still counts as
            // complete.
            TaskResult result = null;

            if (photoFileInfo.Exists)
            {
                // Only the full asset is checked for MP4; the thumbnail is always sent with image
                // type None, because isVideo keeps its default.
                bool isVideo = VideoUtils.IsPathMP4(pendingPhotoFile);
                result = UploadToS3(context, photoUid, photoFileInfo, WireAssetType.Full, isVideo);
                if (result.Status != TaskResultStatus.Complete)
                {
                    return result;
                }
            }
            else
            {
                Logger.LogWarning("Couldn't find photo file to upload to s3: " + photoFileInfo.FullName);
            }

            if (photoThumbFileInfo.Exists)
            {
                // This overwrites the full upload's result, so when both files exist the
                // thumbnail's status is the one returned; the full upload has already succeeded by
                // then.
                result = UploadToS3(context, photoUid, photoThumbFileInfo, WireAssetType.Thumbnail);
            }
            else
            {
                Logger.LogWarning("Couldn't find photo thumbnail file to upload to s3: " + photoThumbFileInfo.FullName);
            }

            if (result == null || result.Status == TaskResultStatus.Complete)
            {
                // The whole containing directory is deleted, and only for files under the pending
                // folder, so files outside it are never removed.
                if (photoFileInfo.FullName.StartsWith(Configuration.GetPendingFolder()))
                {
                    IoHelpers.SafeDeleteDirectory(photoFileInfo.DirectoryName);
                }

                if (photoThumbFileInfo.FullName.StartsWith(Configuration.GetPendingFolder()))
                {
                    IoHelpers.SafeDeleteDirectory(photoThumbFileInfo.DirectoryName);
                }
            }

            return result ?? new TaskResult(TaskResultStatus.Complete);
        }

        /// <summary>
        /// Makes two API calls: first an upload request carrying the file size and, for MP4, the
        /// video type; then the upload itself, using the returned request and a factory that opens
        /// the file.
        /// </summary>
        private TaskResult UploadToS3(TaskProcessorContext context, string photoUid, FileInfo photoFile, WireAssetType assetType, bool isVideo = false)
        {
            try
            {
                Logger.LogInfo($"Uploading {(isVideo?"video":"photo")} {assetType} {photoFile.FullName} ({photoUid}) to PG");

                var result = context.CallCacahueteApi(photoUid, api => api.CreatePhotoUploadRequest(context.ProjectSummary.Uid, photoUid, assetType, new WireImageUploadRequest()
                {
                    FileSize = photoFile.Length,
                    ImageType = isVideo ? WireUploadImageType.Video : WireUploadImageType.None
                }));
                var response = result.State;

                // The response from the first call is used only when its status is Complete;
                // otherwise its status is passed on as a new result.
                if (result.Status != TaskResultStatus.Complete)
                {
                    return new TaskResult(result.Status);
                }

                return context.CallCacahueteApi(photoUid, api => api.Upload(response, () => photoFile.OpenRead()));
            }
            catch (TaskCanceledException)
            {
                // A cancellation that surfaces as a TaskCanceledException becomes a Cancelled
                // result instead of an exception.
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
