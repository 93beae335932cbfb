/*
 * Writes the stacks of all live managed threads to Threads.txt. Each thread gets a "Thread" line
 * with its managed thread id, then its trace and a blank line. Errors while attaching or walking
 * are logged instead of thrown, and the text is saved only if walking finishes. The work runs
 * synchronously and returns a completed task.
 */
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using JetBrains.Annotations;
using DordeTor.Diagnostics.DataCollectors;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.Utils
{
    public class ThreadDataCollector : DataCollector
    {
        public ThreadDataCollector()
            : base("Threads.txt")
        {
        }

        /// <inheritdoc />
        public override Task Collect(DirectoryInfo outputDir)
        {
            base.Collect(outputDir);
            var builder = new StringBuilder();
            try
            {
                var exceptions = ThreadCollector.CollectAllThreads();

                foreach (var (exceptionThread, stackTrace) in exceptions)
                {
                    builder.Append("Thread ").Append(exceptionThread.ManagedThreadId).AppendLine();
                    builder.AppendLine(stackTrace);
                    builder.AppendLine();
                }

                this.SaveData(builder.ToString());
            }
            catch (Exception e)
            {
                Logger.LogError("Error collecting all threads", e);
            }

            return Task.CompletedTask;
        }
    }
}
