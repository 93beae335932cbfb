/*
 * Runs the Windows gpresult tool to write an HTML group policy report named GroupPolicy.html into
 * the output directory. /H names the HTML file and /F overwrites an existing one.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using static System.Environment;

namespace DordeTor.Diagnostics.DataCollectors
{
    public class GroupPolicyCollector : DataCollector
    {
        public GroupPolicyCollector() : base("GroupPolicy.html")
        {
        }

        public override async Task Collect(DirectoryInfo outputDir)
        {
            await base.Collect(outputDir);

            try
            {
                var saveFile = Path.Combine(outputDir.FullName, Filename);
                Utils.ExecuteProcess(GetFolderPath(SpecialFolder.System) + "\\gpresult.exe", "/F /H \"" + saveFile + "\"");
            }
            catch (Exception ex)
            {
                // If the call throws, the same file receives the error as plain text.
                SaveData("Error collecting group policy data:\n" + ex);
            }
        }
    }
}
