/*
 * Dialog view model that exposes keyboard shortcuts grouped by area, such as the window, sheet and
 * photo galleries, markup and the logs. Each group is taken from ShortcutRepository.
 */
using System.Collections.Generic;
using DordeTor.Library.Feature.Frameworks.Settings.Shortcuts;
using DordeTor.Library.Repositories;
using DordeTor.Library.Utils;
using DordeTor.Utils.Dialogs;

namespace DordeTor.Library.Feature.Frameworks.Settings
{
    public class ShortcutsDialogViewModel : DialogViewModelBase
    {
        /// <summary>
        /// Each list is read from ShortcutRepository once per dialog instance, during construction,
        /// and no property has a setter.
        /// </summary>
        public List<Shortcut> WindowShortcuts { get; } = ShortcutRepository.WindowShortcuts;
        public List<Shortcut> SheetGalleryShortcuts { get; } = ShortcutRepository.SheetGalleryShortcuts;
        public List<Shortcut> PhotoGalleryShortcuts { get; } = ShortcutRepository.PhotoGalleryShortcuts;
        public List<Shortcut> SheetviewShortcuts { get; } = ShortcutRepository.SheetviewShortcuts;
        public List<Shortcut> MarkupShortcuts { get; } = ShortcutRepository.MarkupShortcuts;
        public List<Shortcut> TaskLogShortcuts { get; } = ShortcutRepository.TaskLogShortcuts;
        public List<Shortcut> UserLogShortcuts { get; } = ShortcutRepository.UserLogShortcuts;
        public List<Shortcut> RfiLogShortcuts { get; } = ShortcutRepository.RfiLogShortcuts;
        /// <summary>
        /// Passes an empty string to the DialogViewModelBase constructor.
        /// </summary>
        public ShortcutsDialogViewModel() : base("") { }
    }
}
