/*
 * Tests a few Foundation models, one at a time: a wrapped list of disposables, the terminal
 * sync-state flag set, the per-project sync entry point in Native, and how OperationResponse tells
 * success, retryable failure and client error apart. The tests share no state.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DordeTor.Foundation.ClientOperationDriver;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Network;
using DordeTor.Foundation.Utils;

namespace DordeTor.Foundation.Tests
{
    public class ModelsTests
    {
        [Fact]
        public void DisposableListDisposesEveryItem()
        {
            var count = 0;
            // The null in the middle must be skipped rather than throw, so Dispose counts 2, not
            // 3.
            var list = new List<IDisposable> { new ActionDisposable(() => count++), null, new ActionDisposable(() => count++) }.Wrap();

            list.Dispose();

            Assert.Equal(2, count);
        }

        [Fact]
        public void OnlyEndStatesEndASync()
        {
            Assert.True(ProjectSyncState.TerminalStates.HasFlag(ProjectSyncState.CompleteWithError));
            Assert.True(ProjectSyncState.TerminalStates.HasFlag(ProjectSyncState.Canceled));
            Assert.False(ProjectSyncState.TerminalStates.HasFlag(ProjectSyncState.RunningNonBlocking));
        }

        [Fact]
        public async Task ASyncThatFailsToStartDoesNotHoldUpTheProjectsNextSync()
        {
            var projectUid = Guid.NewGuid().ToString();
            // A fresh GUID as the project uid keeps this project apart from any other test's; the
            // first call is expected to fail to start.
            await Assert.ThrowsAnyAsync<Exception>(() => Native.ProjectSync("first", projectUid, SyncOption.Full, false, CancellationToken.None, null));

            var next = Native.ProjectSync("next", projectUid, SyncOption.Full, false, CancellationToken.None, null);

            // WhenAny returns whichever task finishes first. If the failed first sync still held
            // the project, next would wait and the 5 s delay would win. A faulted next also
            // passes, since only finishing matters.
            Assert.Same(next, await Task.WhenAny(next, Task.Delay(5000)));
        }

        [Fact]
        public void OperationResponseTellsSuccessNetworkAndClientErrorsApart()
        {
            var ok = new OperationResponse(new NetworkResponse("", 200));
            var serverError = new OperationResponse(new NetworkResponse("busy", 503));
            // A network-related failure is expected to carry a Response and no NonNetworkError,
            // and to be retryable, as the 503 is.
            var networkFailure = new OperationResponse(new Exception("Network retries exceeded"), isNetworkRelated: true);
            var clientError = new OperationResponse(new Exception("Plan was rejected"));

            Assert.True(ok.Success());
            Assert.False(ok.Retryable);

            Assert.False(serverError.Success());
            Assert.True(serverError.Retryable);

            Assert.False(networkFailure.Success());
            Assert.Null(networkFailure.NonNetworkError);
            Assert.NotNull(networkFailure.Response);
            Assert.True(networkFailure.Retryable);

            Assert.False(clientError.Success());
            Assert.Equal("Plan was rejected", clientError.NonNetworkError.Message);
            Assert.False(clientError.Retryable);
        }
    }
}
