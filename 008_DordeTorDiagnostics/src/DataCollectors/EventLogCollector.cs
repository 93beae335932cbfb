/*
 * Writes the 100 newest entries of the local Application event log to EventLog.txt, newest first,
 * each as time, type, source, message and a blank line.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace DordeTor.Diagnostics.DataCollectors
{
    public class EventLogCollector : DataCollector
    {
        public EventLogCollector() : base("EventLog.txt") { }

        public override async Task Collect(System.IO.DirectoryInfo outputDir)
        {
            await base.Collect(outputDir);
            var eventLog = new StringBuilder();
            try
            {
                using (var log = new EventLog("Application"))
                {
                    // "." selects the local machine.
                    log.MachineName = ".";

                    // Entries run oldest to newest, so Reverse followed by Take(100) gives the
                    // newest hundred. Reverse reads the whole log before anything is taken.
                    foreach (var entry in log.Entries.Cast<EventLogEntry>().Reverse().Take(100))
                    {
                        // Invariant culture keeps the timestamp format the same on every machine.
                        eventLog.Append(entry.TimeGenerated.ToString(CultureInfo.InvariantCulture))
                            .Append(' ')
                            .Append(entry.EntryType)
                            .Append(", ")
                            .AppendLine(entry.Source);

                        eventLog.AppendLine(entry.Message);
                        eventLog.AppendLine();
                    }

                    SaveData(eventLog.ToString());
                }
            }
            catch (Exception e)
            {
                // Any failure replaces the whole file with the error text.
                SaveData("Error collecting EventLog data:\r\n" + e);
            }
        }
    }
}
