/*
 * Holds the project and download types that every generator reads during one GenerateResourceList
 * call, plus a settable Uid.
 */
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Resources
{
    public class ResourceGeneratorContext
    {
        public Project Project { get; }
        
        public string Uid { get; set; }

        public DownloadTypes DownloadTypes { get; }

        public ResourceGeneratorContext(Project project, DownloadTypes downloadTypes)
        {
            Project = project;
            DownloadTypes = downloadTypes;
        }
    }
}
