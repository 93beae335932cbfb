using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace ValbeTro.Tests
{
    /// <summary>An HTTP listener on 127.0.0.1 that records each request and answers with the next status code (then 200).</summary>
    public sealed class LocalListener : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly ConcurrentQueue<int> statuses;
        public ConcurrentQueue<(string Authorization, string Body)> Requests { get; } = new ConcurrentQueue<(string, string)>();
        public Uri Url { get; }

        public LocalListener(params int[] statuses)
        {
            this.statuses = new ConcurrentQueue<int>(statuses);
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = new Uri($"http://127.0.0.1:{port}/upload/");
            listener.Prefixes.Add(Url.ToString());
            listener.Start();
            Task.Run(Serve);
        }

        private async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                // Latin-1 keeps every byte of a binary part as one character.
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.Latin1))
                    Requests.Enqueue((context.Request.Headers["Authorization"], await reader.ReadToEndAsync()));
                context.Response.StatusCode = statuses.TryDequeue(out var status) ? status : 200;
                context.Response.Close();
            }
        }

        public void Dispose() => listener.Close();
    }
}
