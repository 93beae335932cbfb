/*
 * Contract for turning one UpdateTask into a TaskResult, plus the CompleteTask and TaskCompleted
 * hooks, which both receive the task, the DataModel and the project summary. TaskResultStatus
 * lists the outcomes, with Cancelled as 0 and so its default.
 */
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol.TaskProcessors
{
    public interface ITaskProcessor
    {
        TaskResult ProcessTask(TaskProcessorContext context, DataModels.UpdateTask task);
        void CompleteTask(DataModels.UpdateTask task, DataModel dataModel, DataModels.ProjectSummary project);
        void TaskCompleted(DataModels.UpdateTask task, DataModel dataModel, DataModels.ProjectSummary projectSummary);
    }

    public enum TaskResultStatus
    {
        Cancelled,
        SyncError,
        MaintenanceMode,
        MaxRetriesExceeded,
        Complete
    }
}
