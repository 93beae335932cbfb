/*
 * Turns an UpdateTask's type into a new processor instance. Every call constructs a fresh object,
 * so this path never hands the same instance to two tasks. Each enum value listed has exactly one
 * processor class.
 */
using System;

using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol.TaskProcessors
{
    public static class TaskProcessorFactory
    {
        public static ITaskProcessor CreateProcessor(UpdateTask task)
		{
			// Only the task's Type is inspected. Its data is left for the chosen processor to
			// read.
			switch (task.Type)
			{
				case UpdateTaskType.DordeTorApiCall:
					return new DordeTorApiTaskProcessor();
				case UpdateTaskType.IncrementMasterVersion:
					return new IncrementMasterVersionTaskProcessor();
				case UpdateTaskType.IncrementUserVersion:
					return new IncrementUserVersionTaskProcessor();
				case UpdateTaskType.UploadPhoto:
					return new UploadPhotoTaskProcessor();
				case UpdateTaskType.ApplyChanges:
					return new ApplyChangesTaskProcessor();
				case UpdateTaskType.UploadAttachment:
					return new UploadAttachmentTaskProcessor();
                case UpdateTaskType.IncrementCommentsVersion:
                    return new IncrementCommentVersionTaskProcessor();
				case UpdateTaskType.UploadSnapshot:
					return new UploadSnapshotTaskProcessor();
				case UpdateTaskType.UploadFeedbackDiagnostics:
					return new UploadFeedbackDiagnosticsTaskProcessor();
				case UpdateTaskType.InviteUser:
					return new InviteUserTaskProcessor();
                case UpdateTaskType.UploadSheets:
                    return new UploadSheetsTaskProcessor();
                case UpdateTaskType.UpsertRfi:
                    return new UpsertRfiTaskProcessor();
                case UpdateTaskType.UploadFieldReportFile:
                    return new UploadFieldReportFileTaskProcessor();
                case UpdateTaskType.DordeTorApiCallWithUserVersionIncrement:
                    return new DordetorApiWithUserVersionIncrementTaskProcessor();
                case UpdateTaskType.CreateOrUpdateFieldReport:
                    return new CreateOrUpdateFieldReportTaskProcessor();
                case UpdateTaskType.PgfPushQueueDependency:
                    return new PgfPushQueueDependencyTaskProcessor();
				// Any type without a case here throws TaskFactoryException, including an
				// UpdateTaskType value that has no processor.
				default:
					throw new TaskFactoryException($"No task processor registered for task type: {task.Type}");
			}
		}
    }
}
