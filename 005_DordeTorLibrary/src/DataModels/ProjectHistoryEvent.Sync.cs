/*
 * Downloads a project's history events during sync when the project's ProjectHistoryV2 flag is on,
 * and passes them to the wire-to-database mapper.
 */
#nullable enable
using DordeTor.Foundation.Models;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.DataModels
{
    public partial class ProjectHistoryEvent
    {
        public static void Sync(
            SyncDownloadContext context,
            DatabaseChanger changer,
            WireTypesToDbMapper mapper,
            AfterExecuteRegistrar afterExecute)
        {
            // Without the flag the method returns before any request, so nothing is fetched or
            // mapped.
            if (!context.Project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.ProjectHistoryV2))
            {
                return;
            }

            // Requests events past the project's last synced history version and blocks on the
            // pool until they arrive or the context's token cancels the call.
            var events=context.Api.GetProjectEvents(context.Project.Uid,context.Project.LastSyncedProjectHistoryVersion)
                              .RunSyncOnPool(context.CancellationToken);

            events.Accept(mapper);
        }
    }
}
