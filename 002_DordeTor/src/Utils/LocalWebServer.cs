/*
 * Runs a reference-counted HTTP server on localhost. The first EnsureListening call builds and
 * starts an EmbedIO WebServer, and releasing the last outstanding handle cancels it. Derived
 * classes add request handling through ConfigureServer and can react to start and stop through
 * OnStarting and OnStopped. One lock guards both the count and the cancellation source, so
 * concurrent acquire and release calls keep them consistent.
 */
using EmbedIO;
using EmbedIO.Actions;
using Newtonsoft.Json;
using DordeTor.Library.Loggers;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Threading;

namespace DordeTor.Utils
{
    public abstract class LocalWebServer 
    {
        private readonly object locker = new object();
        private CancellationTokenSource cancellationTokenSource;
        private int refCount;
        public ushort Port { get; }
        public string Host => $"localhost:{Port}";
        public string UrlPrefix => $"http://{Host}";

        protected LocalWebServer(LocalWebServerPort port)
        {
            Port = (ushort)port;
        }

        /// <summary>
        /// Pair each call with exactly one disposal of the returned handle, which wraps
        /// OnListenerDisposed. Only the 0-to-1 transition starts a server, so later callers share
        /// the one already running.
        /// </summary>
        public IDisposable EnsureListening()
        {
             lock (locker)
             { 
                 refCount += 1;

                if (refCount == 1)
                {
                    OnStarting();

                    var server = CreateServer();
                    cancellationTokenSource = new CancellationTokenSource();
                    // RunAsync is not awaited. When the run task ends, whether by cancellation or
                    // fault, the continuation disposes the server.
                    server.RunAsync(cancellationTokenSource.Token).ContinueWith(_ => server.Dispose());
                }
            }

            return new ActionDisposable(OnListenerDisposed);
        }

        protected virtual void OnStarting()
        {
        }

        protected virtual void OnStopped()
        {
        }

        private void OnListenerDisposed()
        {
            lock (locker)
            {
                refCount -= 1;

                // Only the 1-to-0 transition stops the server; a later EnsureListening creates a
                // fresh server and a new token source.
                if (refCount == 0)
                {
                    cancellationTokenSource.Cancel();
                    cancellationTokenSource.Dispose();
                    cancellationTokenSource = null;

                    OnStopped();
                }
            }
        }

        private WebServer CreateServer()
        {
            // Our Web server listens on the URL prefix, and it uses
            // HttpListenerMode.Microsoft to get the kernel-mode performance boost.
            var serverOptions = new Action<WebServerOptions>(o => o
                .WithUrlPrefix(UrlPrefix)
                .WithMode(HttpListenerMode.Microsoft));

            var newServer = new WebServer(serverOptions);
            return ConfigureServer(newServer);
        }

        protected virtual WebServer ConfigureServer(WebServer newServer)
        {
            // let derived classes add actions to process client requests
            return newServer;
        }
    }
}
