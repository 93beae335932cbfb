/*
 * Runs the base API call and stores the response, then raises the project's user version by one
 * through IncrementUserVersionTaskProcessor.
 */
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol.TaskProcessors
{
    public class DordetorApiWithUserVersionIncrementTaskProcessor : DordeTorApiTaskProcessor
    {
        public override void CompleteTask(UpdateTask task, DataModel dataModel, ProjectSummary projectSummary)
        {
            base.CompleteTask(task, dataModel, projectSummary);

            IncrementUserVersionTaskProcessor.IncrementUserVersion(projectSummary.Uid, 1);
        }
    }
}
