/*
 * Marks a queued update task as done without doing any work. ProcessTask reports Complete at once,
 * and neither completion hook changes the data model or the project.
 */
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Library.WireProtocol.TaskWires;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.WireProtocol.TaskProcessors
{
    public class ApplyChangesTaskProcessor : ITaskProcessor
    {
        public TaskResult ProcessTask(TaskProcessorContext context, UpdateTask task)
        {
            // Returns Complete unconditionally, with no database or API call.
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
