/*
 * Code-behind for a resource dictionary; its constructor performs no setup.
 */
using System.Windows;

namespace DordeTor.Feature.Collaboration.Tasks.Themes
{
    public partial class TaskRootCauseItemTemplates : ResourceDictionary
    {
        public TaskRootCauseItemTemplates()
        {
        }
    }
}
