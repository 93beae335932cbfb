/*
 * Does no work: ProcessTask reports Complete at once without calling any API, and both completion
 * hooks are empty, so a task of this type finishes without touching the server or the database.
 */
using DordeTor.Library.Database.Changers;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol.TaskProcessors
{
    public class PgfPushQueueDependencyTaskProcessor : ITaskProcessor
    {
        public TaskResult ProcessTask(TaskProcessorContext context, UpdateTask task)
        {
            return new TaskResult(TaskResultStatus.Complete);
        }

        public void CompleteTask(UpdateTask task, DataModel dataModel, ProjectSummary project)
        {
        }

        public void TaskCompleted(UpdateTask task, DataModel dataModel, ProjectSummary projectSummary)
        {
        }
    }
}
