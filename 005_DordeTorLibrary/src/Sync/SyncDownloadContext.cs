/*
 * Gathers the project, its sheet, attachment, version set and history set uid sets, the
 * cancellation token, the performance analytic and both API clients into one holder, so a download
 * step can take them as a single argument. Every property is get-only and set once in the
 * constructor, and the sets are stored as passed rather than copied.
 */
using System.Collections.Generic;
using System.Threading;
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.Sync
{
    public class SyncDownloadContext
    {
        public ProjectSummary Project { get; }
        public HashSet<string> SheetUids { get; }
        public HashSet<string> VersionSetUids { get; }
        public HashSet<string> HistorySetUids { get; }
        public HashSet<string> AttachmentUids { get; }
        public CancellationToken CancellationToken { get; }
        public PerformanceAnalytic PerformanceAnalytic { get; }
        public IDordeTorApi Api { get; }
        public ICapiApi Capi { get; }

        /// <summary>
        /// The parameter order differs from the property order: attachment uids come third, before
        /// version set and history set uids, so callers passing arguments by position must follow
        /// this signature.
        /// </summary>
        public SyncDownloadContext(
            ProjectSummary project,
            HashSet<string> sheetUids,
            HashSet<string> attachmentUids,
            HashSet<string> versionSetUids,
            HashSet<string> historySetUids,
            CancellationToken cancellationToken,
            PerformanceAnalytic performanceAnalytic,
            IDordeTorApi api,
            ICapiApi capi
        )
        {
            this.Project = project;
            this.SheetUids = sheetUids;
            this.AttachmentUids = attachmentUids;
            this.VersionSetUids = versionSetUids;
            this.HistorySetUids = historySetUids;
            this.CancellationToken = cancellationToken;
            this.PerformanceAnalytic = performanceAnalytic;
            this.Api = api;
            this.Capi = capi;
        }
    }
}
