/*
 * Base collector. Collect stores and creates the output directory, and SaveData writes text to
 * Filename there, so subclasses must await base.Collect before calling SaveData.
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
                outputDir.Create();

            // The work is synchronous, so an already completed task is returned.
            return Task.FromResult(false);
        }

        protected void SaveData(string data)
        {
            File.WriteAllText(Path.Combine(outputDir.FullName, Filename), data);
        }
    }
}
