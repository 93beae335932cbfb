/*
 * A project's local download state. Each member's Description attribute carries a readable
 * description of it.
 */
using System.ComponentModel;

namespace DordeTor.Library.Feature.Records.ProjectList
{
    public enum ProjectStatus
    {
        [Description("Project not yet downloaded")]
        NeedsDownload,
        [Description("Project is out of date")]
        NeedsSync,
        [Description("Project is up-to-date")]
        Current
    }
}
