/*
 * Wraps a sync step so that its failure does not stop the caller. The returned delegate has the
 * same signature and runs the step. Cancellation passes through. Any other exception is logged as
 * a warning naming the step and project, and is reported further unless it is a network failure.
 */
using System;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Exceptions;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.Sync
{
    public static class OptionalSync
    {
        public static Action<SyncDownloadContext, DatabaseChanger, WireTypesToDbMapper, AfterExecuteRegistrar> Wrap(
            string syncName,
            Action<SyncDownloadContext, DatabaseChanger, WireTypesToDbMapper, AfterExecuteRegistrar> syncAction)
        {
            return (context, changer, mapper, afterExecute) =>
            {
                try
                {
                    syncAction(context, changer, mapper, afterExecute);
                }
                catch (OperationCanceledException)
                {
                    // Rethrown so that cancelling still aborts the surrounding sync.
                    throw;
                }
                catch (Exception e)
                {
                    Logger.LogWarning("Optional sync '{0}' failed for project {1}: {2}", syncName, context.Project.Uid, e.Message);
                    if (!e.IsNetworkFailureException())
                    {
                        e.ReportAsWarning($"Optional sync '{syncName}' failed");
                    }
                }
            };
        }
    }
}
