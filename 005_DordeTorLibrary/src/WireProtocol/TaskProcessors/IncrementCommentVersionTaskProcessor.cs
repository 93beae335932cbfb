/*
 * Turns a stored comment-version task into a no-op. ProcessTask reports Complete without touching
 * the project, and both completion hooks are empty, so handling such a task changes nothing.
 */
using DordeTor.Library.DataModels;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using System;
using DordeTor.Library.Utils;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Utils;

namespace DordeTor.Library.WireProtocol.TaskProcessors
{
    [Obsolete("Comments are being handled in pgf now, so we shouldn't be creating new increment comment version tasks. There may be some in the db though.")]
    public class IncrementCommentVersionTaskProcessor : ITaskProcessor
    {
        /// <summary>
        /// Complete is returned regardless of the task's data or the context.
        /// </summary>
        public TaskResult ProcessTask(TaskProcessorContext context, UpdateTask task) =>
            new TaskResult(TaskResultStatus.Complete);

        public void CompleteTask(UpdateTask task, DataModel dataModel, ProjectSummary project)
        {}

        public void TaskCompleted(UpdateTask task, DataModel dataModel, ProjectSummary projectSummary) 
        {}
    }
}
