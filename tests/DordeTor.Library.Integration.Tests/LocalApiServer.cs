/*
 * Acts as a scripted HTTP server for the API tests. The constructor takes a free loopback port,
 * listens on its root and runs Serve in the background. Serve records the method, raw path and
 * query, headers and body of each request, then answers with the next entry queued by Answer, in
 * request order. Dispose closes the listener, which makes the pending GetContextAsync throw and
 * ends Serve.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace DordeTor.Library.Integration.Tests
{
    /// <summary>An HTTP listener on 127.0.0.1 that records each request and answers with the next status and text (else 200 and {}).</summary>
    public sealed class LocalApiServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        public ConcurrentQueue<(string Method, string PathAndQuery, WebHeaderCollection Headers, string Body)> Requests { get; } =
            new ConcurrentQueue<(string, string, WebHeaderCollection, string)>();

        private readonly ConcurrentQueue<(int Status, string Text, string ContentType)> answers = new ConcurrentQueue<(int, string, string)>();
        public Uri Url { get; }

        public LocalApiServer()
        {
            // Port 0 lets the system pick a free port; the probe is stopped so HttpListener can
            // bind to it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = new Uri($"http://127.0.0.1:{port}/");
            listener.Prefixes.Add(Url.ToString());
            listener.Start();
            Task.Run(Serve);
        }

        private async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                // After Close the wait throws; returning ends the loop quietly.
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                using (var reader = new StreamReader(context.Request.InputStream))
                    Requests.Enqueue((context.Request.HttpMethod, context.Request.RawUrl, (WebHeaderCollection)context.Request.Headers, await reader.ReadToEndAsync()));
                // An empty queue gives 200 with {} as JSON, so a call needs a queued answer only
                // when it must see something else.
                var (status, text, contentType) = answers.TryDequeue(out var answer) ? answer : (200, "{}", "application/json");
                var data = Encoding.UTF8.GetBytes(text);
                context.Response.StatusCode = status;
                context.Response.ContentType = contentType;
                await context.Response.OutputStream.WriteAsync(data, 0, data.Length);
                context.Response.Close();
            }
        }

        public void Answer(int status, string text, string contentType = "application/json") => answers.Enqueue((status, text, contentType));

        public void Dispose() => listener.Close();
    }
}
