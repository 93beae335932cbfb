/*
 * Names the generic ViewForUserControl, closed over SyncQueueMenuViewModel and SyncQueueMenu, as
 * one non-generic type.
 */
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Windows;

namespace DordeTor.Controls
{
    public class SyncQueueMenuBase : ViewForUserControl<SyncQueueMenuViewModel, SyncQueueMenu>
    {
    }
}
