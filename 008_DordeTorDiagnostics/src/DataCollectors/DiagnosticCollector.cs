/*
 * Top-level collector. It first writes DordeTorInfo.txt with the report time, user, role, data
 * paths and admin status. It then runs every collector in Collectors, in list order, against the
 * same output directory. Each child is awaited before the next starts. A child that throws is
 * recorded and the loop moves on, and any failures are written to CollectionErrors.txt.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace DordeTor.Diagnostics.DataCollectors
{
    public class DiagnosticCollector : DataCollector
    {
        private readonly string loggedInUserName;
        /// <summary>
        /// Set only through SetOptionalDetails, which must be called before Collect for the role to
        /// appear in the report.
        /// </summary>
        private string role;

        public List<DataCollector> Collectors { get; } = new List<DataCollector>();

        public DiagnosticCollector(string loggedInUserName)
            : base("DordeTorInfo.txt")
        {
            this.loggedInUserName = loggedInUserName;

        }

        public override async Task Collect(DirectoryInfo outputDir)
        {
            await base.Collect(outputDir);
            var errors = new StringBuilder();
            var dordeTorInfo = new StringBuilder();

            var now = System.DateTime.Now;
            dordeTorInfo.Append("Report date       : ").Append(now).Append(" (UTC: ").Append(now.ToUniversalTime()).AppendLine(")");
            dordeTorInfo.Append("Logged in username: ").AppendLine(loggedInUserName);
            // Prints "unknown" when no role was given.
            dordeTorInfo.Append("Role              : ").AppendLine(role ?? "unknown");

            dordeTorInfo.AppendLine("Data paths        : ");
            foreach (var appDataDirectory in DordeTorPaths.GetAppDataPaths())
            {
                dordeTorInfo.Append("                  : ").AppendLine(appDataDirectory.Path.FullName);
            }
            dordeTorInfo.Append("Is windows admin  : ").Append(Utils.IsUserAdmin()).AppendLine();

            SaveData(dordeTorInfo.ToString());
            foreach (var collector in Collectors)
            {
                try
                {
                    // All children write into this one directory, so two collectors with the same
                    // Filename would overwrite each other.
                    await collector.Collect(outputDir);
                }
                catch (System.Exception e)
                {
                    errors.Append("Failed to collect data from ").AppendLine(collector.GetType().FullName);
                    errors.AppendLine(e.ToString());
                    errors.AppendLine();
                }
            }

            // The errors file is written only when at least one collector failed.
            if (errors.Length > 0)
            {
                File.WriteAllText(Path.Combine(outputDir.FullName, "CollectionErrors.txt"), errors.ToString());
            }
        }

        public void SetOptionalDetails(string role)
        {
            this.role = role;
        }
    }
}
