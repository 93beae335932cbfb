/*
 * Reconciles a finished field report task's weather with the server's copy before the base
 * completion logic runs. With the FieldReportsWeatherV3 flag on, a weather id on the returned wire
 * report that differs from the loaded report's weather uid triggers an UpdateWeather call. Its
 * result is mapped into a DatabaseChanger and executed.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol.TaskWires;
using DordeTor.Library.WireProtocol.FieldReportWires;
using DordeTor.Foundation.Models;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.WireProtocol.TaskProcessors
{
    public class CreateOrUpdateFieldReportTaskProcessor : DordeTorApiTaskProcessor
    {
        public override void TaskCompleted(UpdateTask task, DataModel dataModel, ProjectSummary projectSummary)
        {
            if (projectSummary.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.FieldReportsWeatherV3))
            {
                var fieldReport = task.Result as WireFieldReport;

                // If the field report has a weather id and it doesn't match the report, checks if it matches the loaded Report.
                var uploadedReportFromWire = fieldReport?.WeatherId;
                var loadedReport = projectSummary.GetObjectByUid(task.Plan.TargetUid) as Library.DataModels.FieldReport;
                var loadedReportWeatherUid = loadedReport?.Weather?.Uid;
                // Skips when the server gave no weather id. A missing local report or weather
                // yields a null uid, so any non-null id then counts as a mismatch.
                if(uploadedReportFromWire != null && uploadedReportFromWire != loadedReportWeatherUid)
                {
                    var wireWeather = DordeTorApiClient.Instance.UpdateWeather(projectSummary.Uid, uploadedReportFromWire).RunSyncOnPool();
                    var databaseChanger = new DatabaseChanger(projectSummary.Uid, dataModel.LoggedInUser.Uid);
                    var mapper = new WireTypesToDbMapper(databaseChanger);
                    wireWeather.Accept(mapper);
                    databaseChanger.Execute(true);
                }
            }

            // Runs in every case, whether the flag is on or off and whether or not weather was
            // fetched.
            base.TaskCompleted(task, dataModel, projectSummary);
        }
    }
}
