/*
 * Navigation handler for a settings tab; it hands the tab to the shared tab navigation handler,
 * tagged with the Settings object type.
 */
using DordeTor.Ui;
using DordeTor.Utils.Mentions;
using DordeTor.Feature.Frameworks.ProjectTabs;

namespace DordeTor.Feature.Frameworks.Settings
{
    public class SettingsTabNavigationHandler : TabNavigationHandler
    {
        public SettingsTabNavigationHandler(CollapsableHeaderTabItem tab) : base(tab, TaggableObjectType.Settings)
        {
        }
    }
}
