/*
 * Immutable keybind holding its text content and a HasButtonBackground flag, both set only through
 * the constructor.
 */
namespace DordeTor.Library.Feature.Frameworks.Settings.Shortcuts
{
	public class ShortcutKeybind
	{
		public string Content { get; }
		public bool HasButtonBackground { get; }

		public ShortcutKeybind(string content, bool hasButtonBackground)
		{
			this.Content = content;
			this.HasButtonBackground = hasButtonBackground;
		}
	}
}
