/*
 * Tests crash report sending against a LocalListener that answers with the given status codes in
 * order and records each request. The upload tests zip a small report folder and post it to a
 * presigned form whose fields must appear in the multipart body. One checks that a failed try is
 * retried, another that three failures end the upload. The AuthHandler test checks the
 * Authorization header for each token type and that an error status throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DordeTor.Diagnostics.DataCollectors;
using DordeTor.Diagnostics.ViewModels;
using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Library.WireProtocol;
using DaldeNex.Tests;

namespace ValbeTro.Tests
{
    public sealed class CrashReportUploadTests : IDisposable
    {
        /// <summary>
        /// A new temporary folder for each test instance; Dispose deletes it with everything
        /// inside.
        /// </summary>
        private readonly DirectoryInfo root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "crash-" + Guid.NewGuid().ToString("N")));

        public void Dispose() => root.Delete(true);

        private string CreateReportZip()
        {
            var source = root.CreateSubdirectory("report");
            File.WriteAllText(Path.Combine(source.FullName, "CrashReport.txt"), "User: someone");
            var zipPath = Path.Combine(root.FullName, "ValbeTro.zip");
            // Utils.Zip reports success as a bool, so a failed zip stops the test here.
            Assert.True(Utils.Zip(source, zipPath));
            return zipPath;
        }

        private static WireUploadResponse PresignedForm(LocalListener listener) => new WireUploadResponse
        {
            Action = listener.Url.ToString(),
            Filename = "reports/r-1.zip",
            Fields = new Dictionary<string, string> { ["key"] = "reports/r-1.zip", ["Content-Type"] = "application/zip" }
        };

        [Fact]
        public async Task UploadSendsTheZipToThePresignedFormAndRetriesAfterAFailure()
        {
            var zipPath = CreateReportZip();
            // The first try gets 500 and the second 204, so a single retry succeeds.
            using var listener = new LocalListener(500, 204);

            await CrashReportViewModel.UploadFileToS3(PresignedForm(listener), () => File.OpenRead(zipPath), CancellationToken.None);

            // Exactly two requests arrive: the failed one and the successful retry.
            Assert.Equal(2, listener.Requests.Count);
            var body = listener.Requests.Last().Body;
            Assert.Contains("name=key", body);
            Assert.Contains("reports/r-1.zip", body);
            // The file name may be sent with or without quotes in the form part's header.
            Assert.Matches("filename=\"?reports/r-1.zip", body);
            Assert.Contains("Content-Type: application/zip", body);
            // Zip entry names are stored as plain text in the archive, so the report's file name
            // shows in the body.
            Assert.Contains("CrashReport.txt", body);
        }

        [Fact]
        public async Task UploadGivesUpAfterThreeFailedTries()
        {
            var zipPath = CreateReportZip();
            // The fourth status, 204, is never reached, because the tries stop after 500, 500 and
            // 503.
            using var listener = new LocalListener(500, 500, 503, 204);

            var error = await Assert.ThrowsAsync<Exception>(() =>
                CrashReportViewModel.UploadFileToS3(PresignedForm(listener), () => File.OpenRead(zipPath), CancellationToken.None));

            // The message names the status of the last try, 503 ServiceUnavailable.
            Assert.Contains("ServiceUnavailable", error.Message);
            Assert.Equal(3, listener.Requests.Count);
        }

        [Fact]
        public async Task AuthHandlerSignsRequestsByTokenTypeAndRejectsErrorStatuses()
        {
            using var listener = new LocalListener(200, 200, 403);

            await new HttpClient(new AuthHandler(new CredentialInformation(TokenType.DordeTor, "a@b.example", "tok", ""))).GetAsync(listener.Url);
            await new HttpClient(new AuthHandler(new CredentialInformation(TokenType.Oxygen, "a@b.example", "tok", "refresh"))).GetAsync(listener.Url);
            // The third reply, 403, makes the handler throw HttpRequestException instead of
            // returning the response.
            await Assert.ThrowsAsync<HttpRequestException>(() =>
                new HttpClient(new AuthHandler(new CredentialInformation(TokenType.Oxygen, "a@b.example", "tok", "refresh"))).GetAsync(listener.Url));

            var headers = listener.Requests.Select(x => x.Authorization).ToArray();
            // The DordeTor token type is sent as Basic auth of the token, a colon and two literal
            // double quotes, base64-encoded; the Oxygen type is sent as a Bearer token.
            Assert.Equal("Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes("tok:\"\"")), headers[0]);
            Assert.Equal("Bearer tok", headers[1]);
        }
    }
}
