/*
 * Keeps a single running instance per user through a named mutex and a named pipe, both derived
 * from one identifier. The first caller owns the mutex and starts a background loop that accepts
 * one pipe client at a time. Each client sends an Int32 count, then that many length-prefixed
 * strings, and the first instance posts them to its UI thread. A later caller writes its arguments
 * in that order and returns false. The mutex and the token live in static fields, and Cleanup
 * cancels the loop and releases the mutex.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using DordeTor.Utils.Loggers;

namespace DordeTor.Utils
{
    /// <summary>
    /// Keeps one running instance of the app per user: the first instance holds a named mutex and
    /// listens on a named pipe; a later launch sends its command line through the pipe, and the
    /// first instance hands it to the application's SignalExternalCommandLineArgs on its UI thread.
    /// </summary>
    public static class SingleInstance<TApplication> where TApplication : Application, ISingleInstanceApp
    {
        private static Mutex singleInstanceMutex;
        private static CancellationTokenSource listening;

        /// <summary>
        /// True for the first instance, which then receives later launches' arguments; false when
        /// another instance runs, after this launch's arguments were sent to it.
        /// </summary>
        public static bool InitializeAsFirstInstance(string uniqueName, IList<string> commandLineArgs)
        {
            // Appending the user name separates users. For example, "App" and "u1" give "Appu1"
            // and the pipe "Appu1:SingleInstancePipe".
            var applicationIdentifier = uniqueName + Environment.UserName;
            var pipeName = applicationIdentifier + ":SingleInstancePipe";

            // firstInstance is true only when this call created the mutex. The static field keeps
            // it referenced until Cleanup.
            singleInstanceMutex = new Mutex(true, applicationIdentifier, out var firstInstance);
            if (firstInstance)
            {
                listening = new CancellationTokenSource();
                var token = listening.Token;
                // The token is taken before starting, so Cleanup can stop this loop even after the
                // field is cleared.
                Task.Run(() => Listen(pipeName, token));
            }
            else
            {
                // A second instance still keeps its mutex reference, so Cleanup disposes it as
                // well.
                SignalFirstInstance(pipeName, commandLineArgs);
            }

            return firstInstance;
        }

        public static void Cleanup()
        {
            // Cancelling makes the pending WaitForConnectionAsync throw
            // OperationCanceledException, which ends Listen.
            listening?.Cancel();
            listening = null;
            if (singleInstanceMutex != null)
            {
                singleInstanceMutex.Dispose();
                singleInstanceMutex = null;
            }
        }

        private static async Task Listen(string pipeName, CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                try
                {
                    // A new server is made for each client and disposed at the end of the
                    // iteration, and a maximum of 1 lets only one connect.
                    using var server = new NamedPipeServerStream(pipeName, PipeDirection.In, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
                    await server.WaitForConnectionAsync(token);
                    var args = new List<string>();
                    using (var reader = new BinaryReader(server))
                    {
                        // The read order must match SignalFirstInstance. A stream that ends early
                        // throws EndOfStreamException, an IOException, which is logged.
                        var count = reader.ReadInt32();
                        for (var i = 0; i < count; i++)
                        {
                            args.Add(reader.ReadString());
                        }
                    }

                    // Posting to the dispatcher keeps the application call on the UI thread. With
                    // no current application, the arguments are dropped.
                    Application.Current?.Dispatcher.BeginInvoke(new Action(async () =>
                    {
                        if (Application.Current is TApplication application)
                        {
                            await application.SignalExternalCommandLineArgs(args);
                        }
                    }));
                }
                catch (OperationCanceledException)
                {
                    return;
                }
                catch (IOException e)
                {
                    // After logging, the loop goes on and opens a fresh server for the next
                    // launch.
                    Logger.LogWarning($"Failed to read the command line of another instance: {e.Message}");
                }
            }
        }

        private static void SignalFirstInstance(string pipeName, IList<string> commandLineArgs)
        {
            try
            {
                using var client = new NamedPipeClientStream(".", pipeName, PipeDirection.Out);
                // Waits up to 5000 ms for the first instance's pipe, otherwise throws
                // TimeoutException.
                client.Connect(5000);
                using var writer = new BinaryWriter(client);
                writer.Write(commandLineArgs.Count);
                foreach (var arg in commandLineArgs)
                {
                    writer.Write(arg);
                }
            }
            catch (Exception e) when (e is IOException || e is TimeoutException)
            {
                // On failure the arguments are lost, but InitializeAsFirstInstance still returns
                // false.
                Logger.LogWarning($"Failed to pass the command line to the running instance: {e.Message}");
            }
        }
    }
}
