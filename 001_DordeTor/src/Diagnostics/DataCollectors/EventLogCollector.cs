/*
 * Saves the last hundred entries of the local Windows Application event log to EventLog.txt,
 * newest first, with the time, type, source and message of each entry. Any failure saves the error
 * text instead.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace DordeTor.Diagnostics.DataCollectors
{
    public class EventLogCollector : DataCollector
    {
        public EventLogCollector() : base("EventLog.txt") 
        { }

        public override async Task Collect(DirectoryInfo outputDir)
        {
            await base.Collect(outputDir);

            var sb = new StringBuilder();
            try
            {
                using (EventLog eventLog = new EventLog("Application"))
                {
                    eventLog.MachineName = ".";
                    // Reverse walks the whole log before Take keeps 100 entries. With fewer
                    // entries, all of them are written.
                    foreach (var entry in eventLog.Entries.Cast<EventLogEntry>().Reverse().Take(100))
                    {
                        // The invariant culture keeps the timestamp format the same on every
                        // machine.
                        sb.Append(entry.TimeGenerated.ToString(CultureInfo.InvariantCulture)).Append(' ').Append(entry.EntryType).Append(", ").AppendLine(entry.Source);
                        sb.AppendLine(entry.Message);
                        sb.AppendLine();
                    }
                    SaveData(sb.ToString());
                }
            }
            catch(Exception ex)
            {
                SaveData("Error collecting EventLog data:\r\n" + ex);
            }
        }
    }
}
