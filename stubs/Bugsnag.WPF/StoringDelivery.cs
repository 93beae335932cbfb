// Part of the WPFClient replacement: sends a payload to its endpoint over HTTP and stores it on disk
// when that fails, so that SendStoredReports can send it later.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace Bugsnag.Clients
{
    internal class StoringDelivery : IDelivery
    {
        private static readonly HttpClient http = new HttpClient();
        private static readonly object gate = new object();

        public void Send(IPayload payload)
        {
            var stored = new StoredPayload(payload.Endpoint, payload.Headers, payload.Serialize());
            Task.Run(async () =>
            {
                if (!await TrySend(stored))
                    Store(stored);
            });
        }

        public static void SendStored(string directory)
        {
            if (!Directory.Exists(directory))
                return;
            Task.Run(async () =>
            {
                foreach (var file in Directory.GetFiles(directory, "*.report"))
                {
                    StoredPayload payload;
                    lock (gate)
                    {
                        if (!File.Exists(file))
                            continue;
                        payload = StoredPayload.Read(file);
                        File.Delete(file);
                    }
                    if (!await TrySend(payload))
                        Store(payload);
                }
            });
        }

        private static async Task<bool> TrySend(StoredPayload payload)
        {
            try
            {
                using var request = new HttpRequestMessage(HttpMethod.Post, payload.Endpoint) { Content = new ByteArrayContent(payload.Body) };
                request.Content.Headers.TryAddWithoutValidation("Content-Type", "application/json");
                foreach (var header in payload.Headers)
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                using var response = await http.SendAsync(request);
                return response.IsSuccessStatusCode;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static void Store(StoredPayload payload)
        {
            try
            {
                lock (gate)
                {
                    Directory.CreateDirectory(WPFClient.StoredReportsDirectory);
                    payload.Write(Path.Combine(WPFClient.StoredReportsDirectory, Guid.NewGuid().ToString("N") + ".report"));
                }
            }
            catch (IOException)
            {
                // Reporting must never take the application down.
            }
        }

        /// <summary>A payload on disk: the endpoint, one header a line, an empty line, then the body.</summary>
        private class StoredPayload
        {
            public StoredPayload(Uri endpoint, IEnumerable<KeyValuePair<string, string>> headers, byte[] body)
            {
                Endpoint = endpoint;
                Headers = (headers ?? Enumerable.Empty<KeyValuePair<string, string>>()).ToArray();
                Body = body;
            }

            public Uri Endpoint { get; }
            public KeyValuePair<string, string>[] Headers { get; }
            public byte[] Body { get; }

            public void Write(string path)
            {
                var head = new StringBuilder().Append(Endpoint).Append('\n');
                foreach (var header in Headers)
                    head.Append(header.Key).Append(": ").Append(header.Value).Append('\n');
                head.Append('\n');
                File.WriteAllBytes(path, Encoding.UTF8.GetBytes(head.ToString()).Concat(Body).ToArray());
            }

            public static StoredPayload Read(string path)
            {
                var data = File.ReadAllBytes(path);
                var text = Encoding.UTF8.GetString(data);
                var split = text.IndexOf("\n\n", StringComparison.Ordinal);
                var lines = text.Substring(0, split).Split('\n');
                var headers = lines.Skip(1).Select(x => x.Split(new[] { ": " }, 2, StringSplitOptions.None))
                    .Select(x => new KeyValuePair<string, string>(x[0], x[1]));
                var headLength = Encoding.UTF8.GetByteCount(text.Substring(0, split + 2));
                return new StoredPayload(new Uri(lines[0]), headers, data.Skip(headLength).ToArray());
            }
        }
    }
}
