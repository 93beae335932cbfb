/*
 * Keeps an ordered list of screen items whose last element is the top (Current). PushScreen
 * appends a new item; PopWhile removes items from the top while a predicate holds, deactivating
 * and disposing each one. Both paths go through ChangeTopView, which raises ChangingScreen,
 * activates the new top, trims excess live screens, and raises ScreenChanged. Items further down
 * can stay active, up to MaxActiveViews. Active ProjectTabs screens are never trimmed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;

namespace DordeTor.Windows
{
    public class ScreenStackBase : NotifyPropertyChanged
    {
        /// <summary>
        /// The maximum number of items whose screens stay created; older active items beyond this
        /// are deactivated but kept on the stack.
        /// </summary>
        public const int MaxActiveViews = 3;

        readonly List<ScreenStackItem> views = new List<ScreenStackItem>();
        public IReadOnlyList<ScreenStackItem> Views { get { return views; } }

        public event EventHandler<ScreenChangingEventArgs> ChangingScreen;
        public event EventHandler<EventArgs> ScreenChanged;

        public ScreenStackItem Current => views.LastOrDefault();

        public IScreen CurrentScreen => Current?.Screen;

        public void Clear(IContainerWindow window)
        {
            PopWhile(window, x => true);
        }

        public void PushScreen<T>(IContainerWindow window, ISuspendableScreen<T> view, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int lineNumber = 0) where T : IScreen
        {
            Logger.LogInfo($"Pushing {view.GetType().FullName} to screen stack. ({filePath}: {memberName}: {lineNumber})");
            var newItem = new ScreenStackItem(view as ISuspendableScreen<IScreen>);
            ChangeTopView(window, newItem, null);
        }

        /// <summary>
        /// Removes the target and every item above it. Trace for [A, B, C] removing B: C gives true
        /// and sets the flag to false, B gives true and sets it to true, A gives false and the loop
        /// stops. Returns false, with no change, when the screen is not on the stack.
        /// </summary>
        public bool RemoveWithDecendants(IContainerWindow window, IScreen screen)
        {
            Argument.NotNull(screen, nameof(screen));
            if (!views.Exists(x => x.Screen == screen))
            {
                Logger.LogWarning($"Trying to remove a {screen.GetType().FullName} but it wasn't found in the ScreenStack ({string.Join(", ", views.Select(x => x.Screen?.GetType()?.FullName ?? "?"))})");
                return false;
            }
            bool previousItemWasTarget = false;
            PopWhile(window, item =>
            {
                var result = !previousItemWasTarget;
                previousItemWasTarget = item.Screen == screen;
                return result;
            });
            return true;
        }

        /// <summary>
        /// The loop re-reads Current after each removal. oldView is the top before popping and
        /// becomes previous for ChangeTopView. If the first item fails the predicate, nothing
        /// changes and no events fire.
        /// </summary>
        public void PopWhile(IContainerWindow window, Func<ScreenStackItem, bool> predicate, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int lineNumber = 0)
        {
            var changed = false;
            ScreenStackItem oldView;
            for (ScreenStackItem item = oldView = Current; item != null && predicate(item); item = Current)
            {
                Logger.LogInfo($"Popping (via PopWhile) {item.View.GetType().FullName} from screen stack. ({filePath}: {memberName}: {lineNumber})");
                changed = true;
                item.Deactivate(removed: true);
                views.Remove(item);
            }
            if (changed)
            {
                ChangeTopView(window, null, oldView);
            }
        }

        /// <summary>
        /// On push, toAdd is the new item and previous becomes the top before it is added. On pop,
        /// toAdd is null and current is the new top, which is null when the stack was emptied.
        /// Events fire only when previous and current differ.
        /// </summary>
        private void ChangeTopView(IContainerWindow window, ScreenStackItem toAdd, ScreenStackItem previous)
        {
            var fireChange = false;

            //
            // Will change view; so deactive previous top, if any
            //
            if (toAdd != null && previous == null)
            {
                previous = Current;
            }

            var current = toAdd ?? Current;

            if (previous != current)
            {
                fireChange = true;
                // ChangingScreen fires before a push adds the item. After pops, the items are
                // already removed by the time it fires.
                ChangingScreen?.Invoke(this, new ScreenChangingEventArgs(previous, current));
            }

            if (fireChange && toAdd != null)
            {
                views.Add(toAdd);
                // PropertyChanged for Current is raised only on push; after pops only
                // CurrentScreen is notified.
                OnPropertyChanged(nameof(Current));
            }

            // Activate the new last one, or the one at top if only removals
            current?.Activate(window);

            if (fireChange)
            {
                OnPropertyChanged(nameof(CurrentScreen));
                DeactivateExcessViews();
                ScreenChanged?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// Walks from the top down, counting active items. The ProjectTabs check comes after the
        /// count, so an active ProjectTabs counts toward the limit but is skipped. Example: active
        /// [A, B, C, D] with D on top gives counts 1, 2, 3, then 4 at A, so A is deactivated.
        /// </summary>
        private void DeactivateExcessViews()
        {
            int count = 0;
            for (int i = views.Count - 1; i >= 0; i--)
            {
                if (views[i].IsActive)
                {
                    count++;
                }
                if (views[i].IsActive && views[i].Screen is ProjectTabs)
                {
                    continue;
                }
                if (count > MaxActiveViews && views[i].IsActive)
                {
                    views[i].Deactivate(removed: false);
                    count--;
                }
            }
        }
    }

    /// <summary>
    /// Either side can be null: Old on a push onto an empty stack, New when pops empty it.
    /// </summary>
    public class ScreenChangingEventArgs : EventArgs
    {
        public ScreenStackItem Old { get; }
        public ScreenStackItem New { get; }

        public ScreenChangingEventArgs(ScreenStackItem old, ScreenStackItem @new) : base()
        {
            New = @new;
            Old = old;
        }
    }
}
