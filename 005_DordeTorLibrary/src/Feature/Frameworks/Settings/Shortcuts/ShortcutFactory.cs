/*
 * Helpers that build a Shortcut from a target and keybinds, and a string extension that makes a
 * keybind, with HasButtonBackground defaulting to true.
 */
namespace DordeTor.Library.Feature.Frameworks.Settings.Shortcuts
{
    public static class ShortcutFactory
    {
        public static Shortcut CreateControl(string shortcutTo, params ShortcutKeybind[] keybindings) =>
            new(shortcutTo, keybindings);

        public static ShortcutKeybind CreateKeybind(this string content, bool hasButtonBackground = true) =>
            new(content, hasButtonBackground);
    }
}
