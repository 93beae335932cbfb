/*
 * Writes a header with the user, role, data paths and admin status to DordeTorInfo.txt, then runs
 * each collector in Collectors, in list order, against the same output directory. Each child is
 * awaited before the next one starts, and a failure in one is recorded without stopping the rest.
 * Failures are gathered into CollectionErrors.txt, which is created only when at least one
 * collector threw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace DordeTor.Diagnostics.DataCollectors
{
    public class DiagnosticCollector : DataCollector
    {
        private string loggedInUserName;
        /// <summary>
        /// Set only through SetOptionalDetails. The header shows unknown when it is still null at
        /// collect time.
        /// </summary>
        private string role;

        public List<DataCollector> Collectors { get; } = new List<DataCollector>();

        public DiagnosticCollector(string loggedInUserName) : base("DordeTorInfo.txt")
        {
            this.loggedInUserName = loggedInUserName;
        }

        public override async Task Collect(DirectoryInfo outputDir)
        {
            await base.Collect(outputDir);

            var errors = new StringBuilder();
            var sb = new StringBuilder();

            var rptDate = DateTime.Now;
            // Local time is shown with its UTC equivalent, so report times can be matched against
            // logs kept in either form.
            sb.Append("Report date       : ").Append(rptDate).Append(" (UTC: ").Append(rptDate.ToUniversalTime()).AppendLine(")");
            sb.Append("Logged in username: ").AppendLine(loggedInUserName);
            sb.Append("Role              : ").AppendLine(role ?? "unknown");
            sb.AppendLine("Data paths        : ");
            foreach (var appDataDir in DordeTorPaths.GetAppDataPaths())
            {
                sb.Append("                  : ").AppendLine(appDataDir.Path.FullName);
            }
            sb.Append("Is windows admin  : ").Append(Utils.IsUserAdmin()).AppendLine();

            SaveData(sb.ToString());

            foreach (var dataCollector in Collectors)
            {
                try
                {
                    await dataCollector.Collect(outputDir);
                }
                catch (Exception ex)
                {
                    errors.Append("Failed to collect data from ").AppendLine(dataCollector.GetType().FullName);
                    errors.AppendLine(ex.ToString());
                    errors.AppendLine();
                }
            }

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
