/*
 * Base for report collectors: Collect records and creates the output directory and completes at
 * once, and SaveData writes text to the collector's file name inside that directory, so SaveData
 * works only after Collect has run.
 */
using System.IO;
using System.Threading.Tasks;

namespace DordeTor.Diagnostics.DataCollectors
{
    public class DataCollector
    {
        protected DirectoryInfo outputDir;
        protected readonly string Filename;

        protected DataCollector(string filename)
        {
            Filename = filename;
        }

        public virtual Task Collect(DirectoryInfo outputDir)
        {
            this.outputDir = outputDir;
            if (!outputDir.Exists)
            {
                outputDir.Create();
            }

            return Task.FromResult(false);
        }

        protected void SaveData(string data)
        {
            File.WriteAllText(Path.Combine(outputDir.FullName, Filename), data);
        }
    }
}
