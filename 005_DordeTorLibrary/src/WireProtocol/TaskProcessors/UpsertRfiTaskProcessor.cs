/*
 * After the API call that upserts an RFI completes, refreshes the local database and the in-memory
 * RFI from the server's RFI journal.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.WireProtocol.TaskProcessors
{
    public class UpsertRfiTaskProcessor : DordeTorApiTaskProcessor
    {
        public override void CompleteTask(UpdateTask task, DataModel dataModel, ProjectSummary projectSummary)
        {
            var rfiUid = task.Plan.TargetUid;
            // Fetches the RFI's journal synchronously; each entry is mapped into one
            // DatabaseChanger, and all of them are applied in a single Execute call.
            var rfiJournal = DordeTorApiClient.Instance.GetRfisJournalForRfi(projectSummary.Uid, rfiUid).RunSyncOnPool();
            var changer = new DatabaseChanger(projectSummary.Uid, dataModel.LoggedInUser.Uid);
            var rfiJournalMapper = new WireTypesToDbMapper(changer);
            foreach (var rfiJournalEntry in rfiJournal) 
                rfiJournalEntry.Accept(rfiJournalMapper);
            changer.Execute(true);
            // The base completion runs only after the journal has been written; then the user
            // version is raised by one and the summary is reloaded.
            base.CompleteTask(task, dataModel, projectSummary);
            IncrementUserVersionTaskProcessor.IncrementUserVersion(projectSummary.Uid, 1);
            projectSummary.Reload();
        }

        public override void TaskCompleted(UpdateTask task, DataModel dataModel, ProjectSummary projectSummary)
        {
            var project = projectSummary.Project;
            if (project != null)
            {
                var targetUid = task.Plan.TargetUid;
                // Only an object of type Rfi is reloaded; a missing project or an object of
                // another type is skipped.
                var rfi = project.GetObjectByUid(targetUid) as Rfi;
                rfi?.Reload();
            }
        }
    }
}
