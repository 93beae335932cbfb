/*
 * Supplies a non-generic base that binds SettingsPageViewModel to SettingsView, passing the
 * container window and application straight to ViewForPage.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Frameworks.Settings;
using DordeTor.Windows;

namespace DordeTor.Feature.Frameworks.Settings.Screens
{
    public class SettingsViewBase : ViewForPage<SettingsPageViewModel, SettingsView>
    {
        public SettingsViewBase(IContainerWindow window, IApplication application)
            : base(window, application)
        {
        }
    }
}
