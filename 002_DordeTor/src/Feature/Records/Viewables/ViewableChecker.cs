/*
 * Decides whether a viewable may be opened by checking the combined download status of its binary
 * resources in the project context. Failed downloads are tracked as an open failure and shown with
 * the failure text. Pending, missing or downloading resources are shown with the downloading text.
 * In both of these cases the method returns false. Any other status allows opening; if hashes with
 * null data are found, they are tracked and reported as an error, but the method still returns
 * true.
 */
using static Autodesk.RALNONO.AnalyticsLib.AnalyticEvents;
using DordeTor.Library.Analytics;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Records.Viewables;
using DordeTor.Library.Utils;
using DordeTor.Utils.Loggers;
using DordeTor.Utils.Toasts;
using System;
using GalbeVanContext = DordeTor.Foundation.GalbeVanContext;

namespace DordeTor.Feature.Records.Viewables
{
    public static class ViewableChecker
    {
        public static bool IsViewableOpenable(IViewable viewable, IAnalytics analytics, IToastManager toastManager, string failedMessage,
            string downloadingMessage)
        {
            using (var context = GalbeVanContext.Instance.ProjectContext(viewable.Project.Uid))
            {
                // For example, Downloading maps to (false, downloadingMessage): no failure event
                // is tracked, but the toast still blocks opening. Unlisted statuses map to null
                // text and allow opening.
                var aggregateStatus = context.BinaryResourceDownloader.GetAggregateStatus(viewable.Uid, viewable.Revision);
                (bool shouldToast, string toastString) = aggregateStatus switch
                {
                    Foundation.Models.BinaryDownloadStatus.PermanentlyFailed => (true, failedMessage),
                    Foundation.Models.BinaryDownloadStatus.Failed => (true, failedMessage),
                    Foundation.Models.BinaryDownloadStatus.Pending => (false, downloadingMessage),
                    Foundation.Models.BinaryDownloadStatus.Missing => (false, downloadingMessage),
                    Foundation.Models.BinaryDownloadStatus.Downloading => (false, downloadingMessage),
                    _ => (false, (string)null)
                };
                // Health stats are loaded before any branch because the failure event needs the
                // count of hashes with null data.
                using (var healthStats = context.ObjectRepository.ViewableRepository.GetViewableHealthCheckForLatestVersionOfSourceOwner(viewable.Uid))
                {
                    if (shouldToast)
                        analytics.Track(new ViewablesOpenFailure(viewable.Uid, (int) healthStats.NumHashesWithNullData, aggregateStatus.ToViewableDownloadStatus()));
                    // Non-null toast text means the viewable must not open, and the toast is shown
                    // with a duration of TimeSpan.Zero.
                    if (toastString != null)
                    {
                        Logger.LogWarning($"Not opening {viewable.ViewableType} {viewable.Uid} because aggregate status is {aggregateStatus}");
                        toastManager.ShowToast(toastString, TimeSpan.Zero);
                        return false;
                    }
                    // A positive null-hash count does not block opening; it is only tracked and
                    // reported.
                    if (healthStats.NumHashesWithNullData > 0)
                    {
                        analytics.Track(new ViewablesOpenWithNullHashes(viewable.Uid, (int) healthStats.NumHashesWithNullData));
                        new AttemptedToOpenViewableWithNullHashes(viewable).ReportAsError("Opening viewable with null hashes");
                    }
                    return true;
                }
            }
        }
    }

    /// <summary>
    /// Created only to be passed to ReportAsError, not thrown; its message carries the viewable
    /// type and uid.
    /// </summary>
    internal class AttemptedToOpenViewableWithNullHashes : Exception
    {
        public AttemptedToOpenViewableWithNullHashes(IViewable viewable) : base($"Opening viewable for {viewable.ViewableType} Uid={viewable.Uid} with null hashes")
        {
        }
    }
}
