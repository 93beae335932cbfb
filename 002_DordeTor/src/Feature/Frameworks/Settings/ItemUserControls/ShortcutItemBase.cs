/*
 * Non-generic base that ties ShortcutItem to a Shortcut view model through ViewForUserControl.
 */
using DordeTor.Library.Feature.Frameworks.Settings.Shortcuts;
using DordeTor.Windows;

namespace DordeTor.Feature.Frameworks.Settings.ItemUserControls
{
	public class ShortcutItemBase: ViewForUserControl<Shortcut, ShortcutItem>
	{
	}
}
