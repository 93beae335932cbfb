using DordeTor.Library.DataModels;
using DordeTor.Utils.Loggers;
using DordeTor.Utils.Extensions;
using DordeTor.Library.WireProtocol.Plans;

namespace DordeTor.Library.WireProtocol.TaskProcessors
{
    public class IncrementMasterVersionTaskProcessor : IncrementUserVersionTaskProcessor
    {
        public override TaskResult ProcessTask(TaskProcessorContext context, UpdateTask task)
        {
            Logger.LogInfo($"Incrementing version (PersonalAnnotationsVersion: {context.ProjectSummary.PersonalAnnotationsVersion})");
            // Back when we were trying to do masters, amount used to be MasterAmount, but now it's PersonalAmount in everything
            int amount = (int?)task.Data.Get<string, object>(IncrementVersionTaskMaker.PersonalAmount) ?? (int?)task.Data.Get<string, object>(IncrementVersionTaskMaker.MasterAmount) ?? 1;
            IncrementUserVersion(context.ProjectSummary.Uid, amount);
            // Reload so the in-memory summary picks up the counters just written to the database.
            context.ProjectSummary.Reload();
            return new TaskResult(TaskResultStatus.Complete);
        }
    }
}
