/*
 * Tab control that, on each selection change, hands the selected tab's screen to the hosting
 * container: the screen's keybindings supersede the container's, the screen is told it was
 * activated, and both are undone when the selection moves on. SetTabContent wraps a new screen in
 * a ContentControl and repeats that setup once the wrapper loads, in case the tab was selected
 * before its content existed.
 */
using System;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using DordeTor.Ui;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using TabItem = System.Windows.Controls.TabItem;

namespace DordeTor.Feature.Frameworks.ProjectTabs
{
    public class ContainerTabControl : CollapsableTabControl
    {
        /// <summary>
        /// Holds the cleanup for the current selection; it is replaced, not reused, on each change.
        /// </summary>
        private CompositeDisposable activeTabDisposables = new();

        public IContainerWindow? Container { get; set; }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);

            this.activeTabDisposables.Dispose();
            // A disposed CompositeDisposable disposes anything added to it afterwards at once, so
            // the new tab needs a fresh one.
            this.activeTabDisposables = new CompositeDisposable();

            // Nothing is set up when the selection is cleared.
            if (e.AddedItems.Count == 1)
            {
                var tabItem = (TabItem) e.AddedItems[0];
                SetUpCurrentTab(tabItem);
            }
        }

        private void SetUpCurrentTab(TabItem tabItem)
        {
            var tabItemContentControl = tabItem.Content as ContentControl;
            // Unwraps the ContentControl that SetTabContent adds; content set directly on the tab
            // is used as it is.
            var content = tabItemContentControl?.Content ?? tabItem.Content;
            if (content is IScreen screen)
            {
                Container.SupersedeKeybindings(screen.KeyBindings)
                    .AddTo(this.activeTabDisposables);

                // When we activate an already active window when switching tabs.
                screen.OnWindowActivated(EventArgs.Empty);
                // Deactivation waits for the next selection change, which disposes this
                // collection.
                this.activeTabDisposables.Add(
                    () => screen.OnWindowDeactivated(EventArgs.Empty));
            }
        }

        /// <returns>Screen content of set tab.</returns>
        public T SetTabContent<T>(
            TabItem tab,
            ISuspendableScreen<T> screen,
            CompositeDisposable disposables)
            where T : IScreen
        {
            if (Container == null)
            {
                throw new ArgumentNullException(nameof(Container));
            }

            var tabItemContent = new ContentControl
            {
                Content = screen.Create(Container!)
                    .AddTo(disposables),
            };
            
            tabItemContent.Loaded += (_, _) =>
            {
                if (Equals(tab, SelectedItem))
                {
                    SetUpCurrentTab(tab);
                    SetTopContent();
                }
            };
            
            tab.Content = tabItemContent;
            return (T) tabItemContent.Content;
        }
    }
}
