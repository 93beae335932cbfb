/*
 * Backs a crash report screen: it builds a zip of diagnostic data and, for a logged-in user,
 * uploads it and files a report ticket. SubmitFeedback drives the flow, setting IsBusy around
 * CreateZip and then TrySendReport. TrySendReport calls GetPresignedS3Url, UploadFileToS3 and
 * SendReportData in that order, because each step uses the previous step's result. The database
 * size measured once in the constructor decides both the default of IncludeAdvancedDiagnostic and
 * whether the database files may be copied. The user's Comments reach both the zip, through the
 * nested collector, and the ticket text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using DordeTor.Diagnostics.DataCollectors;
using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using Newtonsoft.Json;

namespace DordeTor.Diagnostics.ViewModels
{
    using Utils = DordeTor.Diagnostics.DataCollectors.Utils;

    public class CrashReportViewModel : BaseViewModel
    {
        /// <summary>
        /// 15 * 1024 * 1024 is 15,728,640 bytes, and below this the advanced option starts checked.
        /// DbMaxFileSizeBytes is 73,400,320 bytes; above it the databases are never copied, even
        /// when the option is checked.
        /// </summary>
        public const double DbAutoIncludeFileSize = 15 * 1024 * 1024; // 15mb
        public const double DbMaxFileSizeBytes = 70 * 1024 * 1024; // 70mb

        private string comments;
        private bool isBusy;

        private readonly CredentialInformation credentials;
        private readonly Action<string> showErrorMessage;
        /// <summary>
        /// Measured once at construction, so later database growth does not change the limits
        /// applied in CreateZip.
        /// </summary>
        private readonly long dbSizeBytes;

        public bool IncludeAdvancedDiagnostic { get; set; }

        public CrashReportViewModel(CredentialInformation credentials, Action<string> showErrorMessage)
        {
            this.credentials = credentials;
            this.showErrorMessage = showErrorMessage;
            
            // An empty or null access token marks the user as not logged in, and SubmitFeedback
            // then refuses to upload.
            LoggedInUserName = !string.IsNullOrEmpty(credentials.AccessToken) ? credentials.UserName : "NOT LOGGED IN";

            dbSizeBytes = DatabaseCollector.GetAllDatabaseSize();
            if (dbSizeBytes < DbAutoIncludeFileSize)
            {
                IncludeAdvancedDiagnostic = true;
            }

            IsBusy = false;
        }
        
        public string Comments
        {
            get { return comments; }
            set
            {
                if (value != comments)
                {
                    comments = value;
                    OnPropertyChanged();
                }
            }
        }

        public bool IsBusy
        {
            get { return isBusy; }
            set
            {
                if (value != isBusy)
                {
                    isBusy = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Returns whether collection and zipping succeeded, together with the zip path. The path
        /// is returned even on failure.
        /// </summary>
        public async Task<Tuple<bool, string>> CreateZip()
        {
            var zipPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "ValbeTro.zip");
            var success = false;
            using (new OverrideCursor(Cursors.Wait))
            {
                // A fresh, randomly named temp folder keeps each run's files apart from those of
                // earlier runs.
                var outputDir = new DirectoryInfo(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));

                var diagnosticCollector = new DiagnosticCollector(LoggedInUserName);
                diagnosticCollector.Collectors.Add(new CrashReportCollector(this));
                diagnosticCollector.Collectors.Add(new SystemInfoCollector(SystemInfoCollector.SystemInfo.All));
                diagnosticCollector.Collectors.Add(new NetworkCollector());
                diagnosticCollector.Collectors.Add(new FileVersionCollector());
                diagnosticCollector.Collectors.Add(new AppConfigCollector());
                diagnosticCollector.Collectors.Add(new LogCollector(LogCollector.LogType.All));
                diagnosticCollector.Collectors.Add(new EventLogCollector());
                // Databases are copied only when the option is checked and the total size is under
                // the maximum. For example, 20 MB with the option checked is copied, and 80 MB is
                // not.
                diagnosticCollector.Collectors.Add(new DatabaseCollector(IncludeAdvancedDiagnostic && dbSizeBytes < DbMaxFileSizeBytes));
                try
                {
                    await diagnosticCollector.Collect(outputDir);
                    success = Utils.Zip(outputDir, zipPath);
                }
                catch
                {
                    // Any exception from the collectors or from zipping becomes a false result
                    // instead of being propagated.
                    success = false;
                }
            }

            return new Tuple<bool, string>(success, zipPath);
        }

        private async Task TrySendReport(string zipFileName)
        {
            try
            {
                FileInfo zipFile = new FileInfo(zipFileName);
                var reportUid = Guid.NewGuid().ToString();
                
                // The presigned response supplies both the upload target for the next step and the
                // stored file name that the ticket links to.
                WireUploadResponse s3Info = await GetPresignedS3Url(zipFile, reportUid);
                await UploadFileToS3(s3Info, () => zipFile.OpenRead(), new CancellationToken());
                await SendReportData(s3Info.Filename);
            }
            catch
            {
                // A failure in any of the three steps lands here, and the user sees the same
                // message whichever step failed.
                showErrorMessage("Error sending report. Please contact support@vendor.example for assistance." );
            }
        }

        public async Task SubmitFeedback()
        {
            IsBusy = true;

            try
            {
                var result = await CreateZip();
                // Both a non-blank token and a successful zip are required. Otherwise an error is
                // shown, and the zip, if it was made, stays on the desktop.
                if (!string.IsNullOrWhiteSpace(credentials.AccessToken) && result.Item1)
                {
                    await TrySendReport(result.Item2);
                }
                else
                {
                    showErrorMessage("Unable to create report. Please contact support@vendor.example for assistance.");
                }
            }
            finally
            {
                // Runs even when an exception escapes, so the screen never stays busy.
                IsBusy = false;
            }
        }

        private async Task<WireUploadResponse> GetPresignedS3Url(FileInfo zipFile, string reportUid)
        {
            var handler = new AuthHandler(credentials)
            {
                AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate,
                // Without this line, if client is pointing to an https URL, it will throw an exception when 
                // the server redirects it to http URL
                AllowAutoRedirect = true,
                Proxy = WebRequest.GetSystemWebProxy()
            };

            HttpClient httpClient = new HttpClient(handler)
            {
                Timeout = Timeout.InfiniteTimeSpan,
                BaseAddress = new Uri("https://api.vendor.example/v3/")
            };

            var presignedRequest = JsonConvert.SerializeObject(new
            {
                content_length = zipFile.Length,
                report_uid = reportUid
            });

            var body = new StringContent(presignedRequest, Encoding.UTF8, "application/json");
            // AuthHandler throws on a non-success status, so an error response reaches
            // TrySendReport's catch instead of being deserialized.
            var response = await httpClient.PostAsync("user_initiated_feedback/upload", body);
            var jsonText = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<WireUploadResponse>(jsonText);
        }

        internal static async Task UploadFileToS3(WireUploadResponse presignedResponse, Func<Stream> streamFactory, CancellationToken cancellationToken, int maxRetries = 3)
        {
            HttpResponseMessage response = null;
            // Each attempt rebuilds the form parts and reopens the stream through the factory,
            // because the previous stream is disposed when its using block ends.
            for (var i = 0; i < maxRetries && !cancellationToken.IsCancellationRequested; i++)
            {
                List<IMultipartContent> multipartContents = new List<IMultipartContent>();

                foreach (var field in presignedResponse.Fields)
                {
                    multipartContents.Add(new StringMultipartContent(field.Key, field.Value));
                }

                using (var data = streamFactory())
                {
                    // Fields is expected to contain a Content-Type entry, which becomes the
                    // content type of the file part.
                    multipartContents.Add(new StreamMultipartContent("file", presignedResponse.Filename, presignedResponse.Fields["Content-Type"], data));
                    response = await MultipartUploader.Instance.Upload(presignedResponse.Action,
                        cancellationToken, (string error) => { }, multipartContents.ToArray() );
                }

                // Any status below 400, including redirects, counts as success.
                if (response.StatusCode < System.Net.HttpStatusCode.BadRequest)
                {
                    return;
                }
            }

            var responseContent = await response?.Content?.ReadAsStringAsync();
            // Reached after every attempt has failed. The message carries the last response's
            // status and body.
            throw new Exception($"Status Code {response.StatusCode} {responseContent}");
        }

        private async Task SendReportData(string s3Key)
        {
            const string ZdTruncatedComments = "…\r\nWould you like to know more? Check the log.";

            // Max length of comments in a ZD ticket is 4096, so we truncate
            string userComments = Comments ?? string.Empty;
            // The suffix is 46 characters, so 4050 characters of comment are kept. For example, a
            // 5000-character comment becomes 4050 characters plus the suffix, exactly 4096.
            int maxCommentsLength = 4096 - ZdTruncatedComments.Length;

            if (userComments.Length > maxCommentsLength)
            {
                userComments = userComments.Substring(0, maxCommentsLength) + ZdTruncatedComments;
            }

            // The stored file name is appended to the uploads host to form the link placed in the
            // ticket.
            var fileUrl = "https://uploads.vendor.example/" + s3Key;
            var reportRequest = JsonConvert.SerializeObject(new
            {
                user_commented_content = userComments,
                user_os = "Windows",
                diagnostic_content = fileUrl,
                diagnostic_version = Utils.GetDordeTorExeVersion(),
                feedback_type = "crash_report"
            });
            var body = new StringContent(reportRequest, Encoding.UTF8, "application/json");

            var httpClient = CreateHttpClient();
            HttpResponseMessage resp = await httpClient.PostAsync("user_initiated_feedback/ticket", body);
            var responseJson = await resp.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// Uses the same handler and client settings as the presigned URL request, so both calls
        /// authenticate and route the same way.
        /// </summary>
        private HttpClient CreateHttpClient()
        {
            var handler = new AuthHandler(credentials)
            {
                AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate,
                // Without this line, if client is pointing to an https URL, it will throw an exception when 
                // the server redirects it to http URL
                AllowAutoRedirect = true,
                Proxy = WebRequest.GetSystemWebProxy()
            };

            return new HttpClient(handler)
            {
                Timeout = Timeout.InfiniteTimeSpan,
                BaseAddress = new Uri("https://api.vendor.example/v3/")
            };
        }

        /// <summary>
        /// Nested so that it can read the view model's user name and comments at the moment
        /// collection runs, and write them to CrashReport.txt.
        /// </summary>
        private class CrashReportCollector : DataCollector
        {
            public CrashReportViewModel ViewModel { get; }

            public CrashReportCollector(CrashReportViewModel viewModel) : base("CrashReport.txt")
            {
                ViewModel = viewModel;
            }

            public override async Task Collect(DirectoryInfo outputDir)
            {
                await base.Collect(outputDir);

                var sb = new StringBuilder();
                sb.Append("User: ").AppendLine(ViewModel.LoggedInUserName);
                sb.Append("Comments: ").AppendLine(ViewModel.Comments);
                SaveData(sb.ToString());
            }
        }
    }
}
