/*
 * Turns server-side generation of a legacy staple pack or a report into the result of a
 * TaskCompletionSource. Each method polls its API every three seconds, for up to thirty minutes,
 * on the task pool. Error statuses in a poll result become a StaplePackException. The first result
 * that is finished or carries an exception completes the source on the main thread. The returned
 * IDisposable is the subscription, so disposing it before completion stops listening to the poll.
 */
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Library.ViewModels.Detail.StaplePacks
{
    public static class StaplePackHelper
    {
        public static IDisposable GetLegacyStaplePackPollingDisposable(IExport export, TaskCompletionSource<(ProgressState, IExport)> completionSource, IDordeTorApi dordetorApi, string projectUid)
        {
            // The lambda is cast to a Func returning a Task so that PollWithTimeout can be applied
            // to the delegate.
            return ((Func<Task<WireStaplePack?>>)(() => dordetorApi.GetStaplePack(projectUid, export.Id)))
                .PollWithTimeout(TimeSpan.FromSeconds(3), TimeSpan.FromMinutes(30), RxApp.TaskpoolScheduler)
                .Select(((WireStaplePack? staplePack, Exception exception) pollingResult) =>
                {
                    // An error status is turned into an exception only when the poll itself raised
                    // none, so an exception from the poll is kept as it is.
                    if (pollingResult.exception == null &&
                        pollingResult.staplePack?.Status is WireStaplePack.StaplePackStatus.Error or WireStaplePack.StaplePackStatus.S3Error)
                    {
                        pollingResult.exception = new StaplePackException();
                    }

                    return (pollingResult.staplePack, pollingResult.exception);
                })
                .SkipWhile(((WireStaplePack? staplePack, Exception exception) pollingResult) =>
                {
                    // Polls are skipped while they carry no exception and the status is not
                    // Finished. For example, Pending, Pending, Finished skips the first two and
                    // passes the third. Any exception passes through at once.
                    return pollingResult.exception == null && pollingResult.staplePack.Status != WireStaplePack.StaplePackStatus.Finished;
                })
                .ObserveOn(RxApp.MainThreadScheduler)
                .Take(1)
                .Subscribe(((WireStaplePack? staplePack, Exception exception) finalStaplePack) =>
                {
                    if (finalStaplePack.exception != null)
                    {
                        // The task fails with either the poll's own exception or the
                        // StaplePackException created for Error or S3Error.
                        completionSource.SetException(finalStaplePack.exception);
                    }
                    else
                    {
                        completionSource.SetResult((ProgressState.Succeeded, finalStaplePack.staplePack));
                    }
                });
        }

        public static IDisposable GetReportsFrameworkPollingDisposable(IExport export, TaskCompletionSource<(ProgressState, IExport)> completionSource, ICapiApi capi, string projectUid)
        {
            // Same pipeline as the staple pack method, but it calls the reports API and checks
            // report status values.
            return ((Func<Task<WireReport?>>)(() => capi.GetReport(projectUid, export.Id)))
                .PollWithTimeout(TimeSpan.FromSeconds(3), TimeSpan.FromMinutes(30), RxApp.TaskpoolScheduler)
                .Select(((WireReport? staplePack, Exception exception) pollingResult) =>
                {
                    // Only the Error status is converted here, unlike the two error statuses
                    // handled for staple packs.
                    if (pollingResult.exception == null &&
                        pollingResult.staplePack?.Status == WireReportStatus.Error)
                    {
                        pollingResult.exception = new StaplePackException();
                    }

                    return (pollingResult.staplePack, pollingResult.exception);
                })
                .SkipWhile(((WireReport? staplePack, Exception exception) pollingResult) =>
                {
                    return pollingResult.exception == null && pollingResult.staplePack.Status != WireReportStatus.Successful; // polling will complete in error cases.
                })
                .ObserveOn(RxApp.MainThreadScheduler)
                .Take(1)
                .Subscribe(((WireReport? report, Exception exception) finalPollingResult) =>
                {
                    if (finalPollingResult.exception != null)
                    {
                        completionSource.SetException(finalPollingResult.exception);
                    }
                    else
                    {
                        // The final report is stored as the export in the result, with the
                        // Succeeded state.
                        completionSource.SetResult((ProgressState.Succeeded, finalPollingResult.report));
                    }
                });
        }
    }
}
