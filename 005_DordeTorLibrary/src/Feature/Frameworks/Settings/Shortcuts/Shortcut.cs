/*
 * Pairs a shortcut's target description with the keybindings that trigger it, which are passed as
 * params.
 */
namespace DordeTor.Library.Feature.Frameworks.Settings.Shortcuts
{
	public class Shortcut
	{
		public ShortcutKeybind[] Keybindings { get; }

		public string ShortcutTo { get; set; }

		public Shortcut(string shortcutTo, params ShortcutKeybind[] keybindings)
		{
			this.Keybindings = keybindings;
			this.ShortcutTo = shortcutTo;
		}
	}
}
