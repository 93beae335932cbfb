/*
 * Builds fixed lists of Shortcut entries, one list per area of the application, each entry pairing
 * a localized action text with one or two keybinds made by ShortcutFactory. CreateControl takes
 * the action text first and then the keybinds in the order they are pressed or combined, so a
 * modifier such as Ctrl or Shift comes before the key it modifies. Every list is built once by a
 * static initializer and then returned as the same instance on each read. Nothing here reads or
 * changes the lists after that; consumers only get them through the getters.
 */
using System.Collections.Generic;
using DordeTor.Library.Feature.Frameworks.Settings.Shortcuts;
using DordeTor.Localization;

namespace DordeTor.Library.Repositories
{
    using Resources = DordeTor.Localization.Resources;
    /// <summary>
    /// Static holder, so there is no constructor call. The first access to any property runs every
    /// initializer below in declaration order, and each Resources value is read at that moment; the
    /// lists keep whatever those properties returned then. Because each getter hands out the same
    /// mutable List, an Add or Remove by one caller is seen by every later reader.
    /// </summary>
    public static class ShortcutRepository
    {
        /// <summary>
        /// Row selection uses two-part entries where the second keybind is Click, built without the
        /// boolean argument that every keyboard key here receives. In this file only Click, Markup
        /// and Sheet are created that way. Ctrl plus A is also defined in MarkupShortcuts, so the
        /// same keys appear under two lists with different action texts.
        /// </summary>
        public static List<Shortcut> TaskLogShortcuts { get; } = new()
        {
            ShortcutFactory.CreateControl(Resources.SelectMultipleRows, ShortcutFactory.CreateKeybind(Resources.Ctrl, true), ShortcutFactory.CreateKeybind(Resources.Click)),
            ShortcutFactory.CreateControl(Resources.SelectAdjacentRows, ShortcutFactory.CreateKeybind(Resources.Shift, true), ShortcutFactory.CreateKeybind(Resources.Click)),
            ShortcutFactory.CreateControl(Resources.SelectAllRows, ShortcutFactory.CreateKeybind(Resources.Ctrl, true), ShortcutFactory.CreateKeybind(Resources.A, true)),
            ShortcutFactory.CreateControl(Resources.MoveUp, ShortcutFactory.CreateKeybind(Resources.ArrowUp, true)),
            ShortcutFactory.CreateControl(Resources.MoveDown, ShortcutFactory.CreateKeybind(Resources.ArrowDown, true)),
            ShortcutFactory.CreateControl(Resources.CopyToClipboard, ShortcutFactory.CreateKeybind(Resources.Ctrl, true), ShortcutFactory.CreateKeybind(Resources.C, true))
        };

        /// <summary>
        /// Each nudge and the delete entry start with a Markup keybind, made without the boolean,
        /// and are followed by an arrow or Delete key. For example, NudgeLeft is Markup then
        /// ArrowLeft. SelectAll and SelectMultiple reuse the Ctrl plus A and Ctrl plus Click pairs
        /// from the task log list under different action texts.
        /// </summary>
        public static List<Shortcut> MarkupShortcuts { get; } = new()
        {
            ShortcutFactory.CreateControl(Resources.NudgeUp, ShortcutFactory.CreateKeybind(Resources.Markup), ShortcutFactory.CreateKeybind(Resources.ArrowUp, true)),
            ShortcutFactory.CreateControl(Resources.NudgeDown, ShortcutFactory.CreateKeybind(Resources.Markup), ShortcutFactory.CreateKeybind(Resources.ArrowDown, true)),
            ShortcutFactory.CreateControl(Resources.NudgeLeft, ShortcutFactory.CreateKeybind(Resources.Markup), ShortcutFactory.CreateKeybind(Resources.ArrowLeft, true)),
            ShortcutFactory.CreateControl(Resources.NudgeRight, ShortcutFactory.CreateKeybind(Resources.Markup), ShortcutFactory.CreateKeybind(Resources.ArrowRight, true)),
            ShortcutFactory.CreateControl(Resources.DeleteSelected, ShortcutFactory.CreateKeybind(Resources.Markup), ShortcutFactory.CreateKeybind(Resources.Delete, true)),
            ShortcutFactory.CreateControl(Resources.SelectAll, ShortcutFactory.CreateKeybind(Resources.Ctrl, true), ShortcutFactory.CreateKeybind(Resources.A, true)),
            ShortcutFactory.CreateControl(Resources.SelectMultiple, ShortcutFactory.CreateKeybind(Resources.Ctrl, true), ShortcutFactory.CreateKeybind(Resources.Click))
        };

        /// <summary>
        /// One action may appear in more than one entry. NextPhoto is listed for both ArrowRight
        /// and PageDown, and PreviousPhoto for both ArrowLeft and PageUp, so code that looks up an
        /// action by text can find two matches. Zoom uses Ctrl with Plus or Minus, the same pairs
        /// as in SheetviewShortcuts.
        /// </summary>
        public static List<Shortcut> PhotoGalleryShortcuts { get; } = new()
        {
            ShortcutFactory.CreateControl(Resources.PreviousPhoto, ShortcutFactory.CreateKeybind(Resources.ArrowLeft, true)),
            ShortcutFactory.CreateControl(Resources.NextPhoto, ShortcutFactory.CreateKeybind(Resources.ArrowRight, true)),
            ShortcutFactory.CreateControl(Resources.CloseGallery, ShortcutFactory.CreateKeybind(Resources.Esc, true)),
            ShortcutFactory.CreateControl(Resources.NextPhoto, ShortcutFactory.CreateKeybind(Resources.PageDown, true)),
            ShortcutFactory.CreateControl(Resources.PreviousPhoto, ShortcutFactory.CreateKeybind(Resources.PageUp, true)),
            ShortcutFactory.CreateControl(Resources.DeletePhoto, ShortcutFactory.CreateKeybind(Resources.Delete, true)),
            ShortcutFactory.CreateControl(Resources.ZoomIn, ShortcutFactory.CreateKeybind(Resources.Ctrl, true), ShortcutFactory.CreateKeybind(Resources.Plus, true)),
            ShortcutFactory.CreateControl(Resources.ZoomOut, ShortcutFactory.CreateKeybind(Resources.Ctrl, true), ShortcutFactory.CreateKeybind(Resources.Minus, true))
        };

        /// <summary>
        /// Only single-key row movement, the same two entries that begin UserLogShortcuts and
        /// appear in TaskLogShortcuts.
        /// </summary>
        public static List<Shortcut> RfiLogShortcuts { get; } = new()
        {
            ShortcutFactory.CreateControl(Resources.MoveUp, ShortcutFactory.CreateKeybind(Resources.ArrowUp, true)),
            ShortcutFactory.CreateControl(Resources.MoveDown, ShortcutFactory.CreateKeybind(Resources.ArrowDown, true))
        };

        /// <summary>
        /// F11 also appears in SheetviewShortcuts, there under the FullScreenMode text rather than
        /// FullScreenShortcut.
        /// </summary>
        public static List<Shortcut> WindowShortcuts { get; } = new()
        {
            ShortcutFactory.CreateControl(Resources.NewWindow, ShortcutFactory.CreateKeybind(Resources.Ctrl, true), ShortcutFactory.CreateKeybind(Resources.N, true)),
            ShortcutFactory.CreateControl(Resources.FullScreenShortcut, ShortcutFactory.CreateKeybind(Resources.F11, true))
        };

        /// <summary>
        /// OpenSheet starts with a Sheet keybind, created without the boolean, followed by Enter.
        /// Ctrl plus F for SheetSearch is repeated with the same text in SheetviewShortcuts.
        /// </summary>
        public static List<Shortcut> SheetGalleryShortcuts { get; } = new()
        {
            ShortcutFactory.CreateControl(Resources.SheetSearch, ShortcutFactory.CreateKeybind(Resources.Ctrl, true), ShortcutFactory.CreateKeybind(Resources.F, true)),
            ShortcutFactory.CreateControl(Resources.OpenSheet, ShortcutFactory.CreateKeybind(Resources.Sheet), ShortcutFactory.CreateKeybind(Resources.Enter, true)),
            ShortcutFactory.CreateControl(Resources.OpenProject, ShortcutFactory.CreateKeybind(Resources.Ctrl, true), ShortcutFactory.CreateKeybind(Resources.O, true)),
            ShortcutFactory.CreateControl(Resources.ReloadProject, ShortcutFactory.CreateKeybind(Resources.Ctrl, true), ShortcutFactory.CreateKeybind(Resources.R, true)),
            ShortcutFactory.CreateControl(Resources.Help, ShortcutFactory.CreateKeybind(Resources.F1, true))
        };

        /// <summary>
        /// The longest list, with several keys bound more than once. Esc has three entries:
        /// CloseToolbar, DeselectTool and DeselectMarkup. ArrowLeft and PageUp both map to
        /// PreviousSheet, and ArrowRight and PageDown to NextSheet. Plain letter keys pick drawing
        /// tools, while the same letter with a modifier is a separate entry. For example, H selects
        /// the highlighter, Shift plus H the hyperlink tool and Ctrl plus H the hide-everything
        /// toggle. P is the pen tool, while Ctrl plus P is printing.
        /// </summary>
        public static List<Shortcut> SheetviewShortcuts { get; } = new()
        {
            ShortcutFactory.CreateControl(Resources.ZoomIn, ShortcutFactory.CreateKeybind(Resources.Ctrl, true), ShortcutFactory.CreateKeybind(Resources.Plus, true)),
            ShortcutFactory.CreateControl(Resources.ZoomOut, ShortcutFactory.CreateKeybind(Resources.Ctrl, true), ShortcutFactory.CreateKeybind(Resources.Minus, true)),
            ShortcutFactory.CreateControl(Resources.FitToWindow, ShortcutFactory.CreateKeybind(Resources.Ctrl, true), ShortcutFactory.CreateKeybind(Resources.Zero, true)),
            ShortcutFactory.CreateControl(Resources.MoreRecentVersion, ShortcutFactory.CreateKeybind(Resources.ArrowUp, true)),
            ShortcutFactory.CreateControl(Resources.OlderVersion, ShortcutFactory.CreateKeybind(Resources.ArrowDown, true)),
            ShortcutFactory.CreateControl(Resources.PreviousSheet, ShortcutFactory.CreateKeybind(Resources.ArrowLeft, true)),
            ShortcutFactory.CreateControl(Resources.NextSheet, ShortcutFactory.CreateKeybind(Resources.ArrowRight, true)),
            ShortcutFactory.CreateControl(Resources.SheetSearch, ShortcutFactory.CreateKeybind(Resources.Ctrl, true), ShortcutFactory.CreateKeybind(Resources.F, true)),
            ShortcutFactory.CreateControl(Resources.NextSheet, ShortcutFactory.CreateKeybind(Resources.PageDown, true)),
            ShortcutFactory.CreateControl(Resources.PreviousSheet, ShortcutFactory.CreateKeybind(Resources.PageUp, true)),
            ShortcutFactory.CreateControl(Resources.CloseToolbar, ShortcutFactory.CreateKeybind(Resources.Esc, true)),
            ShortcutFactory.CreateControl(Resources.DeselectTool, ShortcutFactory.CreateKeybind(Resources.Esc, true)),
            ShortcutFactory.CreateControl(Resources.DeselectMarkup, ShortcutFactory.CreateKeybind(Resources.Esc, true)),
            ShortcutFactory.CreateControl(Resources.SelectArrowTool, ShortcutFactory.CreateKeybind(Resources.A, true)),
            ShortcutFactory.CreateControl(Resources.SelectCloudTool, ShortcutFactory.CreateKeybind(Resources.C, true)),
            ShortcutFactory.CreateControl(Resources.SelectEllipseTool, ShortcutFactory.CreateKeybind(Resources.E, true)),
            ShortcutFactory.CreateControl(Resources.SelectHighlighterTool, ShortcutFactory.CreateKeybind(Resources.H, true)),
            ShortcutFactory.CreateControl(Resources.SelectHyperlinkTool, ShortcutFactory.CreateKeybind(Resources.Shift, true), ShortcutFactory.CreateKeybind(Resources.H, true)),
            ShortcutFactory.CreateControl(Resources.SelectPhotoTool, ShortcutFactory.CreateKeybind(Resources.I, true)),
            ShortcutFactory.CreateControl(Resources.SelectLineTool, ShortcutFactory.CreateKeybind(Resources.L, true)),
            ShortcutFactory.CreateControl(Resources.SelectPenTool, ShortcutFactory.CreateKeybind(Resources.P, true)),
            ShortcutFactory.CreateControl(Resources.SelectRectangleTool, ShortcutFactory.CreateKeybind(Resources.R, true)),
            ShortcutFactory.CreateControl(Resources.SelectTextTool, ShortcutFactory.CreateKeybind(Resources.T, true)),
            ShortcutFactory.CreateControl(Resources.SelectCrossTool, ShortcutFactory.CreateKeybind(Resources.X, true)),
            ShortcutFactory.CreateControl(Resources.OpenStampMenu, ShortcutFactory.CreateKeybind(Resources.S, true)),
            ShortcutFactory.CreateControl(Resources.FullScreenMode, ShortcutFactory.CreateKeybind(Resources.F11, true)),
            ShortcutFactory.CreateControl(Resources.PrintDescription, ShortcutFactory.CreateKeybind(Resources.Ctrl, true), ShortcutFactory.CreateKeybind(Resources.P, true)),
            ShortcutFactory.CreateControl(Resources.HideEverythingToggle, ShortcutFactory.CreateKeybind(Resources.Ctrl, true), ShortcutFactory.CreateKeybind(Resources.H, true))
        };

        /// <summary>
        /// Same two movement entries as RfiLogShortcuts, followed by Ctrl plus C for copying, built
        /// the same way as the last entry of TaskLogShortcuts.
        /// </summary>
        public static List<Shortcut> UserLogShortcuts { get; } = new()
        {
            ShortcutFactory.CreateControl(Resources.MoveUp, ShortcutFactory.CreateKeybind(Resources.ArrowUp, true)),
            ShortcutFactory.CreateControl(Resources.MoveDown, ShortcutFactory.CreateKeybind(Resources.ArrowDown, true)),
            ShortcutFactory.CreateControl(Resources.CopyToClipboard, ShortcutFactory.CreateKeybind(Resources.Ctrl, true), ShortcutFactory.CreateKeybind(Resources.C, true))
        };
    }
}
