/*
 * Tests resources deployed through DownloadManager. Each test starts a Deploy, runs
 * manager.TryDownload to completion and expects the deploy task to finish within ten seconds. One
 * checks that a Resource created with null in place of a URL still ends and leaves the manager.
 * The other checks that a sheet PDF deploy raises no SheetsDownloadProgress on a project's
 * SyncDownloadManager.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetView.Resources;
using DordeTor.Library.Network;
using DordeTor.Library.Network.RequestHandlers;
using DordeTor.Library.Resources;
using DordeTor.Library.Sync;

namespace DordeTor.Library.Tests
{
    /// <summary>A resource deployed through the download manager, as the project sync deploys its files.</summary>
    public class DownloadTests
    {
        [Fact]
        public void ResourceWithoutUrlEndsItsDeploy()
        {
            var manager = new DownloadManager(new NetworkDownloader(null, null));
            var resource = new Resource(ResourceType.Attachment, "project-1", "doc-1", null,
                Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")), manager);

            var deploy = resource.Deploy();
            Task.WaitAll(manager.TryDownload());

            Assert.True(deploy.Wait(TimeSpan.FromSeconds(10)));
            // Once its deploy has ended, the resource must no longer be held by the manager.
            Assert.False(manager.ContainsResource(resource));
        }

        /// <summary>Answers every download as found, without a network.</summary>
        private class FoundDownloader : INetworkDownloader
        {
            /// <summary>
            /// Reports OK at once without writing the file, so deploys in this test complete
            /// without a network.
            /// </summary>
            public Task<HttpStatusCode> DownloadToFile(string uri, string filePath, CancellationToken cancellationToken, int maxSizeBytes,
                IDictionary<string, string> headers = null, Action<double> onProgress = null, bool overwrite = false) => Task.FromResult(HttpStatusCode.OK);

            public void RegisterRequestInterceptor(IRequestInterceptor<CancellableHttpRequest, HttpResponseMessage> requestInterceptor) { }
        }

        /// <summary>A sheet opened while its project downloads fetches its PDF, which is not one of the sheet packages counted.</summary>
        [Fact]
        public void ASheetPdfIsNotCountedAmongAProjectDownloadsSheets()
        {
            var manager = new DownloadManager(new FoundDownloader());
            // The project is built with null and stub dependencies, just enough for a
            // SyncDownloadManager to attach to it.
            var summary = new ProjectSummary(new DataModel(new DordeTorEvents(), new Lazy<IPushOperationDriver>(() => null), null), null, new DordeTorEvents(), manager) { Uid = "project-1" };
            var project = summary.Project = new Project(summary);
            var sheetsCounted = 0;
            // Counts every SheetsDownloadProgress raise. This manager shares the DownloadManager
            // with the PDF deploy below, and the count must stay 0.
            new SyncDownloadManager(project, null, manager).SheetsDownloadProgress += (_, _) => sheetsCounted++;

            var deploy = new SheetPdfResource(new Sheet(project) { Uid = "sheet-1" }, "https://storage.example/sheet-1.pdf").Deploy();
            Task.WaitAll(manager.TryDownload());

            Assert.True(deploy.Wait(TimeSpan.FromSeconds(10)));
            Assert.Equal(0, sheetsCounted);
        }
    }
}
